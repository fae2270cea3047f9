/*
 * Builds a motion path of line and arc segments for two axes of one axis group, shows it as INI
 * text, saves it as a .kwpts file and sends it to the controller, and can load a saved path back
 * over FTP. Path-level values are entered first and stored in path by btn_AddPP_Click. Segments
 * are then edited one at a time, with seg as the 1-based cursor into segment, and each commit
 * rebuilds the listing through WriteList. btn_Save2PAC_Click writes the INI through Write2PC and
 * pushes its bytes through MainForm.mnet. btn_LoadPath_Click downloads a file, reads it into path
 * and segment, and holds LoadMode so the group and axis handlers leave the combo boxes alone
 * meanwhile. Every value is kept as the string typed or read, and is parsed only where it is drawn
 * or counted.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Motionnet;
using System.IO;
using System.Net;
using System.Threading;
using System.Runtime.InteropServices;

namespace ElviZa
{
	/// <summary>
	/// Summary description for MovePath.
	/// </summary>
	public class MovePath : System.Windows.Forms.Form
	{
		/// <summary>
		/// Axis numbers indexed by [group, position in group], copied from master by the group and
		/// X-axis handlers. The 8 rows cover group numbers 0 to 7.
		/// </summary>
		private ushort [,] axes = new ushort[8,33];
		/// <summary>
		/// Controller master passed in by the constructor. Its Ring array and each ring's AxGrps
		/// supply the group and axis numbers offered in the combo boxes.
		/// </summary>
		private Motionnet.MASTER master;
		/// <summary>
		/// 1-based index of the segment being edited. segment[0] is never touched, because every
		/// loop runs from 1 to Count.
		/// </summary>
		private int seg = 1;
		/// <summary>
		/// Set once the cursor reaches the last segment (seg equals Count). From then on,
		/// committing a segment enables the Save button.
		/// </summary>
		private bool flag_EndSeg = false;
		/// <summary>
		/// Path-level parameters as text. Xaxis and Yaxis hold axis numbers that become part of the
		/// INI key names.
		/// </summary>
		private ElviZa.MovePath.AxisPath path;
		/// <summary>
		/// 101 slots so that indexes 1 to 100 can be used, matching the Count limit in
		/// tBox_Count_TextChanged and the bound checked on load.
		/// </summary>
		private ElviZa.MovePath.Segment[] segment =new ElviZa.MovePath.Segment[101];
		private	System.Drawing.Graphics PathGraph;
		private	System.Drawing.Pen WhitePen = new System.Drawing.Pen(System.Drawing.Brushes.AntiqueWhite,3);
		/// <summary>
		/// Current pen position in picture-box pixels. Each drawn segment starts where the previous
		/// one ended.
		/// </summary>
		private ElviZa.MovePath.Coordinate SP;
		/// <summary>
		/// Raw distances of the segment being drawn, in path units before scaling.
		/// </summary>
		private ElviZa.MovePath.Coordinate EP;
		/// <summary>
		/// One validity flag per path box, in the order Count, StrVel, MaxVel, Tacc, Tdec. The Edit
		/// Path Parameters button is enabled only while all five are true.
		/// </summary>
		private bool[] PathInputCnt = new bool[5];
		/// <summary>
		/// Scale factor recomputed as ratio / 100, so the default ratio of 100 gives 1.0.
		/// </summary>
		private float Fratio =1;
		private float ratio = 100;				
		/// <summary>
		/// Horizontal pan offset in path units, changed by the arrow buttons. It is divided by 10
		/// when the drawing origin is placed.
		/// </summary>
		private float IncX;
		/// <summary>
		/// Vertical pan offset, handled like IncX. Up decreases it because screen Y grows downward.
		/// </summary>
		private float IncY;
		/// <summary>
		/// True while a downloaded path is being applied. The group and X-axis handlers do nothing
		/// while it is set.
		/// </summary>
		private bool LoadMode = false;
		/// <summary>
		/// Application settings. IPAddr is the host used for every FTP request in this form.
		/// </summary>
		private	ElviZa.Properties.Settings BaseSetting = new ElviZa.Properties.Settings();

		//~~~~ For Read/Write ini
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        /// <summary>
        /// Reads one INI value through the Win32 profile API.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);
        /// <summary>
        /// Writes Key=Value under [Section] of filename. The Win32 call creates the file if it does
        /// not exist.
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value, string filename)
        { WritePrivateProfileString(Section, Key, Value, filename); }
        /// <summary>
        /// Reads at most 254 characters into a 255-character buffer. The default is "", so a
        /// missing key comes back as an empty string.
        /// </summary>
        public string IniReadValue(string Section, string Key, string filename)
        { System.Text.StringBuilder temp = new System.Text.StringBuilder(255); GetPrivateProfileString(Section, Key, "", temp, 255, filename); return temp.ToString(); }
        //~~~ For Read FTP KWFile	
		string test ="";
		/// <summary>
		/// Returns the plain names in the controller's /KW/ directory, one per entry. Returns null
		/// if reading the listing fails.
		/// </summary>
		private List<string> GetFTPList() 
        {
            // The password is filled in through the ref argument. A nonzero return only shows a
            // message, and the request is still made.
            string sPassword="PASSWORD_PLACEHOLDER"; 
            if(MainForm.mnet.get_MyConfig_password1(ref sPassword)!=0)
            {
                MessageBox.Show("Password error!!");
            }
            List<string> ret = new List<string>();  
            // The URI combines the configured host with the fixed /KW/ directory that Download
            // also uses.
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri("ftp://"+ BaseSetting.IPAddr+ "/KW/")); 
            // ListDirectory returns bare names, one per line, which btn_ShowFile_Click filters by
            // extension.
            request.Method = WebRequestMethods.Ftp.ListDirectory; 
            request.ImpersonationLevel=System.Security.Principal.TokenImpersonationLevel.Anonymous;
            request.Credentials=new NetworkCredential("admin",sPassword);
            // GetResponse runs before the try, so connection failures go to the caller instead of
            // becoming a null return.
            StreamReader sr = new StreamReader(request.GetResponse().GetResponseStream());  
            try 
            {
                string line = sr.ReadLine();  
                // Reads until ReadLine returns null at the end of the stream.
                while (line != null)
                {
                    ret.Add(line);  
                    line = sr.ReadLine();  
                }
            } catch 
            { 
                // Returning null tells btn_ShowFile_Click that there is nothing to list.
                return null;
            }
            sr.Close();  
            sr.Dispose();
            return ret; 
        }
 
        /// <summary>
        /// Returns the detailed listing of /KW/ as a Hashtable keyed 0, 1, 2 and so on in line
        /// order. Any failure is rethrown as a plain Exception carrying only the original message,
        /// and the reader is closed in finally.
        /// </summary>
        internal Hashtable FileList()
        {
            StreamReader sReader = null;
            try
            {
                FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(@"ftp://"+ BaseSetting.IPAddr+ "/KW/");
				string sPassword="";
				MainForm.mnet.get_MyConfig_password1(ref sPassword);
                NetworkCredential loginCredential = new NetworkCredential("admin",sPassword);
                ftpRequest.Credentials = loginCredential;
                // ListDirectoryDetails returns full listing lines with attributes, not just names.
                ftpRequest.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                FtpWebResponse ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();
                sReader = new StreamReader(ftpResponse.GetResponseStream());
                Hashtable hashTable = new Hashtable();
                int count = 0;
                // Waits one second before the response stream is read.
                System.Threading.Thread.Sleep(1000);
                // Peek returns -1 once no more characters are available, which ends the loop.
                while (sReader.Peek() >= 0)
                {
                    hashTable[count] = sReader.ReadLine();
                    count++;
                }
             return hashTable;
            }
            catch (System.Exception err)
            {
                throw new System.Exception(err.Message);
            }
            finally
            {
                if (sReader != null)
                {
                    sReader.Close();
                }
            }
        }
 
        /// <summary>
        /// Copies /KW/FileName from the controller into the local tool folder under the same name.
        /// Returns true after the full copy and false on any exception.
        /// </summary>
        internal bool Download(string FileName)
        {
            Stream ftpStream = null;
            FileStream output = null;
            StreamReader fail = null;
            try
            {
                FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(@"ftp://"+ BaseSetting.IPAddr+ "/KW/" + FileName);
                ftpRequest.Method = WebRequestMethods.Ftp.DownloadFile;
				string sPassword="";
				MainForm.mnet.get_MyConfig_password1(ref sPassword);
                NetworkCredential loginCredential = new NetworkCredential("admin",sPassword);
                ftpRequest.Credentials = loginCredential;
                ftpStream = ((FtpWebResponse)ftpRequest.GetResponse()).GetResponseStream();
                // The name is taken back from the request URI's path, so it is empty when FileName
                // is empty.
                string fileName = Path.GetFileName(ftpRequest.RequestUri.AbsolutePath);
                // With no file name, the response is read as text and thrown, and the catch below
                // turns that into false.
                if (fileName.Length == 0)
                {
                    fail = new StreamReader(ftpStream);
                    throw new System.Exception(fail.ReadToEnd()); }
                // File.Create replaces any local file of the same name.
                output = System.IO.File.Create(@"C:\QUARITO\EasyPAC\tool\"+ fileName);
                byte[] buffer = new byte[1024];
                // Copies in 1 KB chunks until Read returns 0 at the end of the stream.
                while (true)
                {
                    int read = ftpStream.Read(buffer, 0, buffer.Length);
                    if (read == 0)
                    {
                        break;
                    }
                    output.Write(buffer, 0, read); 
                }
				return true;
            }
            catch { return false; }
            finally
            {
                // Closing the StreamReader also closes the FTP stream beneath it, so only one of
                // the two is closed here.
                if (fail != null)
                {
                    fail.Close(); 
                }
                else if (ftpStream != null)
                {
                    ftpStream.Close();
                }
                if(output != null)
                {
                    output.Close();
                }
            }
        }

		/// <summary>
		/// Stores the master and fills the group list with "GroupN" for every group 1 to 7 that has
		/// axes in each ring. Group 0 is never offered. Editing controls start disabled until the
		/// path parameters are committed.
		/// </summary>
		public MovePath(ref Motionnet.MASTER Master)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.master = Master;
			for(int k=0; k<master.Ring.Length; k++)
			{
				for(int i=1; i<8; i++)
				{
					if(master.Ring[k].AxGrps[i].Axes.Length != 0)
					{						
						cBox_group.Items.Add("Group" + i.ToString());		
					}
				}
			}
			// Index 0 is "T Curve", so new paths default to the T curve.
			cBox_Curve.SelectedIndex = 0;
			btn_PreviusSeg.Enabled = btn_NextSeg.Enabled = btn_AddSeg.Enabled = cBox_Xaxis.Enabled = cBox_Yaxis.Enabled =  btn_AddPP.Enabled = false;

		}

		/// <summary>
		/// Index 0 (Line) enables the two distance boxes with default 1. Index 1 (Arc) enables the
		/// centre, end and direction boxes with default 0 and Cw. Setting the Text properties fires
		/// the TextChanged validators, which in turn set btn_AddSeg.Enabled.
		/// </summary>
		private void cBox_Type_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(cBox_Type.SelectedIndex == 0)
			{
				tBox_Cx.Enabled = tBox_Cy.Enabled = tBox_Ex.Enabled = tBox_Ey.Enabled = cBox_Dir.Enabled = false;
				tBox_DistX.Enabled = tBox_DistY.Enabled = true;
				tBox_DistX.Text = tBox_DistY.Text= "1";
			}
			else
			{
				tBox_Cx.Enabled = tBox_Cy.Enabled = tBox_Ex.Enabled = tBox_Ey.Enabled = cBox_Dir.Enabled = true;
				tBox_DistX.Enabled = tBox_DistY.Enabled = false;
				tBox_Cx.Text = tBox_Cy.Text = tBox_Ex.Text = tBox_Ey.Text = "0";
				cBox_Dir.SelectedIndex = 0;
			}
		}
		/// <summary>
		/// Advances sp by the arc's end offset scaled by Fratio / 10, subtracting Y because screen
		/// Y grows downward. For example, Ex = 100 and Ey = 50 at ratio 100 move the point by (+10,
		/// -5).
		/// </summary>
		private ElviZa.MovePath.Coordinate DrawArc(ElviZa.MovePath.Coordinate sp, float Cx, float Cy, float Ex, float Ey,byte Dir)
		{
			Fratio = ratio / 100;
			sp.X += ((Ex*Fratio)/10);
			sp.Y -= ((Ey*Fratio)/10);
			return sp;
		}
		/// <summary>
		/// Draws from sp to sp plus the scaled offset and returns the end point, so the next
		/// segment starts there. For example, sp (150,150), dp (100,50) and Fratio 1 give a line to
		/// (160,145).
		/// </summary>
		private ElviZa.MovePath.Coordinate DrawLine(ElviZa.MovePath.Coordinate sp, ElviZa.MovePath.Coordinate dp)
		{
			float xtemp = sp.X + ((dp.X*Fratio)/10);
			float ytemp = sp.Y - ((dp.Y*Fratio)/10);
			Fratio = ratio / 100;
			PathGraph.DrawLine(WhitePen, sp.X, sp.Y, xtemp, ytemp);
			sp.X += ((dp.X*Fratio)/10);
			sp.Y -= ((dp.Y*Fratio)/10);
			return sp;
		}
		/// <summary>
		/// Clears the picture box and redraws every Line segment in order, starting at the panned
		/// origin.
		/// </summary>
		private void PaintPath()
		{
			Fratio = ratio / 100;
			// The origin sits at pixel (150,150), shifted by one tenth of the pan offset.
			SP.X = 150 + ( (IncX) / 10 );
			SP.Y = 150 + ( (IncY) / 10 );
			
			PathGraph = this.pBox_path.CreateGraphics();
			PathGraph.Clear(Color.Black);
			// Count is parsed again on each pass, so it must hold an integer.
			for(int i=1; i<int.Parse(path.Count)+1; i++)
			{
				if(segment[i].Type=="Line" || segment[i].Type=="Arc")
				{
					if(segment[i].Type=="Line")
					{
						EP.X = float.Parse(segment[i].DistX);
						EP.Y = float.Parse(segment[i].DistY);
						SP = DrawLine(SP, EP);																									
					}					
				}
			}
		}
		/// <summary>
		/// Rebuilds the list box as a text copy of the INI that Write2PC saves, and clears the
		/// picture box. It stops before changing anything if any path parameter is empty.
		/// </summary>
		private void WriteList()
		{
			SP.X = 150 + ( (IncX) * Fratio / 10);
			SP.Y = 150 + ( (IncY) * Fratio / 10);
			// An empty parameter posts a message to the main information list and leaves the
			// current listing as it is.
			if(path.Count=="" || path.StrVel=="" || path.MaxVel=="" || path.Tacc=="" || path.Tdec=="")
			{
				MainForm.lView_Information.Items.Insert(0,MainForm.SetMessage(0,"Anyone of the parameters in [path] cann't be null.",MainForm.LII));
				return;
			}
			lBox_Path.Items.Clear();	
			PathGraph = this.pBox_path.CreateGraphics();
			PathGraph.Clear(Color.Black);
			lBox_Path.Items.Add("[path]");
			lBox_Path.Items.Add("Count=" + path.Count);
			lBox_Path.Items.Add("StrVel=" + path.StrVel);
			lBox_Path.Items.Add("MaxVel=" + path.MaxVel);
			lBox_Path.Items.Add("Tacc=" + path.Tacc);
			lBox_Path.Items.Add("Tdec=" + path.Tdec);
			lBox_Path.Items.Add("Curve=" + path.Curve);
			lBox_Path.Items.Add("");
			lBox_Path.Items.Add("[segments]");
			for(int i=1; i<int.Parse(path.Count)+1; i++)
			{
				// Slots that were never committed have no Type and are left out of the listing.
				if(segment[i].Type=="Line" || segment[i].Type=="Arc")
				{
					lBox_Path.Items.Add("Seg" + i.ToString() + ".Type=" + segment[i].Type);
					if(segment[i].Type=="Line")
					{
						// Line keys carry the axis number. With X axis 3, for example, the key is
						// "Seg1.Dist3=<DistX>", which btn_LoadPath_Click later scans for.
						lBox_Path.Items.Add("Seg" + i.ToString() + ".Dist" + path.Xaxis + "=" + segment[i].DistX);
						lBox_Path.Items.Add("Seg" + i.ToString() + ".Dist" + path.Yaxis + "=" + segment[i].DistY);
						lBox_Path.Items.Add("");
						EP.X = float.Parse(segment[i].DistX);
						EP.Y = float.Parse(segment[i].DistY);																										
					}					
					else if(segment[i].Type=="Arc")			
					{
						lBox_Path.Items.Add("Seg" + i.ToString() + ".Ax=" + path.Xaxis);
						lBox_Path.Items.Add("Seg" + i.ToString() + ".Ay=" + path.Yaxis);
						lBox_Path.Items.Add("Seg" + i.ToString() + ".Cx=" + segment[i].Cx);
						lBox_Path.Items.Add("Seg" + i.ToString() + ".Cy=" + segment[i].Cy);
						lBox_Path.Items.Add("Seg" + i.ToString() + ".Ex=" + segment[i].Ex);
						lBox_Path.Items.Add("Seg" + i.ToString() + ".Ey=" + segment[i].Ey);
						lBox_Path.Items.Add("Seg" + i.ToString() + ".Dir=" + segment[i].Dir);
						lBox_Path.Items.Add("");
					}

				}
			}
		}
		/// <summary>
		/// Writes path and segments to "&lt;StartupPath&gt;\&lt;PathName&gt;.kwpts" as INI. The
		/// [path] and [segments] key names are the same ones WriteList shows and btn_LoadPath_Click
		/// reads.
		/// </summary>
		private void Write2PC()
		{
			System.String sPath = String.Format("{0}\\{1}.kwpts",System.Windows.Forms.Application.StartupPath,tBox_PathName.Text); 
			IniWriteValue("path","Count", path.Count, sPath);
			IniWriteValue("path","StrVel", path.StrVel, sPath);
			IniWriteValue("path","MaxVel", path.MaxVel, sPath);
			IniWriteValue("path","Tacc", path.Tacc, sPath);
			IniWriteValue("path","Tdec", path.Tdec, sPath);
			IniWriteValue("path","Curve", path.Curve, sPath);
			// Writes every slot from 1 to Count. A slot never committed passes a null Type, which
			// the profile API treats as removing that key.
			for(int i=1; i<int.Parse(path.Count)+1; i++)
			{
				IniWriteValue("segments","Seg"+i.ToString()+".Type",segment[i].Type,sPath);
				if(segment[i].Type=="Line")
				{                
					// Line distances are keyed by the X and Y axis numbers, not by fixed names.
					IniWriteValue("segments","Seg"+i.ToString()+".Dist"+path.Xaxis,segment[i].DistX,sPath);
					IniWriteValue("segments","Seg"+i.ToString()+".Dist"+path.Yaxis,segment[i].DistY,sPath);
				}					
				else if(segment[i].Type=="Arc")			
				{
					// Arc segments store the axis numbers explicitly as Ax and Ay, which
					// btn_LoadPath_Click reads first when it finds an arc.
					IniWriteValue("segments","Seg"+i.ToString()+".Ax",path.Xaxis,sPath);
					IniWriteValue("segments","Seg"+i.ToString()+".Ay",path.Yaxis,sPath);
					IniWriteValue("segments","Seg"+i.ToString()+".Cx",segment[i].Cx,sPath);				
					IniWriteValue("segments","Seg"+i.ToString()+".Cy",segment[i].Cy,sPath);
					IniWriteValue("segments","Seg"+i.ToString()+".Ex",segment[i].Ex,sPath);
					IniWriteValue("segments","Seg"+i.ToString()+".Ey",segment[i].Ey,sPath);
					IniWriteValue("segments","Seg"+i.ToString()+".Dir",segment[i].Dir,sPath);
				}
			}
		}
		/// <summary>
		/// Loads segment[seg] into the editing controls. The type is set first, because its change
		/// handler resets the boxes to defaults. The stored values are then written over those
		/// defaults.
		/// </summary>
		private void Show_SegValue(int seg)
		{
			if(segment[seg].Type=="Line")
			{
				cBox_Type.SelectedIndex = 0;
				tBox_DistX.Enabled = tBox_DistY.Enabled = true;
				tBox_Cx.Enabled = tBox_Cy.Enabled = tBox_Ex.Enabled = tBox_Ey.Enabled = cBox_Dir.Enabled = false;
			}
			else if(segment[seg].Type=="Arc")
			{
				cBox_Type.SelectedIndex = 1;
				tBox_DistX.Enabled = tBox_DistY.Enabled = false;
				tBox_Cx.Enabled = tBox_Cy.Enabled = tBox_Ex.Enabled = tBox_Ey.Enabled = cBox_Dir.Enabled = true;
			}
			// A null or empty distance falls back to 1. A null or empty arc field falls back to 0,
			// matching the defaults used for a new segment.
			if(segment[seg].DistX==null || segment[seg].DistX=="")
				tBox_DistX.Text = "1";
			else
				tBox_DistX.Text = segment[seg].DistX;
			if(segment[seg].DistY==null || segment[seg].DistY=="")
				tBox_DistY.Text = "1";
			else
				tBox_DistY.Text = segment[seg].DistY;
			if(segment[seg].Cx==null || segment[seg].Cx=="")
				tBox_Cx.Text = "0";
			else
				tBox_Cx.Text = segment[seg].Cx;
			if(segment[seg].Cy==null || segment[seg].Cy=="")
				tBox_Cy.Text = "0";
			else
				tBox_Cy.Text = segment[seg].Cy;
			if(segment[seg].Ex==null || segment[seg].Ex=="")
				tBox_Ex.Text = "0";
			else
				tBox_Ex.Text = segment[seg].Ex;
			if(segment[seg].Ey==null || segment[seg].Ey=="")
				tBox_Ey.Text = "0";
			else
				tBox_Ey.Text = segment[seg].Ey;
			// "CCw" selects index 1. "Cw" and any other value select index 0.
			if( segment[seg].Dir=="Cw")
				cBox_Dir.SelectedIndex = 0;
			else if(segment[seg].Dir=="CCw")
				cBox_Dir.SelectedIndex = 1;
			else
				cBox_Dir.SelectedIndex = 0;
		}

		/// <summary>
		/// Rebuilds the Y list from all axes of the chosen group, leaving out the axis just picked
		/// for X so the two cannot match.
		/// </summary>
		private void cBox_Xaxis_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(!LoadMode)
			{
				cBox_Yaxis.Items.Clear();
				// The group number comes from trimming the letters of "Group" off the start of the
				// item. For example, "Group3" becomes "3", which parses to 3.
				int group = Int16.Parse(cBox_group.SelectedItem.ToString().TrimStart("Group".ToCharArray()));
				for(int k=0; k<master.Ring.Length; k++)
				{
					if(master.Ring[k].AxGrps[group].Axes.Length != 0)
					{
						for(int i=0; i<master.Ring[k].AxGrps[group].Axes.Length; i++)
						{
							axes[group,i]=master.Ring[k].AxGrps[group].axes[i];
							cBox_Yaxis.Items.Add(axes[group,i].ToString());
						}
					}
				}
				for(int i=0; i<cBox_Yaxis.Items.Count; i++)
				{
					if(cBox_Yaxis.Items[i].ToString()==cBox_Xaxis.SelectedItem.ToString())
						cBox_Yaxis.Items.Remove(cBox_Xaxis.SelectedItem);
				}
				// Selects the first remaining Y axis. If the group has only one axis, Y stays
				// unselected.
				if(cBox_Yaxis.Items.Count > 0)
					cBox_Yaxis.SelectedIndex = 0;
			}
		}
		/// <summary>
		/// Checks a text box against a pattern chosen by Mode and then against Min..Max, and shows
		/// the reason on errorProvider1. Returns true only when both checks pass. A box holding
		/// exactly "0" always passes the pattern stage.
		/// </summary>
		private bool CheckInput(System.Windows.Forms.TextBox textbox, byte Mode, int Max, int Min)
		{
			int i=0;

			if( textbox.Text=="")
			{
				errorProvider1.SetError(textbox, "This item cann't be empty!!");
				return false;
			}
			else
				errorProvider1.SetError(textbox, "");

			switch(Mode)		//mode : 0=正整數,1=正浮點數,2=整數
			{
				case 0:
					// Mode 0 accepts digits only: "007" passes, while "-1" and "1.5" fail.
					if( !System.Text.RegularExpressions.Regex.IsMatch(textbox.Text, "^[0-9]+$") && textbox.Text!="0" )
						i++;
					break;
				case 1:
					// Mode 1 needs at least one nonzero digit and digits on both sides of any dot.
					// "0.5" and "2.0" pass; "0.0", "1." and ".5" fail.
					if( !System.Text.RegularExpressions.Regex.IsMatch(textbox.Text, @"^(([0-9]+\.[0-9]*[1-9][0-9]*)|([0-9]*[1-9][0-9]*\.[0-9]+)|([0-9]*[1-9][0-9]*))$") && textbox.Text!="0" )
						i++;
					break;
				case 2:
					// Mode 2 accepts a nonzero integer with an optional leading minus. "-12"
					// passes; "00" and "-0" fail.
					if( !System.Text.RegularExpressions.Regex.IsMatch(textbox.Text, @"^[0-9]*[1-9][0-9]*$") && !System.Text.RegularExpressions.Regex.IsMatch(textbox.Text, "^-[0-9]*[1-9][0-9]*$") && textbox.Text!="0")
						i++;
					break;
			}
			if(i>0)
			{
				errorProvider1.SetError(textbox, "Input error!!");
				return false;
			}
			else
				errorProvider1.SetError(textbox, "");

			// Decimal mode compares the float value with the integer bounds. For example, Tacc
			// "5.5" against Max 5 is reported as too large.
			if(Mode==1)
			{
				if(textbox.Text == ".")
					return false;
				if(textbox.Text!="" && float.Parse(textbox.Text) > Max)
				{
					errorProvider1.SetError(textbox, "Enter error!!The input cann't over than " + Max.ToString() + "!!!");
					return false;
				}
				if(textbox.Text!="" && float.Parse(textbox.Text) < Min)
				{
					errorProvider1.SetError(textbox, "Enter error!!The input cann't less than " + Min.ToString() + "!!!");
					return false;
				}
			}
			else
			{
				if(textbox.Text == "-")
					return false;
				// TryParse rejects digit strings beyond the int range that the pattern alone would
				// accept, such as "99999999999".
				if(!int.TryParse(textbox.Text, out i))
				{
					errorProvider1.SetError(textbox, "Input error!!");
					return false;
				}
				// From here on, i holds the parsed value rather than the pattern error count.
				if(textbox.Text!="" && i > Max)
				{
					errorProvider1.SetError(textbox, "Enter error!!The input cann't over than " + Max.ToString() + "!!!");
					return false;
				}
				if(textbox.Text!="" && i < Min)
				{
					errorProvider1.SetError(textbox, "Enter error!!The input cann't less than " + Min.ToString() + "!!!");
					return false;
				}		
			}
			return true;
		}

		/// <summary>
		/// Commits the editing controls into segment[seg] and records the chosen axes in path. It
		/// then refreshes the listing, locks the editing controls and updates navigation. It relies
		/// on btn_AddPP_Click having stored Count.
		/// </summary>
		private void btn_AddSeg_Click(object sender, System.EventArgs e)
		{
			if(seg<=int.Parse(path.Count))
			{
				segment[seg].Type = cBox_Type.SelectedItem.ToString();
				path.Xaxis = cBox_Xaxis.SelectedItem.ToString();
				// Y can have no selection when the group has a single axis. That case is caught
				// just below.
				path.Yaxis = cBox_Yaxis.SelectedItem == null ? null : cBox_Yaxis.SelectedItem.ToString();
				if(path.Xaxis==null || path.Yaxis==null)	
				{
					MainForm.lView_Information.Items.Insert(0,MainForm.SetMessage(0,"Please check if the path's axes are assigned.",MainForm.LII));
					return;
				}
				// Fields that do not belong to the chosen type are cleared to "", so the listing
				// and the file carry only the relevant keys.
				if(cBox_Type.SelectedIndex==0)	
				{
					segment[seg].DistX = tBox_DistX.Text;
					segment[seg].DistY = tBox_DistY.Text;
					segment[seg].Cx = "";
					segment[seg].Cy = "";
					segment[seg].Ex = "";
					segment[seg].Ey = "";
					segment[seg].Dir = "";
				}
				else										
				{
					segment[seg].Cx = tBox_Cx.Text;
					segment[seg].Cy = tBox_Cy.Text;
					segment[seg].Ex = tBox_Ex.Text;
					segment[seg].Ey = tBox_Ey.Text;
					segment[seg].Dir = cBox_Dir.SelectedItem.ToString();
					segment[seg].DistX = "";
					segment[seg].DistY = "";
				}
				WriteList();
				// Editing stays locked until the user moves to another segment, which unlocks it
				// again.
				btn_AddSeg.Enabled = cBox_Type.Enabled = tBox_DistX.Enabled = tBox_DistY.Enabled = tBox_Cx.Enabled = tBox_Cy.Enabled = tBox_Ex.Enabled = tBox_Ey.Enabled = cBox_Dir.Enabled = false;
				if(seg != int.Parse(path.Count))	
					btn_NextSeg.Enabled = true;
				// A one-segment path never reaches btn_NextSeg_Click, so the end flag has to be
				// set here.
				if(seg==1)
				{
					btn_PreviusSeg.Enabled = false;
					if(seg==int.Parse(path.Count))
						flag_EndSeg = true; 
				}
				else
					btn_PreviusSeg.Enabled = true;
				// Save becomes available only once the last segment has been reached and something
				// has been committed.
				if(flag_EndSeg)
					btn_Save2PAC.Enabled = true;
				// Edited makes later navigation show the stored values instead of fresh defaults.
				segment[seg].Edited = true;
			}
			else
			{
				btn_AddSeg.Enabled=false;
			}
		}

		/// <summary>
		/// Moves the cursor forward. A segment that has not been edited starts as a Line with
		/// default values. An edited one is shown as stored.
		/// </summary>
		private void btn_NextSeg_Click(object sender, System.EventArgs e)
		{
			seg++;
			if(seg<=int.Parse(path.Count))	
			{
				label_SegmentNo.Text = "Segment  " + seg.ToString();
				btn_AddSeg.Enabled = cBox_Type.Enabled = btn_PreviusSeg.Enabled = true;
				tBox_DistX.Enabled = tBox_DistY.Enabled = true;
				tBox_Cx.Enabled = tBox_Cy.Enabled = tBox_Ex.Enabled = tBox_Ey.Enabled = cBox_Dir.Enabled = false;
			}
			// For an unedited segment, Next is disabled so it must be committed before moving
			// further. For an edited one, Next stays enabled unless this is the last slot.
			if(segment[seg].Edited==false)
			{
				cBox_Type.SelectedIndex = 0;
				tBox_DistX.Text = tBox_DistY.Text = "1";
				tBox_Cx.Text = tBox_Cy.Text = tBox_Ex.Text = tBox_Ey.Text = "0";
				cBox_Dir.SelectedIndex = 0;
				if(seg<=int.Parse(path.Count))	
					btn_NextSeg.Enabled = false;
			}
			else
			{
				Show_SegValue(seg);
				if(seg==int.Parse(path.Count))	
					btn_NextSeg.Enabled = false;
				else
					btn_NextSeg.Enabled = true;
			}
			// Reaching the last slot sets the end flag that btn_AddSeg_Click uses to enable Save.
			if(seg==int.Parse(path.Count))	flag_EndSeg = true;
		}

		/// <summary>
		/// Moves the cursor back and shows the stored values. Previous is disabled at segment 1.
		/// </summary>
		private void btn_PreviusSeg_Click(object sender, System.EventArgs e)
		{
			seg--;
			if(seg>=1)	
			{
				label_SegmentNo.Text = "Segment  " + seg.ToString();
				btn_AddSeg.Enabled = cBox_Type.Enabled = true;
				Show_SegValue(seg);
				if(seg==1)	btn_PreviusSeg.Enabled = false;
			}
			if(seg != int.Parse(path.Count))	
				btn_NextSeg.Enabled = true;
		}

		/// <summary>
		/// Stores the five validated path boxes and the curve letter in path, refreshes the
		/// listing, and resets the cursor to segment 1. It then enables group selection so axes can
		/// be chosen.
		/// </summary>
		private void btn_AddPP_Click(object sender, System.EventArgs e)
		{			
			path.Count = tBox_Count.Text;

			path.StrVel = tBox_StrVel.Text;

			path.MaxVel = tBox_MaxVel.Text;

			path.Tacc = tBox_Tacc.Text;

			path.Tdec = tBox_Tdec.Text;

			// Only the first letter is kept: "T Curve" becomes "T" and "S Curve" becomes "S", the
			// values btn_LoadPath_Click tests for.
			path.Curve = cBox_Curve.SelectedItem.ToString().Substring(0,1);

			// WriteList will not stop early here, because this button is enabled only when all
			// five boxes pass CheckInput, which rejects empty text.
			WriteList();
			seg = 1;
			label_SegmentNo.Text = "Segment  " + seg.ToString();
			Show_SegValue(seg);
			if(seg==1)			btn_PreviusSeg.Enabled = false;
			if(seg != int.Parse(path.Count))	btn_NextSeg.Enabled = true;
			btn_NextSeg.Enabled = false;

			cBox_group.Enabled = btn_AddSeg.Enabled = true;
			// Selecting group index 0 fires cBox_group_SelectedIndexChanged, which fills both axis
			// lists.
			cBox_group.SelectedIndex = cBox_Type.SelectedIndex = 0;
		}

		/// <summary>
		/// Writes the INI file, waits for it to appear, and sends its bytes to the controller under
		/// the same file name. The local copy is deleted and success is reported unless the
		/// transfer returns -9999.
		/// </summary>
		private void btn_Save2PAC_Click(object sender, System.EventArgs e)
		{
			int iRetVal=0;
			Write2PC();

			String Savepath = "";
			String USBpath = "";
			// Polls up to 100 times at 10 ms intervals, about one second in all, before giving up
			// with an error box.
			while(true)
			{
				// The target directory on the controller depends on the master type. Other types
				// leave it empty.
				if(MainForm.MasterType == Motionnet.eMasterType.EPC_400)
				{
					USBpath = "ide\\KW\\";
				}
				else if(MainForm.MasterType == Motionnet.eMasterType.EPC_1820)
				{
					USBpath = "usb\\KW\\";
				}
				// Same path that Write2PC wrote to, built from StartupPath and the path name box.
				Savepath = String.Format("{0}\\{1}.kwpts",System.Windows.Forms.Application.StartupPath,tBox_PathName.Text); 
				if (System.IO.File.Exists(Savepath))
				{
					break;
				}
				iRetVal++;
				if(iRetVal>=100)
				{
					MessageBox.Show("The file is not exist!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				System.Threading.Thread.Sleep(10);
			}
			byte[]bData=System.IO.File.ReadAllBytes(Savepath);
			char[] buf = (tBox_PathName.Text+".kwpts").ToCharArray();
			char[] buf1 = (USBpath).ToCharArray(); 
			// -9999 is the only result treated as failure. In that case the local file is kept and
			// no message is posted.
			if (MainForm.mnet.misc_transfer_file(bData, buf, buf1, bData.Length)!=-9999)
			{
				System.IO.File.Delete(Savepath);
				MainForm.lView_Information.Items.Insert(0,MainForm.SetMessage(1,"Send file success!!",MainForm.LII));
			}

		}

		private void btn_exit_Click(object sender, System.EventArgs e)
		{
			Close();		
		}

		/// <summary>
		/// Count must be an integer from 3 to 100. The upper bound equals the usable slots in
		/// segment.
		/// </summary>
		private void tBox_Count_TextChanged(object sender, System.EventArgs e)
		{
			if(CheckInput(tBox_Count, 0, 100, 3))
				PathInputCnt[0] = true;
			else
				PathInputCnt[0] = false;
			// Recomputes the combined flag after every change. The same test appears in all five
			// path-box handlers.
			if(PathInputCnt[0] && PathInputCnt[1] && PathInputCnt[2] && PathInputCnt[3] && PathInputCnt[4])
				btn_AddPP.Enabled = true;
			else
				btn_AddPP.Enabled = false;
		}

		private void tBox_StrVel_TextChanged(object sender, System.EventArgs e)
		{
			// Start velocity must be a whole number from 0 to 6666666.
			if(CheckInput(tBox_StrVel, 0, 6666666, 0))
				PathInputCnt[1] = true;
			else
				PathInputCnt[1] = false;
			if(PathInputCnt[0] && PathInputCnt[1] && PathInputCnt[2] && PathInputCnt[3] && PathInputCnt[4])
				btn_AddPP.Enabled = true;
			else
				btn_AddPP.Enabled = false;
		}

		private void tBox_MaxVel_TextChanged(object sender, System.EventArgs e)
		{
			// Maximum velocity uses the same integer rule and range as the start velocity.
			if(CheckInput(tBox_MaxVel, 0, 6666666, 0))
				PathInputCnt[2] = true;
			else
				PathInputCnt[2] = false;
			if(PathInputCnt[0] && PathInputCnt[1] && PathInputCnt[2] && PathInputCnt[3] && PathInputCnt[4])
				btn_AddPP.Enabled = true;
			else
				btn_AddPP.Enabled = false;
		}

		private void tBox_Tacc_TextChanged(object sender, System.EventArgs e)
		{
			// Acceleration time is a decimal from 0 to 5. "0" passes because of the exception in
			// CheckInput.
			if(CheckInput(tBox_Tacc, 1, 5, 0))
				PathInputCnt[3] = true;
			else
				PathInputCnt[3] = false;
			if(PathInputCnt[0] && PathInputCnt[1] && PathInputCnt[2] && PathInputCnt[3] && PathInputCnt[4])
				btn_AddPP.Enabled = true;
			else
				btn_AddPP.Enabled = false;
		}

		private void tBox_Tdec_TextChanged(object sender, System.EventArgs e)
		{
			// Deceleration time has the same rule as acceleration time.
			if(CheckInput(tBox_Tdec, 1, 5, 0))
				PathInputCnt[4] = true;
			else
				PathInputCnt[4] = false;
			if(PathInputCnt[0] && PathInputCnt[1] && PathInputCnt[2] && PathInputCnt[3] && PathInputCnt[4])
				btn_AddPP.Enabled = true;
			else
				btn_AddPP.Enabled = false;
		}

		private void tBox_Cx_TextChanged(object sender, System.EventArgs e)
		{
			// Arc values are signed integers within ±134217727. Only the box just edited decides
			// whether Add Segment is enabled.
			if(!CheckInput(tBox_Cx, 2, 134217727, -134217727))
				btn_AddSeg.Enabled = false;
			else
				btn_AddSeg.Enabled = true;
		}

		private void tBox_Cy_TextChanged(object sender, System.EventArgs e)
		{
			if(!CheckInput(tBox_Cy, 2, 134217727, -134217727))
				btn_AddSeg.Enabled = false;
			else
				btn_AddSeg.Enabled = true;
		}

		private void tBox_Ex_TextChanged(object sender, System.EventArgs e)
		{
			if(!CheckInput(tBox_Ex, 2, 134217727, -134217727))
				btn_AddSeg.Enabled = false;
			else
				btn_AddSeg.Enabled = true;
		}

		private void tBox_Ey_TextChanged(object sender, System.EventArgs e)
		{
			if(!CheckInput(tBox_Ey, 2, 134217727, -134217727))
				btn_AddSeg.Enabled = false;
			else
				btn_AddSeg.Enabled = true;
		}

		private void tBox_DistX_TextChanged(object sender, System.EventArgs e)
		{
			// Besides the range check, both distances being zero disables Add Segment. A plain
			// text compare is enough, because mode 2 accepts "0" as the only spelling of zero.
			if(!CheckInput(tBox_DistX, 2, 134217727, -134217727))	
				btn_AddSeg.Enabled = false;
			else
			{
				if(tBox_DistX.Text=="0" && tBox_DistY.Text=="0")
				{
					this.errorProvider1.SetError(this.tBox_DistX,"DistX and DistY can NOT be 0 at the same time!!");
					btn_AddSeg.Enabled = false;
				}
				else
					btn_AddSeg.Enabled = true;
			}
		}

		/// <summary>
		/// Mirror of the DistX check, with the error shown on the DistY box instead.
		/// </summary>
		private void tBox_DistY_TextChanged(object sender, System.EventArgs e)
		{
			if(!CheckInput(tBox_DistY, 2, 134217727, -134217727))	
				btn_AddSeg.Enabled = false;
			else
			{
				if(tBox_DistX.Text=="0" && tBox_DistY.Text=="0")
				{
					this.errorProvider1.SetError(this.tBox_DistY,"DistX and DistY can NOT be 0 at the same time!!");
					btn_AddSeg.Enabled = false;
				}
				else
					btn_AddSeg.Enabled = true;
			}
		}

		/// <summary>
		/// Fills both axis lists with every axis of the selected group across all rings. Selecting
		/// X index 0 then fires the X handler, which removes that axis from the Y list.
		/// </summary>
		private void cBox_group_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(!LoadMode)
			{
				int group = 0;
				cBox_Xaxis.Items.Clear();
				cBox_Yaxis.Items.Clear();

				group = (Int16.Parse(cBox_group.SelectedItem.ToString().TrimStart("Group".ToCharArray())));
				for(int k=0; k<master.Ring.Length; k++)
				{
					for(int i=0; i<master.Ring[k].AxGrps[group].Axes.Length; i++)
					{
						axes[group,i]=master.Ring[k].AxGrps[group].axes[i];
						cBox_Xaxis.Items.Add(axes[group,i].ToString());
						cBox_Yaxis.Items.Add(axes[group,i].ToString());
					}
				}
				if(cBox_Xaxis.Items.Count!=0 && cBox_Yaxis.Items.Count!=0)
				{
					cBox_Xaxis.Enabled = cBox_Yaxis.Enabled = true;
				}
				// Setting Type to index 0 runs the type handler, which resets the segment boxes to
				// Line defaults.
				cBox_Xaxis.SelectedIndex = cBox_Type.SelectedIndex = 0;
				if(cBox_Yaxis.Items.Count > 0)
					cBox_Yaxis.SelectedIndex = 0;
				cBox_Type.Enabled = true;
			}
		}

		private void cBox_group_Click(object sender, System.EventArgs e)
		{
		}

		private void cBox_Yaxis_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		private void btn_Up_Click(object sender, System.EventArgs e)
		{
			this.IncY = IncY - (float)Convert.ToDouble(this.txt_MoveDistance.Text);
		}

		/// <summary>
		/// Moves the drawing down by the move distance.
		/// </summary>
		private void btn_Down_Click(object sender, System.EventArgs e)
		{
			this.IncY = IncY + (float)Convert.ToDouble(this.txt_MoveDistance.Text);
		}

		/// <summary>
		/// Moves the drawing right by the move distance.
		/// </summary>
		private void btn_Right_Click(object sender, System.EventArgs e)
		{
			this.IncX = IncX + (float)Convert.ToDouble(this.txt_MoveDistance.Text);
		}

		/// <summary>
		/// Moves the drawing left by the move distance.
		/// </summary>
		private void btn_Left_Click(object sender, System.EventArgs e)
		{
			this.IncX = IncX - (float)Convert.ToDouble(this.txt_MoveDistance.Text);
		}

		private void txt_Ratio_TextChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Downloads the selected .kwpts file, reads its path and segment values back into path and
		/// segment, and refreshes the listing and controls. Every exit path clears LoadMode.
		/// </summary>
		private void btn_LoadPath_Click(object sender, System.EventArgs e)
		{
			if(cBox_FTPFile.SelectedItem == null)
				return;
			LoadMode=true;	//don't enter then grp1 change to grp0
			if(Download(cBox_FTPFile.SelectedItem.ToString())) 
			{
                // Same local folder that Download writes into.
                string sPath=@"C:\QUARITO\EasyPAC\tool\"+cBox_FTPFile.SelectedItem.ToString();
                if(!System.IO.File.Exists(sPath)) 
                {
                    MessageBox.Show("This file is not exist!!"); 
                    return; 
                }
				string sCount = IniReadValue("path","Count",sPath);
				int iCount;
				// Count must parse and lie from 0 to 100, so every later segment[i] access stays
				// inside the array.
				if(!int.TryParse(sCount, out iCount) || iCount < 0 || iCount >= segment.Length)
				{
					MessageBox.Show("Path count error!!");
					LoadMode = false;
					return;
				}
				// Assigning the box text fires the validators, so PathInputCnt and the Edit button
				// follow the loaded values.
				path.Count = tBox_Count.Text = sCount;
				path.StrVel = tBox_StrVel.Text = IniReadValue("path","StrVel",sPath);
				path.MaxVel = tBox_MaxVel.Text = IniReadValue("path","MaxVel",sPath);
				path.Tacc = tBox_Tacc.Text = IniReadValue("path","Tacc",sPath);
				path.Tdec = tBox_Tdec.Text = IniReadValue("path","Tdec",sPath);
				path.Curve = IniReadValue("path","Curve",sPath);
				// "T" selects T Curve. Any other value selects S Curve.
				if(path.Curve=="T")
					cBox_Curve.SelectedIndex = 0;
				else
					cBox_Curve.SelectedIndex = 1;
				// Finds the axis numbers. The first Arc segment supplies them directly as Ax and
				// Ay. Otherwise the raw file is scanned for keys starting with "Seg1.Dist".
				for(int i=1; i<int.Parse(path.Count)+1; i++)
				{
					segment[i].Type = IniReadValue("segments","Seg"+i.ToString()+".Type",sPath);
					if(segment[i].Type=="Arc")	
					{
						path.Xaxis = IniReadValue("segments","Seg"+i.ToString()+".Ax",sPath);
						path.Yaxis = IniReadValue("segments","Seg"+i.ToString()+".Ay",sPath);
						break;
					}
					else
					{
						test = System.IO.File.ReadAllText(sPath);
						char[] delimiterChars = {'\r', '\n', '='};
						int j= 0;
						// Splitting on CR, LF and '=' makes every key a token of its own. For
						// example, "Seg1.Dist3=100" and "Seg1.Dist5=0" yield "Seg1.Dist3" and
						// "Seg1.Dist5", giving Xaxis "3" and Yaxis "5".
						for(int k=0; k<test.Split(delimiterChars).Length; k++)
						{
							// Requiring more than 9 characters ensures an axis number follows the
							// 9-character prefix.
							if( test.Split(delimiterChars)[k].Length>9 && test.Split(delimiterChars)[k].Substring(0,9)=="Seg1.Dist")
							{
								// j remembers where the first match was. The next match at another
								// position becomes the Y axis, and the scan stops.
								if(j!=0 && j!=k)
								{
									path.Yaxis = test.Split(delimiterChars)[k].Substring(9);
									break;
								}
								path.Xaxis = test.Split(delimiterChars)[k].Substring(9);
								j = k;
							}
						}
					}
				}
				// Second pass, now that the axis numbers are known to build the Line key names.
				// Every slot up to Count is marked Edited, so navigation shows the loaded values.
				for(int i=1; i<int.Parse(path.Count)+1; i++)
				{
					this.segment[i].Edited = true;
					segment[i].Type = IniReadValue("segments","Seg"+i.ToString()+".Type",sPath);
					if(segment[i].Type=="Line")
					{
						segment[i].DistX = IniReadValue("segments","Seg"+i.ToString()+".Dist"+path.Xaxis,sPath);
						segment[i].DistY = IniReadValue("segments","Seg"+i.ToString()+".Dist"+path.Yaxis,sPath);
					}
					else if(segment[i].Type=="Arc")
					{
						segment[i].Cx = IniReadValue("segments","Seg"+i.ToString()+".Cx",sPath);
						segment[i].Cy = IniReadValue("segments","Seg"+i.ToString()+".Cy",sPath);
						segment[i].Ex = IniReadValue("segments","Seg"+i.ToString()+".Ex",sPath);
						segment[i].Ey = IniReadValue("segments","Seg"+i.ToString()+".Ey",sPath);
						segment[i].Dir = IniReadValue("segments","Seg"+i.ToString()+".Dir",sPath);
					}
				}
				// Rebuilds the listing from the loaded values. It stops early if any path
				// parameter read back empty.
				WriteList();
			} 
			else 
			{
				MessageBox.Show("Download fail"); 
				LoadMode = false;
				return;
			}
			seg = 1;
			label_SegmentNo.Text = "Segment  " + seg.ToString();
			Show_SegValue(seg);
			if(seg==1)			btn_PreviusSeg.Enabled = false;
			if(seg != int.Parse(path.Count))	btn_NextSeg.Enabled = true;

			// Only the loaded axis numbers are added to the combo boxes. LoadMode is still true,
			// so the X handler does not rebuild the Y list.
			cBox_Xaxis.Items.Add(path.Xaxis);
			cBox_Xaxis.SelectedIndex = 0;
			cBox_Yaxis.Items.Add(path.Yaxis);
			cBox_Yaxis.SelectedIndex = 0;
			btn_NextSeg.Enabled = false;
			btn_AddSeg.Enabled = true;
			cBox_Type.SelectedIndex = 0;
			// Cleared last, so later group or axis changes rebuild the lists normally.
			LoadMode = false;
		}

		/// <summary>
		/// Lists the controller's /KW/ entries whose second dot-separated part is exactly "kwpts".
		/// For example, "a.kwpts" is listed and "a.b.kwpts" is not.
		/// </summary>
		private void btn_ShowFile_Click(object sender, System.EventArgs e)
		{
			cBox_FTPFile.Items.Clear();
			List<String> ret = new List<string>();
			ret = GetFTPList();
			if(ret==null) return;
			foreach (string s in ret)
			{
				string[] parts = s.Split('.');
				if(parts.Length>1 && parts[1]=="kwpts")
					cBox_FTPFile.Items.Add(s);
			}
			if(cBox_FTPFile.Items.Count>0)
				cBox_FTPFile.SelectedIndex = 0;
		}

		/// <summary>
		/// Path-level values as text, in the form written to and read from the [path] section.
		/// </summary>
		private struct AxisPath
		{
			public string Count;
			public string StrVel;
			public string MaxVel;
			public string Tacc;
			public string Tdec;
			public string Curve;
			public string Xaxis;
			public string Yaxis;
		}
		/// <summary>
		/// One path segment as text. Line uses DistX and DistY, Arc uses Cx, Cy, Ex, Ey and Dir,
		/// and the fields of the other type are "" after a commit. Edited marks slots holding
		/// committed or loaded values.
		/// </summary>
		private struct Segment
		{
			public string Type;
			public string DistX;
			public string DistY;
			public string Cx;
			public string Cy;
			public string Ex;
			public string Ey;
			public string Dir;
			public bool Edited;
		}
		/// <summary>
		/// A point in picture-box pixels, used for the pen position and segment offsets.
		/// </summary>
		private struct Coordinate
		{
			public float X;
			public float Y;
		}

		/// <summary>
		/// Container that owns errorProvider1. It is released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListBox lBox_Path;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox tBox_Count;
		private System.Windows.Forms.TextBox tBox_StrVel;
		private System.Windows.Forms.TextBox tBox_MaxVel;
		private System.Windows.Forms.TextBox tBox_Tacc;
		private System.Windows.Forms.TextBox tBox_Tdec;
		private System.Windows.Forms.ComboBox cBox_Curve;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox cBox_Type;
		private System.Windows.Forms.TextBox tBox_Cx;
		private System.Windows.Forms.TextBox tBox_DistY;
		private System.Windows.Forms.TextBox tBox_DistX;
		private System.Windows.Forms.TextBox tBox_Cy;
		private System.Windows.Forms.TextBox tBox_Ex;
		private System.Windows.Forms.Label label_Cx;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label_DistY;
		private System.Windows.Forms.Label label_DistX;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox cBox_Xaxis;
		private System.Windows.Forms.ComboBox cBox_Yaxis;
		private System.Windows.Forms.Label label_Cy;
		private System.Windows.Forms.Label label_Ey;
		private System.Windows.Forms.Label label_Ex;
		private System.Windows.Forms.Label label_Dir;
		private System.Windows.Forms.Button btn_AddSeg;
		private System.Windows.Forms.Button btn_PreviusSeg;
		private System.Windows.Forms.Button btn_NextSeg;
		private System.Windows.Forms.Button btn_Save2PAC;
		private System.Windows.Forms.Label label_SegmentNo;
		private System.Windows.Forms.ComboBox cBox_Dir;
		private System.Windows.Forms.TextBox tBox_Ey;
		private System.Windows.Forms.Button btn_AddPP;
		private System.Windows.Forms.TextBox tBox_PathName;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btn_exit;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.PictureBox pBox_path;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.ComboBox cBox_group;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Button btn_Right;
		private System.Windows.Forms.Button btn_Down;
		private System.Windows.Forms.Button btn_Up;
		private System.Windows.Forms.Button btn_Left;
		private System.Windows.Forms.TextBox txt_MoveDistance;
		private System.Windows.Forms.TextBox txt_Ratio;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button btn_LoadPath;
		private System.Windows.Forms.Button btn_ShowFile;
		private System.Windows.Forms.ComboBox cBox_FTPFile;

		#region Windows Form Designer generated code


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit dispose, not during finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.lBox_Path = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tBox_Count = new System.Windows.Forms.TextBox();
            this.tBox_StrVel = new System.Windows.Forms.TextBox();
            this.tBox_MaxVel = new System.Windows.Forms.TextBox();
            this.tBox_Tacc = new System.Windows.Forms.TextBox();
            this.tBox_Tdec = new System.Windows.Forms.TextBox();
            this.cBox_Curve = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_AddPP = new System.Windows.Forms.Button();
            this.cBox_Type = new System.Windows.Forms.ComboBox();
            this.tBox_Cx = new System.Windows.Forms.TextBox();
            this.tBox_DistY = new System.Windows.Forms.TextBox();
            this.tBox_DistX = new System.Windows.Forms.TextBox();
            this.tBox_Cy = new System.Windows.Forms.TextBox();
            this.tBox_Ex = new System.Windows.Forms.TextBox();
            this.label_Cx = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label_DistY = new System.Windows.Forms.Label();
            this.label_DistX = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cBox_Xaxis = new System.Windows.Forms.ComboBox();
            this.cBox_Yaxis = new System.Windows.Forms.ComboBox();
            this.label_Cy = new System.Windows.Forms.Label();
            this.label_Ey = new System.Windows.Forms.Label();
            this.label_Ex = new System.Windows.Forms.Label();
            this.label_Dir = new System.Windows.Forms.Label();
            this.btn_AddSeg = new System.Windows.Forms.Button();
            this.btn_PreviusSeg = new System.Windows.Forms.Button();
            this.btn_NextSeg = new System.Windows.Forms.Button();
            this.btn_Save2PAC = new System.Windows.Forms.Button();
            this.label_SegmentNo = new System.Windows.Forms.Label();
            this.cBox_Dir = new System.Windows.Forms.ComboBox();
            this.tBox_Ey = new System.Windows.Forms.TextBox();
            this.tBox_PathName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_ShowFile = new System.Windows.Forms.Button();
            this.cBox_FTPFile = new System.Windows.Forms.ComboBox();
            this.btn_LoadPath = new System.Windows.Forms.Button();
            this.btn_exit = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cBox_group = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btn_Right = new System.Windows.Forms.Button();
            this.btn_Left = new System.Windows.Forms.Button();
            this.btn_Up = new System.Windows.Forms.Button();
            this.btn_Down = new System.Windows.Forms.Button();
            this.txt_MoveDistance = new System.Windows.Forms.TextBox();
            this.txt_Ratio = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pBox_path = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_path)).BeginInit();
            this.SuspendLayout();
            // 
            // lBox_Path
            // 
            this.lBox_Path.FormattingEnabled = true;
            this.lBox_Path.ItemHeight = 15;
            this.lBox_Path.Items.AddRange(new object[] {
            "[path]",
            "Count=",
            "StrVel=",
            "MaxVel=",
            "Tacc=",
            "Tdec=",
            "Curve=",
            "",
            "[segments]"});
            this.lBox_Path.Location = new System.Drawing.Point(331, 20);
            this.lBox_Path.Name = "lBox_Path";
            this.lBox_Path.Size = new System.Drawing.Size(304, 454);
            this.lBox_Path.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Count";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "StrVel";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 15);
            this.label3.TabIndex = 3;
            this.label3.Text = "MaxVel";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 15);
            this.label4.TabIndex = 4;
            this.label4.Text = "Tacc";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 156);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 15);
            this.label5.TabIndex = 5;
            this.label5.Text = "Curve";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 130);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 15);
            this.label6.TabIndex = 6;
            this.label6.Text = "Tdec";
            // 
            // tBox_Count
            // 
            this.tBox_Count.Location = new System.Drawing.Point(70, 23);
            this.tBox_Count.Name = "tBox_Count";
            this.tBox_Count.Size = new System.Drawing.Size(79, 25);
            this.tBox_Count.TabIndex = 7;
            this.tBox_Count.TextChanged += new System.EventHandler(this.tBox_Count_TextChanged);
            // 
            // tBox_StrVel
            // 
            this.tBox_StrVel.Location = new System.Drawing.Point(70, 49);
            this.tBox_StrVel.Name = "tBox_StrVel";
            this.tBox_StrVel.Size = new System.Drawing.Size(79, 25);
            this.tBox_StrVel.TabIndex = 8;
            this.tBox_StrVel.TextChanged += new System.EventHandler(this.tBox_StrVel_TextChanged);
            // 
            // tBox_MaxVel
            // 
            this.tBox_MaxVel.Location = new System.Drawing.Point(70, 75);
            this.tBox_MaxVel.Name = "tBox_MaxVel";
            this.tBox_MaxVel.Size = new System.Drawing.Size(79, 25);
            this.tBox_MaxVel.TabIndex = 9;
            this.tBox_MaxVel.TextChanged += new System.EventHandler(this.tBox_MaxVel_TextChanged);
            // 
            // tBox_Tacc
            // 
            this.tBox_Tacc.Location = new System.Drawing.Point(70, 101);
            this.tBox_Tacc.Name = "tBox_Tacc";
            this.tBox_Tacc.Size = new System.Drawing.Size(79, 25);
            this.tBox_Tacc.TabIndex = 10;
            this.tBox_Tacc.TextChanged += new System.EventHandler(this.tBox_Tacc_TextChanged);
            // 
            // tBox_Tdec
            // 
            this.tBox_Tdec.Location = new System.Drawing.Point(70, 127);
            this.tBox_Tdec.Name = "tBox_Tdec";
            this.tBox_Tdec.Size = new System.Drawing.Size(79, 25);
            this.tBox_Tdec.TabIndex = 11;
            this.tBox_Tdec.TextChanged += new System.EventHandler(this.tBox_Tdec_TextChanged);
            // 
            // cBox_Curve
            // 
            this.cBox_Curve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBox_Curve.FormattingEnabled = true;
            this.cBox_Curve.Items.AddRange(new object[] {
            "T Curve",
            "S Curve"});
            this.cBox_Curve.Location = new System.Drawing.Point(70, 153);
            this.cBox_Curve.Name = "cBox_Curve";
            this.cBox_Curve.Size = new System.Drawing.Size(79, 23);
            this.cBox_Curve.TabIndex = 12;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_AddPP);
            this.groupBox1.Controls.Add(this.cBox_Curve);
            this.groupBox1.Controls.Add(this.tBox_Tdec);
            this.groupBox1.Controls.Add(this.tBox_Tacc);
            this.groupBox1.Controls.Add(this.tBox_MaxVel);
            this.groupBox1.Controls.Add(this.tBox_StrVel);
            this.groupBox1.Controls.Add(this.tBox_Count);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(311, 188);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parameters of Path ";
            // 
            // btn_AddPP
            // 
            this.btn_AddPP.Location = new System.Drawing.Point(186, 130);
            this.btn_AddPP.Name = "btn_AddPP";
            this.btn_AddPP.Size = new System.Drawing.Size(103, 46);
            this.btn_AddPP.TabIndex = 13;
            this.btn_AddPP.Text = "Edit Path Parameters";
            this.btn_AddPP.UseVisualStyleBackColor = true;
            this.btn_AddPP.Click += new System.EventHandler(this.btn_AddPP_Click);
            // 
            // cBox_Type
            // 
            this.cBox_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBox_Type.Enabled = false;
            this.cBox_Type.FormattingEnabled = true;
            this.cBox_Type.Items.AddRange(new object[] {
            "Line",
            "Arc"});
            this.cBox_Type.Location = new System.Drawing.Point(70, 128);
            this.cBox_Type.Name = "cBox_Type";
            this.cBox_Type.Size = new System.Drawing.Size(79, 23);
            this.cBox_Type.TabIndex = 25;
            this.cBox_Type.SelectedIndexChanged += new System.EventHandler(this.cBox_Type_SelectedIndexChanged);
            // 
            // tBox_Cx
            // 
            this.tBox_Cx.Location = new System.Drawing.Point(70, 157);
            this.tBox_Cx.Name = "tBox_Cx";
            this.tBox_Cx.Size = new System.Drawing.Size(79, 25);
            this.tBox_Cx.TabIndex = 24;
            this.tBox_Cx.TextChanged += new System.EventHandler(this.tBox_Cx_TextChanged);
            // 
            // tBox_DistY
            // 
            this.tBox_DistY.Location = new System.Drawing.Point(210, 183);
            this.tBox_DistY.Name = "tBox_DistY";
            this.tBox_DistY.Size = new System.Drawing.Size(79, 25);
            this.tBox_DistY.TabIndex = 23;
            this.tBox_DistY.TextChanged += new System.EventHandler(this.tBox_DistY_TextChanged);
            // 
            // tBox_DistX
            // 
            this.tBox_DistX.Location = new System.Drawing.Point(210, 157);
            this.tBox_DistX.Name = "tBox_DistX";
            this.tBox_DistX.Size = new System.Drawing.Size(79, 25);
            this.tBox_DistX.TabIndex = 22;
            this.tBox_DistX.TextChanged += new System.EventHandler(this.tBox_DistX_TextChanged);
            // 
            // tBox_Cy
            // 
            this.tBox_Cy.Location = new System.Drawing.Point(70, 182);
            this.tBox_Cy.Name = "tBox_Cy";
            this.tBox_Cy.Size = new System.Drawing.Size(79, 25);
            this.tBox_Cy.TabIndex = 21;
            this.tBox_Cy.TextChanged += new System.EventHandler(this.tBox_Cy_TextChanged);
            // 
            // tBox_Ex
            // 
            this.tBox_Ex.Location = new System.Drawing.Point(70, 207);
            this.tBox_Ex.Name = "tBox_Ex";
            this.tBox_Ex.Size = new System.Drawing.Size(79, 25);
            this.tBox_Ex.TabIndex = 20;
            this.tBox_Ex.TextChanged += new System.EventHandler(this.tBox_Ex_TextChanged);
            // 
            // label_Cx
            // 
            this.label_Cx.AutoSize = true;
            this.label_Cx.Location = new System.Drawing.Point(32, 160);
            this.label_Cx.Name = "label_Cx";
            this.label_Cx.Size = new System.Drawing.Size(23, 15);
            this.label_Cx.TabIndex = 19;
            this.label_Cx.Text = "Cx";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 131);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 15);
            this.label8.TabIndex = 18;
            this.label8.Text = "Type";
            // 
            // label_DistY
            // 
            this.label_DistY.AutoSize = true;
            this.label_DistY.Location = new System.Drawing.Point(155, 186);
            this.label_DistY.Name = "label_DistY";
            this.label_DistY.Size = new System.Drawing.Size(40, 15);
            this.label_DistY.TabIndex = 17;
            this.label_DistY.Text = "DistY";
            // 
            // label_DistX
            // 
            this.label_DistX.AutoSize = true;
            this.label_DistX.Location = new System.Drawing.Point(155, 160);
            this.label_DistX.Name = "label_DistX";
            this.label_DistX.Size = new System.Drawing.Size(40, 15);
            this.label_DistX.TabIndex = 16;
            this.label_DistX.Text = "DistX";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(155, 64);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 15);
            this.label11.TabIndex = 15;
            this.label11.Text = "Y-Axis";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(155, 38);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 15);
            this.label12.TabIndex = 14;
            this.label12.Text = "X-Axis";
            // 
            // cBox_Xaxis
            // 
            this.cBox_Xaxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBox_Xaxis.FormattingEnabled = true;
            this.cBox_Xaxis.Location = new System.Drawing.Point(210, 35);
            this.cBox_Xaxis.Name = "cBox_Xaxis";
            this.cBox_Xaxis.Size = new System.Drawing.Size(79, 23);
            this.cBox_Xaxis.Sorted = true;
            this.cBox_Xaxis.TabIndex = 26;
            this.cBox_Xaxis.SelectedIndexChanged += new System.EventHandler(this.cBox_Xaxis_SelectedIndexChanged);
            // 
            // cBox_Yaxis
            // 
            this.cBox_Yaxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBox_Yaxis.FormattingEnabled = true;
            this.cBox_Yaxis.Location = new System.Drawing.Point(210, 59);
            this.cBox_Yaxis.Name = "cBox_Yaxis";
            this.cBox_Yaxis.Size = new System.Drawing.Size(79, 23);
            this.cBox_Yaxis.Sorted = true;
            this.cBox_Yaxis.TabIndex = 27;
            this.cBox_Yaxis.SelectedIndexChanged += new System.EventHandler(this.cBox_Yaxis_SelectedIndexChanged);
            // 
            // label_Cy
            // 
            this.label_Cy.AutoSize = true;
            this.label_Cy.Location = new System.Drawing.Point(32, 186);
            this.label_Cy.Name = "label_Cy";
            this.label_Cy.Size = new System.Drawing.Size(23, 15);
            this.label_Cy.TabIndex = 28;
            this.label_Cy.Text = "Cy";
            // 
            // label_Ey
            // 
            this.label_Ey.AutoSize = true;
            this.label_Ey.Location = new System.Drawing.Point(32, 237);
            this.label_Ey.Name = "label_Ey";
            this.label_Ey.Size = new System.Drawing.Size(23, 15);
            this.label_Ey.TabIndex = 30;
            this.label_Ey.Text = "Ey";
            // 
            // label_Ex
            // 
            this.label_Ex.AutoSize = true;
            this.label_Ex.Location = new System.Drawing.Point(32, 211);
            this.label_Ex.Name = "label_Ex";
            this.label_Ex.Size = new System.Drawing.Size(23, 15);
            this.label_Ex.TabIndex = 29;
            this.label_Ex.Text = "Ex";
            // 
            // label_Dir
            // 
            this.label_Dir.AutoSize = true;
            this.label_Dir.Location = new System.Drawing.Point(29, 262);
            this.label_Dir.Name = "label_Dir";
            this.label_Dir.Size = new System.Drawing.Size(26, 15);
            this.label_Dir.TabIndex = 31;
            this.label_Dir.Text = "Dir";
            // 
            // btn_AddSeg
            // 
            this.btn_AddSeg.Location = new System.Drawing.Point(93, 312);
            this.btn_AddSeg.Name = "btn_AddSeg";
            this.btn_AddSeg.Size = new System.Drawing.Size(126, 38);
            this.btn_AddSeg.TabIndex = 34;
            this.btn_AddSeg.Text = "Add Segment";
            this.btn_AddSeg.UseVisualStyleBackColor = true;
            this.btn_AddSeg.Click += new System.EventHandler(this.btn_AddSeg_Click);
            // 
            // btn_PreviusSeg
            // 
            this.btn_PreviusSeg.Location = new System.Drawing.Point(6, 312);
            this.btn_PreviusSeg.Name = "btn_PreviusSeg";
            this.btn_PreviusSeg.Size = new System.Drawing.Size(87, 38);
            this.btn_PreviusSeg.TabIndex = 35;
            this.btn_PreviusSeg.Text = "<<";
            this.btn_PreviusSeg.UseVisualStyleBackColor = true;
            this.btn_PreviusSeg.Click += new System.EventHandler(this.btn_PreviusSeg_Click);
            // 
            // btn_NextSeg
            // 
            this.btn_NextSeg.Location = new System.Drawing.Point(219, 312);
            this.btn_NextSeg.Name = "btn_NextSeg";
            this.btn_NextSeg.Size = new System.Drawing.Size(87, 38);
            this.btn_NextSeg.TabIndex = 36;
            this.btn_NextSeg.Text = ">>";
            this.btn_NextSeg.UseVisualStyleBackColor = true;
            this.btn_NextSeg.Click += new System.EventHandler(this.btn_NextSeg_Click);
            // 
            // btn_Save2PAC
            // 
            this.btn_Save2PAC.Enabled = false;
            this.btn_Save2PAC.Location = new System.Drawing.Point(219, 32);
            this.btn_Save2PAC.Name = "btn_Save2PAC";
            this.btn_Save2PAC.Size = new System.Drawing.Size(60, 38);
            this.btn_Save2PAC.TabIndex = 37;
            this.btn_Save2PAC.Text = "Save";
            this.btn_Save2PAC.UseVisualStyleBackColor = true;
            this.btn_Save2PAC.Click += new System.EventHandler(this.btn_Save2PAC_Click);
            // 
            // label_SegmentNo
            // 
            this.label_SegmentNo.AutoSize = true;
            this.label_SegmentNo.BackColor = System.Drawing.Color.Red;
            this.label_SegmentNo.Font = new System.Drawing.Font("PMingLiU", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label_SegmentNo.ForeColor = System.Drawing.Color.White;
            this.label_SegmentNo.Location = new System.Drawing.Point(22, 105);
            this.label_SegmentNo.Name = "label_SegmentNo";
            this.label_SegmentNo.Size = new System.Drawing.Size(126, 20);
            this.label_SegmentNo.TabIndex = 38;
            this.label_SegmentNo.Text = "  Segment  1  ";
            // 
            // cBox_Dir
            // 
            this.cBox_Dir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBox_Dir.FormattingEnabled = true;
            this.cBox_Dir.Items.AddRange(new object[] {
            "Cw",
            "CCw"});
            this.cBox_Dir.Location = new System.Drawing.Point(70, 257);
            this.cBox_Dir.Name = "cBox_Dir";
            this.cBox_Dir.Size = new System.Drawing.Size(79, 23);
            this.cBox_Dir.TabIndex = 39;
            // 
            // tBox_Ey
            // 
            this.tBox_Ey.Location = new System.Drawing.Point(70, 232);
            this.tBox_Ey.Name = "tBox_Ey";
            this.tBox_Ey.Size = new System.Drawing.Size(79, 25);
            this.tBox_Ey.TabIndex = 40;
            this.tBox_Ey.TextChanged += new System.EventHandler(this.tBox_Ey_TextChanged);
            // 
            // tBox_PathName
            // 
            this.tBox_PathName.Location = new System.Drawing.Point(106, 41);
            this.tBox_PathName.Name = "tBox_PathName";
            this.tBox_PathName.Size = new System.Drawing.Size(70, 25);
            this.tBox_PathName.TabIndex = 41;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(28, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 15);
            this.label7.TabIndex = 42;
            this.label7.Text = "PathName :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(174, 44);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(44, 15);
            this.label9.TabIndex = 43;
            this.label9.Text = ".kwpts";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tBox_PathName);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.btn_Save2PAC);
            this.groupBox2.Location = new System.Drawing.Point(331, 485);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(304, 80);
            this.groupBox2.TabIndex = 44;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Save Path to PAC ";
            // 
            // btn_ShowFile
            // 
            this.btn_ShowFile.Location = new System.Drawing.Point(1241, 419);
            this.btn_ShowFile.Name = "btn_ShowFile";
            this.btn_ShowFile.Size = new System.Drawing.Size(60, 38);
            this.btn_ShowFile.TabIndex = 47;
            this.btn_ShowFile.Text = "Show File";
            this.btn_ShowFile.UseVisualStyleBackColor = true;
            this.btn_ShowFile.Click += new System.EventHandler(this.btn_ShowFile_Click);
            // 
            // cBox_FTPFile
            // 
            this.cBox_FTPFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBox_FTPFile.FormattingEnabled = true;
            this.cBox_FTPFile.Location = new System.Drawing.Point(1102, 419);
            this.cBox_FTPFile.Name = "cBox_FTPFile";
            this.cBox_FTPFile.Size = new System.Drawing.Size(121, 23);
            this.cBox_FTPFile.TabIndex = 46;
            // 
            // btn_LoadPath
            // 
            this.btn_LoadPath.Location = new System.Drawing.Point(1241, 491);
            this.btn_LoadPath.Name = "btn_LoadPath";
            this.btn_LoadPath.Size = new System.Drawing.Size(60, 38);
            this.btn_LoadPath.TabIndex = 44;
            this.btn_LoadPath.Text = "Load";
            this.btn_LoadPath.UseVisualStyleBackColor = true;
            this.btn_LoadPath.Click += new System.EventHandler(this.btn_LoadPath_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(1159, 518);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(88, 38);
            this.btn_exit.TabIndex = 45;
            this.btn_exit.Text = "Exit";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cBox_group);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.tBox_Ey);
            this.groupBox3.Controls.Add(this.cBox_Dir);
            this.groupBox3.Controls.Add(this.label_SegmentNo);
            this.groupBox3.Controls.Add(this.btn_NextSeg);
            this.groupBox3.Controls.Add(this.btn_PreviusSeg);
            this.groupBox3.Controls.Add(this.btn_AddSeg);
            this.groupBox3.Controls.Add(this.label_Dir);
            this.groupBox3.Controls.Add(this.label_Ey);
            this.groupBox3.Controls.Add(this.label_Ex);
            this.groupBox3.Controls.Add(this.label_Cy);
            this.groupBox3.Controls.Add(this.cBox_Yaxis);
            this.groupBox3.Controls.Add(this.cBox_Xaxis);
            this.groupBox3.Controls.Add(this.cBox_Type);
            this.groupBox3.Controls.Add(this.tBox_Cx);
            this.groupBox3.Controls.Add(this.tBox_DistY);
            this.groupBox3.Controls.Add(this.tBox_DistX);
            this.groupBox3.Controls.Add(this.tBox_Cy);
            this.groupBox3.Controls.Add(this.tBox_Ex);
            this.groupBox3.Controls.Add(this.label_Cx);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label_DistY);
            this.groupBox3.Controls.Add(this.label_DistX);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Location = new System.Drawing.Point(12, 206);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(311, 359);
            this.groupBox3.TabIndex = 46;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Parameters of Segment  ";
            // 
            // cBox_group
            // 
            this.cBox_group.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBox_group.Enabled = false;
            this.cBox_group.FormattingEnabled = true;
            this.cBox_group.Location = new System.Drawing.Point(70, 35);
            this.cBox_group.Name = "cBox_group";
            this.cBox_group.Size = new System.Drawing.Size(79, 23);
            this.cBox_group.Sorted = true;
            this.cBox_group.TabIndex = 43;
            this.cBox_group.SelectedIndexChanged += new System.EventHandler(this.cBox_group_SelectedIndexChanged);
            this.cBox_group.Click += new System.EventHandler(this.cBox_group_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(19, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 15);
            this.label10.TabIndex = 42;
            this.label10.Text = "Group";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btn_Right
            // 
            this.btn_Right.Location = new System.Drawing.Point(160, 57);
            this.btn_Right.Name = "btn_Right";
            this.btn_Right.Size = new System.Drawing.Size(39, 32);
            this.btn_Right.TabIndex = 48;
            this.btn_Right.Text = "→";
            this.btn_Right.UseVisualStyleBackColor = true;
            this.btn_Right.Click += new System.EventHandler(this.btn_Right_Click);
            // 
            // btn_Left
            // 
            this.btn_Left.Location = new System.Drawing.Point(38, 57);
            this.btn_Left.Name = "btn_Left";
            this.btn_Left.Size = new System.Drawing.Size(39, 32);
            this.btn_Left.TabIndex = 49;
            this.btn_Left.Text = "←";
            this.btn_Left.UseVisualStyleBackColor = true;
            this.btn_Left.Click += new System.EventHandler(this.btn_Left_Click);
            // 
            // btn_Up
            // 
            this.btn_Up.Location = new System.Drawing.Point(97, 20);
            this.btn_Up.Name = "btn_Up";
            this.btn_Up.Size = new System.Drawing.Size(39, 32);
            this.btn_Up.TabIndex = 50;
            this.btn_Up.Text = "↑";
            this.btn_Up.UseVisualStyleBackColor = true;
            this.btn_Up.Click += new System.EventHandler(this.btn_Up_Click);
            // 
            // btn_Down
            // 
            this.btn_Down.Location = new System.Drawing.Point(97, 94);
            this.btn_Down.Name = "btn_Down";
            this.btn_Down.Size = new System.Drawing.Size(39, 32);
            this.btn_Down.TabIndex = 51;
            this.btn_Down.Text = "↓";
            this.btn_Down.UseVisualStyleBackColor = true;
            this.btn_Down.Click += new System.EventHandler(this.btn_Down_Click);
            // 
            // txt_MoveDistance
            // 
            this.txt_MoveDistance.Location = new System.Drawing.Point(83, 60);
            this.txt_MoveDistance.Name = "txt_MoveDistance";
            this.txt_MoveDistance.Size = new System.Drawing.Size(71, 25);
            this.txt_MoveDistance.TabIndex = 52;
            this.txt_MoveDistance.Text = "0";
            this.txt_MoveDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_Ratio
            // 
            this.txt_Ratio.Location = new System.Drawing.Point(330, 43);
            this.txt_Ratio.Name = "txt_Ratio";
            this.txt_Ratio.Size = new System.Drawing.Size(33, 25);
            this.txt_Ratio.TabIndex = 53;
            this.txt_Ratio.Text = "100";
            this.txt_Ratio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Ratio.TextChanged += new System.EventHandler(this.txt_Ratio_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(369, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(19, 15);
            this.label13.TabIndex = 56;
            this.label13.Text = "%";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.txt_Ratio);
            this.groupBox4.Controls.Add(this.txt_MoveDistance);
            this.groupBox4.Controls.Add(this.btn_Down);
            this.groupBox4.Controls.Add(this.btn_Up);
            this.groupBox4.Controls.Add(this.btn_Left);
            this.groupBox4.Controls.Add(this.btn_Right);
            this.groupBox4.Location = new System.Drawing.Point(641, 430);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(509, 135);
            this.groupBox4.TabIndex = 57;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Location &&  Ratio";
            // 
            // pBox_path
            // 
            this.pBox_path.BackColor = System.Drawing.Color.Black;
            this.pBox_path.Location = new System.Drawing.Point(641, 20);
            this.pBox_path.Name = "pBox_path";
            this.pBox_path.Size = new System.Drawing.Size(582, 393);
            this.pBox_path.TabIndex = 47;
            this.pBox_path.TabStop = false;
            // 
            // MovePath
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1313, 569);
            this.Controls.Add(this.btn_ShowFile);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.cBox_FTPFile);
            this.Controls.Add(this.btn_LoadPath);
            this.Controls.Add(this.pBox_path);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lBox_Path);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MovePath";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MovePath";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_path)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
