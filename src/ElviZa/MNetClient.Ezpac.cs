/*
 * Runs the MNet and EzPAC command set as request and reply exchanges over a stream. Each command
 * builds a request in the shared buffer oned, using twod2oned or a List<byte>: a zero byte, a
 * two-byte function code in the host's byte order, then its arguments. ClientWrite sends it,
 * ClientRead overwrites oned with the reply, and the method decodes fields at fixed offsets; in
 * most replies a two-byte status comes first. Because oned holds both request and reply, calls on
 * one instance must not overlap. File commands add chunked upload and transfer loops and write
 * local files. Read failures set MainForm flags, and one write path drops the stream and raises
 * evtUnlink.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Net.Sockets;
using System.Threading;
using System.Data;
using System.Windows.Forms;


namespace ElviZa
{
    public partial class MNetClient : IMNet
    {
        /// <summary>
        /// Reads one reply into oned and returns the byte count. It returns 0 when there is no
        /// stream or the read throws. On the first failure, while flag_message is still false, it
        /// sets flag_message and flag_BreakLine and clears m_bTimer; later failures leave the flags
        /// as they are.
        /// </summary>
        private int ClientRead()
        {
            if (stream == null)
                return 0;
            int iRead = 0;
            try
            {
                iRead = stream.Read(oned, 0, oned.Length);
            }
            catch (Exception)
            {
                if (MainForm.flag_message == false)
                {
                    MainForm.flag_message = true;
                    MainForm.flag_BreakLine = true;
                    MainForm.m_bTimer = false;
                }
            }

            return iRead;
        }

        /// <summary>
        /// Works like the parameterless overload but reads into the given buffer;
        /// misc_download_file passes oned itself.
        /// </summary>
        private int ClientRead(byte[] buffer)
        {
            if (stream == null)
                return 0;
            int iRead = 0;
            try
            {
                iRead = stream.Read(buffer, 0, buffer.Length);
            }
            catch (Exception)
            {
                if (MainForm.flag_message == false)
                {
                    MainForm.flag_message = true;
                    MainForm.flag_BreakLine = true;
                    MainForm.m_bTimer = false;
                }
            }

            return iRead;
        }

        /// <summary>
        /// Sends the first l bytes of oned. A failed write sets flag_message once and clears
        /// m_bTimer only while flag_Refresh is false. Unlike the other overload, it keeps the
        /// stream.
        /// </summary>
        private void ClientWrite(int l)
        {
            if (stream == null)
                return;
            try
            {
                stream.Write(oned, 0, l);
            }
            catch (Exception)
            {
                if (MainForm.flag_message == false)
                {
                    MainForm.flag_message = true;
                    if (MainForm.flag_Refresh == false)
                    {
                        MainForm.m_bTimer = false;
                    }
                }
            }
        }

        /// <summary>
        /// Sends the first l bytes of bts, which need not be oned. A failed write sets stream to
        /// null and raises evtUnlink, so while stream stays null, later ClientRead calls on this
        /// instance return 0 and ClientWrite calls do nothing.
        /// </summary>
        private void ClientWrite(byte[] bts, int l)
        {
            if (stream == null)
                return;
            try
            {
                stream.Write(bts, 0, l);
            }
            catch (Exception)
            {
                stream = null;
                evtUnlink(this);
            }
        }

        /// <summary>
        /// Copies the pieces one after another into oned from index 0 and returns the total length.
        /// For a bare command (new byte[1] plus GetBytes of a ushort) that is 1 + 2 = 3 bytes. If
        /// the pieces are longer than oned, IndexOutOfRangeException is thrown.
        /// </summary>
        private int twod2oned(byte[][] twod)
        {
            int len = 0;
            for (int i = 0; i < twod.Length; i++)
                for (int j = 0; j < twod[i].Length; j++)
                    oned[len++] = twod[i][j];
            return len;
        }

        #region Extend Commands
        /// <summary>
        /// Shows the pattern the plain commands below follow: send function 436 with no arguments,
        /// then read the status short at offset 0 and the result (here the link number) at offset
        /// 2.
        /// </summary>
        public override short get_linknum(ref short linknum)
        {
            ushort fn = 436;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn)});
            ClientWrite(ilen);

            // A reply of exactly one byte is taken as a failed exchange and gives -9999; any other
            // count goes on to decode oned.
            if ((ilen = ClientRead()) == 1) return -9999;
            linknum = BitConverter.ToInt16(oned, 2);

            return BitConverter.ToInt16(oned, 0);
        }

        public override short misc_send_file(byte type, byte[] file, int len)
        {
            // The header is 8 bytes: zero marker, code 1, one type byte and a four-byte length.
            // The first len bytes of file follow at offset 8, so 8 + len must fit in oned or
            // Array.Copy throws.
            ushort fn = 1;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                new byte[]{type},
                BitConverter.GetBytes(len)});
            Array.Copy(file, 0, oned, ilen, len);
            ilen += len;
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;
            return BitConverter.ToInt16(oned, 0);
        }


        /// <summary>
        /// Builds an upload packet: zero marker, code, four-byte name length, the name in
        /// Encoding.Default, four-byte sendsize, then the whole senddata array. Every element of
        /// senddata is copied, so with the 1024-byte chunk buffer the packet carries 1024 data
        /// bytes even when sendsize is smaller; sendsize marks how many of them count. Returns the
        /// reply status, or -9999 on a one-byte reply.
        /// </summary>
        int send(ushort fn, string fileto, byte[] senddata, int sendsize)
        {
            ushort l_fn = fn;
            byte[] bb = Encoding.Default.GetBytes(fileto);
            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(l_fn),
                BitConverter.GetBytes(bb.Length),                
                bb,
                BitConverter.GetBytes(sendsize), 
                senddata});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;
            return BitConverter.ToInt16(oned, 0);
        }

        
        /// <summary>
        /// Sends a local file 1024 bytes at a time and waits for a reply after each chunk. The
        /// first chunk uses function 2 and every later chunk function 3. A 2500-byte file goes as
        /// 1024 (fn 2), 1024 (fn 3) and 452 (fn 3); a zero read then ends the loop. A nonzero
        /// status stops the upload and is returned. Any exception, including failure to open the
        /// file, returns -1; a finished upload returns 0.
        /// </summary>
        public override short misc_upload_file(String filefrom, String fileto)
        {
            const int chunk = 1024;
            Int32 r;
            Int32 i = 0;
            Int32 n = 0;
            byte[] bb = new byte[chunk];

            try
            {
                Stream S = File.Open(filefrom, FileMode.Open);
                while (true)
                {
                    r = S.Read(bb, 0, chunk);
                    n += r;
                    // A read of 0 means end of file. An empty file sends nothing and returns 0.
                    if (r <= 0)
                        break;

                    i++;
                    int ret;
                    if (i == 1)
                        ret = send(2, fileto, bb, r);
                    else
                        ret = send(3, fileto, bb, r);
                    // Stops at the first nonzero status and closes the file; chunks already sent
                    // stay sent.
                    if (ret != 0)
                    {
                        S.Close();
                        return (short)ret;
                    }

                    
                }
                S.Close();
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Sends function 4 with the type byte and only the first character of cfilename, as two
        /// bytes. This reply has its own layout: a four-byte length at offset 0 and that many data
        /// bytes after it, copied into file. cfilename needs at least one char and file at least
        /// len bytes. Returns 0 for any decoded reply; no status is read.
        /// </summary>
        public override short misc_recv_file(byte type, byte[] file, ref int len, char[] cfilename)
        {
            ushort fn = 4;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                new byte[]{type},
                BitConverter.GetBytes(cfilename[0])});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;
            len = BitConverter.ToInt32(oned, 0);
            Array.Copy(oned, 4, file, 0, len);

            return 0;
        }

        /// <summary>
        /// Sends a file under function 6 and reads one reply at the end. The header is zero marker,
        /// code, four-byte len, four-byte name count with each char as two bytes, then four-byte
        /// path count with path chars: 15 + 2 × (name chars + path chars) bytes. If header plus
        /// data is smaller than oned, one write carries it all. Otherwise the first write fills
        /// oned to its end and the rest follows in writes of up to oned.Length bytes.
        /// </summary>
        public override short misc_transfer_file(byte[] file, char[] cfilename, char[] cpath, int len)
        {
            ushort fn = 6;

            List<byte> packet = new List<byte>();
            packet.Add(0);
            packet.AddRange(BitConverter.GetBytes(fn));
            packet.AddRange(BitConverter.GetBytes(len));
            packet.AddRange(BitConverter.GetBytes(cfilename.Length));
            foreach (var point in cfilename)
            {
                packet.AddRange(BitConverter.GetBytes(point));
            }
            packet.AddRange(BitConverter.GetBytes(cpath.Length));
            foreach (var point in cpath)
            {
                packet.AddRange(BitConverter.GetBytes(point));
            }

            byte[] bts = packet.ToArray();

            for (int i = 0; i < bts.Length; i++)
            {
                oned[i] = bts[i];
            }

            int iHeadlen = bts.Length;
            int iRemains = oned.Length - iHeadlen;
            int iCont = 0;
            int iLeft = len;

            // The test is strictly less than, so a packet that would exactly fill oned takes the
            // split path.
            if (iLeft + iHeadlen < oned.Length)
            {
                Array.Copy(file, 0, oned, iHeadlen, len);
                iHeadlen = iHeadlen + len;
                ClientWrite(oned, iHeadlen);
            }
            else
            {
                // Example with a 1024-byte oned, a 25-byte header and len 3000: this first packet
                // carries 999 file bytes, leaving iLeft at 2001.
                Array.Copy(file, 0, oned, iHeadlen, iRemains);
                iHeadlen = iHeadlen + iRemains;
                ClientWrite(oned, iHeadlen);
                iLeft = iLeft - iRemains;

                while (true)
                {
                    Array.Clear(oned, 0, oned.Length);

                    if (iLeft > oned.Length)
                    {
                        // iCont moves forward by what the previous write carried: first by
                        // iRemains from the header packet, then by oned.Length once iRemains is
                        // reset. In the example this write sends file bytes 999 to 2022 and leaves
                        // iLeft at 977.
                        iCont = iCont + iRemains;
                        Array.Copy(file, iCont, oned, 0, oned.Length);
                        iRemains = oned.Length;
                        iLeft = iLeft - oned.Length;
                        ClientWrite(oned, oned.Length);
                    }
                    else
                    {
                        // The last piece is at most oned.Length bytes. In the example iCont
                        // becomes 2023 and the 977 bytes up to offset 3000 are sent.
                        iCont = iCont + iRemains;
                        Array.Copy(file, iCont, oned, 0, iLeft);
                        iHeadlen = iLeft;
                        ClientWrite(oned, iHeadlen);
                        break;
                    }
                    // Pauses 1 ms between full-size chunk writes.
                    Thread.Sleep(1);
                }
            }

            // The reply overwrites oned, which at this point still holds the last chunk.
            if ((iHeadlen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Requests function 434 for file information under cpath. subname and cpath are sent as
        /// four-byte counts followed by two-byte chars. The reply gives the file count in byte 2
        /// and 8-byte sizes from offset 6, one per file. Sizes are added to filesize without
        /// clearing it first. Returns 0 without reading the status; filecount is a byte, so at most
        /// 255 sizes come back.
        /// </summary>
        public override short misc_get_files_name(char[] cpath, ref byte filecount, char[] subname, List<long> filesize)
        {
            ushort fn = 434;

            List<byte> packet = new List<byte>();
            packet.Add(0);
            packet.AddRange(BitConverter.GetBytes(fn));
            packet.AddRange(BitConverter.GetBytes(subname.Length));
            foreach (var point in subname)
            {
                packet.AddRange(BitConverter.GetBytes(point));
            }
            packet.AddRange(BitConverter.GetBytes(cpath.Length));
            foreach (var point in cpath)
            {
                packet.AddRange(BitConverter.GetBytes(point));
            }

            byte[] bts = packet.ToArray();

            for (int i = 0; i < bts.Length; i++)
            {
                oned[i] = bts[i];
            }

            int iHeadlen = bts.Length;

            ClientWrite(iHeadlen);

            if ((iHeadlen = ClientRead()) == 1) return -9999;

            filecount = oned[2];
            for (int i = 0; i < filecount; i++)
			{
                // Sizes sit at offsets 6, 14, 22 and so on; bytes 3 to 5 are not read.
                filesize.Add(BitConverter.ToInt64(oned, 6+8*i)); 
			}
            return 0;
        }

        public override short misc_download_file(Byte fileno, String tPath, byte Mode/*讀檔模式 */,
                                          ref int filename_len, String subname, char[] sourcePath)
        {
            // Fetches one block of a remote file under function 435 and writes it to tPath +
            // received name + subname. fileno and Mode go as single bytes, then subname and
            // sourcePath as counts plus two-byte chars. Mode 0 creates or truncates the local file
            // and higher Modes append, so blocks must be requested in order 0, 1, 2 and so on up
            // to the last one.
            ushort fn = 435;

            String path = String.Empty;

            List<byte> packet = new List<byte>();
            packet.Add(0);
            packet.AddRange(BitConverter.GetBytes(fn));
            packet.Add(fileno);
            packet.Add(Mode);
            packet.AddRange(BitConverter.GetBytes(subname.ToCharArray().Length));
            foreach (var point in subname.ToCharArray())
            {
                packet.AddRange(BitConverter.GetBytes(point));
            }
            packet.AddRange(BitConverter.GetBytes(sourcePath.Length));
            foreach (var point in sourcePath)
            {
                packet.AddRange(BitConverter.GetBytes(point));
            }

            byte[] bts = packet.ToArray();

            for (int i = 0; i < bts.Length; i++)
            {
                oned[i] = bts[i];
            }

            int iHeadlen = bts.Length;

            ClientWrite(iHeadlen);

            // Reply layout: four-byte name length n at offset 0, n two-byte chars from 4,
            // four-byte total file size at 4 + 2n, and file data from 8 + 2n to the end of oned.
            if ((iHeadlen = ClientRead(oned)) == 1) return -9999;

            filename_len = BitConverter.ToInt32(oned, 0);                //file name 

            char[] s_fname = new char[filename_len];
            for (int i = 0; i < filename_len; i++)
            {
                s_fname[i] = BitConverter.ToChar(oned, 4 + i * 2);
            }

            int iFileSize = 0;
            int iCopyLen = 0;
            iCopyLen = BitConverter.ToInt32(oned, 4 + (filename_len * 2));               //檔案長度

            StringBuilder sb_filename = new StringBuilder();
            for (int i = 0; i < s_fname.Length; i++)
            {
                sb_filename.Append(s_fname[i]);
            }

            // The combined name must be a bare file name. An empty name, "." or "..", or any
            // invalid file-name character, returns -1 before any directory or file is created.
            // tPath is joined with no separator, so it must end with one itself.
            string localName = sb_filename.ToString() + subname;
            if (localName.Length == 0 || localName == "." || localName == ".." ||
                localName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                return -1;

            Directory.CreateDirectory(tPath);
            // Each reply carries up to oned.Length − (8 + 2n) data bytes, and itotal is the index
            // of the last block. Example: capacity 1000 and size 2500 give itotal 2, so there are
            // blocks 0, 1 and 2. Convert.ToInt16 throws OverflowException above 32767, and Mode,
            // being a byte, only reaches 255.
            int itotal = Convert.ToInt16(iCopyLen / (oned.Length - (8 + filename_len * 2)));

            if (Mode == 0)
            {
                // Block 0 writes the smaller of the file size and one block's capacity.
                if (iCopyLen < oned.Length - (8 + filename_len * 2))
                    iFileSize = iCopyLen;
                else
                    iFileSize = oned.Length - (8 + filename_len * 2);


                FileStream blockfile = File.Open(tPath + localName, FileMode.Create, FileAccess.Write);
                blockfile.Write(oned, 8 + (filename_len * 2), iFileSize);
                blockfile.Close();
                
            }
            else
            {
                FileStream blockfile = File.Open(tPath + localName, FileMode.Append, FileAccess.Write);
                // Blocks before the last write a full capacity; the block whose Mode equals itotal
                // writes the remainder. With size 2500 and capacity 1000, Mode 1 writes 1000 and
                // Mode 2 writes 2500 − 2 × 1000 = 500. When the size is an exact multiple, say
                // 2000, Mode 2 writes 0 bytes.
                if (Mode != itotal)
                    iFileSize = oned.Length - (8 + filename_len * 2);
                else
                    iFileSize = iCopyLen - (oned.Length - (8 + filename_len * 2)) * (Convert.ToInt32(Mode));


                blockfile.Write(oned, 8 + (filename_len * 2), iFileSize);
                blockfile.Close();

            }

            return 0;
        }
                
        /// <summary>
        /// Requests function 416 for a file, sending cfilename and cpath as counts plus two-byte
        /// chars. The whole file comes in one reply: a four-byte length at offset 0 and the data
        /// from offset 4. The data goes to tPath, a backslash and the file name, replacing any
        /// existing file. Returns 0 without reading a status.
        /// </summary>
        public override short misc_load_file(char[] cfilename, char[] cpath, String tPath)
        {
            ushort fn = 416;

            List<byte> packet = new List<byte>();
            packet.Add(0);
            packet.AddRange(BitConverter.GetBytes(fn));
            packet.AddRange(BitConverter.GetBytes(cfilename.Length));
            foreach (var point in cfilename)
            {
                packet.AddRange(BitConverter.GetBytes(point));
            }
            packet.AddRange(BitConverter.GetBytes(cpath.Length));
            foreach (var point in cpath)
            {
                packet.AddRange(BitConverter.GetBytes(point));
            }

            byte[] bts = packet.ToArray();

            for (int i = 0; i < bts.Length; i++)
            {
                oned[i] = bts[i];
            }

            int iHeadlen = bts.Length;

            ClientWrite(iHeadlen);

            if ((iHeadlen = ClientRead()) == 1) return -9999;

            int copylen = 0;
            copylen = BitConverter.ToInt32(oned, 0);


            StringBuilder s_filename = new StringBuilder();
            for (int i = 0; i < cfilename.Length; i++)
            {
                s_filename.Append(cfilename[i]);
            }

            FileStream blockfile = File.Open(String.Format("{0}\\{1}", tPath, s_filename.ToString()), FileMode.Create, FileAccess.Write);
            blockfile.Write(oned, 4, copylen);
            blockfile.Close();

            // Leaves the first two bytes of oned at zero, so a status read at offset 0 before the
            // next reply gives 0.
            oned[0] = oned[1] = 0;
            return 0;
        }
        #endregion


        #region Library Extend Commands - L1xx

        /// <summary>
        /// These library calls are not sent to the device; each returns -1 without touching the
        /// stream.
        /// </summary>
        public override short l112_open(ref short existcard)
        {
            return -1;
        }

        public override short l122_open(ref ushort existcard)
        {
            return -1;
        }

        public override short _l122_close(ushort CardSwitchNo)
        {
            return -1;
        }

        public override short _l122_set_ring_config(ushort CardSwitchNo, ushort RingOfCard, ushort BaudRate)
        {
            return -1;
        }
        #endregion


        #region Library Extend Commands - EzPAC
        public override short ezpac_initial(ref short existcard)
        {
            // Function 10; the existing card count comes back as a short at offset 2.
            ushort fn = 10;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;
            existcard = BitConverter.ToInt16(oned, 2);

            return BitConverter.ToInt16(oned, 0);
        }

        public override short ezpac_get_device_type(ref byte type)
        {
            // Function 516; the device type is reply byte 2.
            ushort fn = 516;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;
            type = oned[2];

            return BitConverter.ToInt16(oned, 0);
        }

        public override short ezpac_get_mnet_ring_count(ref ushort count)
        {
            // The ring count is a ushort at reply offset 2.
            ushort fn = 517;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;
            count = BitConverter.ToUInt16(oned, 2);

            return BitConverter.ToInt16(oned, 0);
        }

        public override short ezpac_get_mnet_baud_rate(ushort ring, ref byte baudrate)
        {
            // Sends the ring number as two bytes; the baud-rate code comes back in byte 2.
            ushort fn = 518;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                BitConverter.GetBytes(ring)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;
            baudrate = oned[2];

            return BitConverter.ToInt16(oned, 0);
        }

        public override short ezpac_set_mnet_baud_rate(ushort ring, byte baudrate)
        {
            // The request is 6 bytes: marker, code, two-byte ring, baud byte. Only the status is
            // decoded.
            ushort fn = 519;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                BitConverter.GetBytes(ring),
                new byte[]{baudrate}});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        public override short ezpac_read_cpld(ushort Offset, ref byte Val)
        {
            // Sends a two-byte offset; the register byte comes back at offset 2.
            ushort fn = 12;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                BitConverter.GetBytes(Offset)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;
            Val = oned[2];

            return BitConverter.ToInt16(oned, 0);
        }

        public override short ezpac_write_cpld(ushort Offset, byte Val)
        {
            // The request is 6 bytes: marker, code, two-byte offset and the value byte.
            ushort fn = 13; 
            
            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                BitConverter.GetBytes(Offset),
                new byte[]{Val}});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;
            Val = oned[2];

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Takes 8 bytes from reply offsets 2 to 9 and adds them to SecureID as 16 lowercase hex
        /// digits. The text is appended to whatever SecureID already holds, so pass an empty string
        /// to get just the ID.
        /// </summary>
        public override short ezpac_get_secure_id(ref string SecureID)
        {
            ushort fn = 512;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            byte[] tmp = new byte[8];

            for (int i = 0; i < 8; i++)
                tmp[i] = oned[i + 2];

            for (int i = 0; i < 8; i++)
                SecureID += tmp[i].ToString("x2");

            return BitConverter.ToInt16(oned, 0);
        }

        /// <summary>
        /// Turns two 16-character hex strings into 8 bytes each, sends them under function 513 in a
        /// 19-byte request, and formats the 16-byte reply as hex text. Both strings need at least
        /// 16 characters, or Substring throws.
        /// </summary>
        public override short ezpac_gen_aes_key(string SI_Key, string SecureID, ref string AES_Key)
        {
            byte[] tmpSIKey = new byte[8];
            byte[] tmpSecureID = new byte[8];
            byte[] tmpAESKey = new byte[8];

            string StrSI_Key = String.Empty;
            //SI_Key
            for (int i = 0; i < 8; i++)
            {
                StrSI_Key = SI_Key.Substring(i * 2, 2);
                // Each character is parsed with Int16.Parse, so only decimal digits work: "12"
                // becomes 1 × 16 + 2 = 0x12, while a letter such as "a" throws FormatException.
                tmpSIKey[i] = (byte)(Int16.Parse(StrSI_Key.Substring(0, 1)) * 16 + Int16.Parse(StrSI_Key.Substring(1, 1)));
            }

            //SecureID
            for (int i = 0; i < 8; i++)
            {
                StrSI_Key = SecureID.Substring(i * 2, 2);
                // These digits are parsed as base 16, so "a7" gives 10 × 16 + 7 = 0xA7.
                tmpSecureID[i] = (byte)(Convert.ToInt32(StrSI_Key.Substring(0, 1), 16) * 16 + Convert.ToInt32(StrSI_Key.Substring(1, 1), 16));
            }


            ushort fn = 513;

            List<byte> packet = new List<byte>();
            packet.Add(0);
            packet.AddRange(BitConverter.GetBytes(fn));
            foreach (var point in tmpSIKey)
            {
                packet.Add(point);
            }
            foreach (var point in tmpSecureID)
            {
                packet.Add(point);
            }

            byte[] bts = packet.ToArray();
            int iLen = bts.Length;


            // Sent straight from bts rather than oned, through the overload that drops the stream
            // and raises evtUnlink on failure.
            ClientWrite(bts, iLen);

            if ((iLen = ClientRead()) == 1) return -9999;

            byte[] tmpStrKey = new byte[16];

            for (int i = 0; i < 16; i++)
            {
                tmpStrKey[i] = oned[i + 2];
            }

            // Appends reply bytes 2 to 17 as lowercase hex with a space after every second byte.
            // The result is eight four-digit groups, each followed by a space, added after any
            // text AES_Key already holds.
            for (int i = 0; i < 16; i++)
            {
                AES_Key += tmpStrKey[i].ToString("x2");
                if ((i + 1) % 2 == 0)
                    AES_Key += " ";
            }
            return BitConverter.ToInt16(oned, 0);
        }

        public override short get_MyConfig_password1(ref string Password1)
        {
            // Takes ten bytes from reply offsets 2 to 11 and turns each into one char whose code
            // is the byte value. Zero bytes are skipped wherever they occur, not only at the end,
            // and Password1 is replaced with the result.
            ushort fn = 301;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            byte[] oned_pass = new byte[20];

            for (int i = 0; i < 10; i++)
            {
                // Only even indices are filled; odd ones stay zero, so ToChar gives a code from 0
                // to 255.
                oned_pass[i * 2] = oned[i + 2];
            }

            char[] s_pass1 = new char[10];
            for (int i = 0; i < 10; i++)
            {
                s_pass1[i] = BitConverter.ToChar(oned_pass, i * 2);
            }

            StringBuilder sb_pass = new StringBuilder();
            for (int i = 0; i < 10; i++)
            {
                if (s_pass1[i] != 0)
                    sb_pass.Append(s_pass1[i]);
            }

            Password1 = sb_pass.ToString();
            return BitConverter.ToInt16(oned, 0);
        }

        public override short ezpac_read_lio(ref byte Val)
        {
            // The LIO byte comes back at offset 2.
            ushort fn = 431;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;
            Val = oned[2];

            return BitConverter.ToInt16(oned, 0);
        }

        public override short ezpac_write_lio(byte Val)
        {
            // Sends the value as one byte; only the status is decoded.
            ushort fn = 432;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                new byte[]{Val}});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        public override short ezpac_read_local_do(ref byte Val)
        {
            // The current Val is sent as a request byte and then replaced by reply byte 2.
            ushort fn = 566;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                new byte[]{Val}});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;
            Val = oned[2];

            return BitConverter.ToInt16(oned, 0);
        }

        public override short ezpac_beep(uint Duration, byte ONOFF)
        {
            // The request puts ONOFF (1 byte) before Duration (4 bytes), the reverse of the
            // parameter order.
            ushort fn = 568;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                new byte[]{ONOFF},
                BitConverter.GetBytes(Duration)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        public override short ezpac_set_led(byte LEDNo, byte ONOFF)
        {
            // The LED number and state go as one byte each.
            ushort fn = 569;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                new byte[]{LEDNo},
                new byte[]{ONOFF}});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        public override short ezpac_clear_fram()
        {
            // Sends only the code; the reply status is the result.
            ushort fn = 571;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        public override short ezpac_read_fram(ref ushort Unclear)
        {
            // The ushort at reply offset 2 goes into Unclear.
            ushort fn = 572;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;
            Unclear = BitConverter.ToUInt16(oned, 2);

            return BitConverter.ToInt16(oned, 0);
        }

        

        public override short ezpac_get_rotary_switch(ref byte SwitchNo)
        {
            // The switch position comes back in reply byte 2.
            ushort fn = 570;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;
            SwitchNo = oned[2];

            return BitConverter.ToInt16(oned, 0);
        }

        public override short ezpac_serial_open(byte COMNo, byte StopBit, byte Parity, int Baudrate, int Databit)
        {
            // The request is 14 bytes: marker, code, COMNo, StopBit and Parity as single bytes,
            // then Baudrate and Databit as four-byte ints.
            ushort fn = 993;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                new byte[]{COMNo},
                new byte[]{StopBit},
                new byte[]{Parity},
                BitConverter.GetBytes(Baudrate),
                BitConverter.GetBytes(Databit)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        public override short ezpac_serial_close()
        {
            ushort fn = 994;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        public override short ezpac_serial_write(char[] MSG)
        {
            // Sends a four-byte char count followed by each char as two bytes, built in oned; 7 +
            // 2 × MSG.Length bytes must fit in oned.
            ushort fn = 995;

            List<byte> packet = new List<byte>();
            packet.Add(0);
            packet.AddRange(BitConverter.GetBytes(fn));
            packet.AddRange(BitConverter.GetBytes(MSG.Length));
            foreach (var point in MSG)
            {
                packet.AddRange(BitConverter.GetBytes(point));
            }

            byte[] bts = packet.ToArray();

            for (int i = 0; i < bts.Length; i++)
            {
                oned[i] = bts[i];
            }

            int iHeadlen = bts.Length;

            ClientWrite(iHeadlen);

            if ((iHeadlen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        public override short ezpac_serial_read(ref string Receive)
        {
            // Reply: status at 0, a four-byte char count at 2, and the chars from 6 as two-byte
            // units. Receive is replaced with the result.
            ushort fn = 996;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            int len = BitConverter.ToInt32(oned, 2);

            char[] c_tmp = new char[len];

            for (int i = 0; i < len; i++)
            {
                c_tmp[i] = BitConverter.ToChar(oned, 6 + 2 * i);
            }

            StringBuilder sb_temp = new StringBuilder();
            for (int i = 0; i < len; i++)
            {
                sb_temp.Append(c_tmp[i]);
            }

            Receive = sb_temp.ToString();

            return BitConverter.ToInt16(oned, 0);
        }
        #endregion


        #region MNet Library Extend Commands
        /// <summary>
        /// Returns 0 without contacting the device.
        /// </summary>
        public override short mnet_set_ring_config(ushort RingNo, ushort BaudRate)
        {
            return 0;
        }
        #endregion

        #region MNet Library Commands
        //1.MNET library functions - port control
        public override short mnet_reset_ring(ushort RingNo)
        {
            // Sends RingNo as two bytes; only the status is decoded. The start and stop commands
            // below differ only in their function code.
            ushort fn = 15;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                BitConverter.GetBytes(RingNo)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        public override short mnet_start_ring(ushort RingNo)
        {
            ushort fn = 16;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                BitConverter.GetBytes(RingNo)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        public override short mnet_stop_ring(ushort RingNo)
        {
            ushort fn = 17;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                BitConverter.GetBytes(RingNo)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        public override short mnet_get_ring_active_table(ushort RingNo, uint[] DevTable)
        {
            // Two 32-bit words at reply offsets 2 and 6 fill DevTable[0] and DevTable[1], so
            // DevTable needs at least two elements.
            ushort fn = 26;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                BitConverter.GetBytes(RingNo)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            DevTable[0] = BitConverter.ToUInt32(oned, 2);
            DevTable[1] = BitConverter.ToUInt32(oned, 6);

            return BitConverter.ToInt16(oned, 0);
        }

        public override short mnet_get_ring_status(ushort RingNo, ref ushort Status)
        {
            // The ring status is a ushort at reply offset 2.
            ushort fn = 18;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                BitConverter.GetBytes(RingNo)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            Status = BitConverter.ToUInt16(oned, 2);

            return BitConverter.ToInt16(oned, 0);
        }

        public override short mnet_get_ring_error_counter(ushort RingNo, ref ushort ErrCount)
        {
            // The error count is a ushort at reply offset 2; function 21 below resets it.
            ushort fn = 20;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                BitConverter.GetBytes(RingNo)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            ErrCount = BitConverter.ToUInt16(oned, 2);

            return BitConverter.ToInt16(oned, 0);
        }

        public override short mnet_reset_ring_error_counter(ushort RingNo)
        {
            ushort fn = 21;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                BitConverter.GetBytes(RingNo)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        public override short mnet_get_slave_type(ushort RingNo, ushort SlaveIP, ref byte SlaveType)
        {
            // Sends the ring and the slave IP as two bytes each; the type byte comes back at
            // offset 2.
            ushort fn = 28;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            SlaveType = oned[2];

            return BitConverter.ToInt16(oned, 0);
        }

        public override short mnet_get_msg_slave_type(ushort RingNo, ushort SlaveIP, ref ushort mSlaveType)
        {
            ushort fn = 29;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(SlaveIP)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            // Built as low byte plus high byte × 256, which is little-endian whatever the host's
            // order: bytes 0x34 and 0x12 give 0x1234.
            mSlaveType = (ushort)(oned[3] * 256 + oned[2]);

            return BitConverter.ToInt16(oned, 0);
        }

        public override short get_server_type(ref byte ServerType, ref string ServerVersion)
        {
            // Reply: status at 0, type byte at 2, a four-byte char count at offset 3, then
            // two-byte chars from offset 7. ServerVersion is replaced with the decoded text.
            ushort fn = 437;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            ServerType = oned[2];
            int len = BitConverter.ToInt32(oned, 3);

            char[] c_tmp = new char[len];

            for (int i = 0; i < len; i++)
            {
                c_tmp[i] = BitConverter.ToChar(oned, 7 + 2 * i);
            }

            StringBuilder sb_temp = new StringBuilder();
            for (int i = 0; i < len; i++)
            {
                sb_temp.Append(c_tmp[i]);
            }

            ServerVersion = sb_temp.ToString(); 
            return BitConverter.ToInt16(oned, 0);
        }

        //3.MNET library functions - other
        public override short mnet_read_mem(ushort RingNo, ushort Offset)
        {
            // Sends the ring and the offset; only the status comes back to the caller, and no
            // memory value is decoded.
            ushort fn = 34;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(Offset)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        public override short mnet_write_mem(ushort RingNo, ushort Offset, ushort Val)
        {
            // The request is 9 bytes: marker, code, then ring, offset and value as two bytes each.
            ushort fn = 35;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(Offset),
                BitConverter.GetBytes(Val)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }

        public override short mnet_read_g91_renv0(ushort RingNo, ref ushort Val)
        {
            // The register value is a ushort at reply offset 2; function 37 below writes it.
            ushort fn = 36;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                BitConverter.GetBytes(RingNo)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            Val = BitConverter.ToUInt16(oned, 2);

            return BitConverter.ToInt16(oned, 0);
        }

        public override short mnet_write_g91_renv0(ushort RingNo, ushort Val)
        {
            ushort fn = 37;

            int ilen = twod2oned(new byte[][] {
                new byte[1],
                BitConverter.GetBytes(fn),
                BitConverter.GetBytes(RingNo),
                BitConverter.GetBytes(Val)});
            ClientWrite(ilen);

            if ((ilen = ClientRead()) == 1) return -9999;

            return BitConverter.ToInt16(oned, 0);
        }
        #endregion 
    }
}
