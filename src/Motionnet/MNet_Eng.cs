/*
 * Declares C# entry points into the native MNet.dll library so managed code can reach devices
 * addressed by a ring number and, for most calls, a slave IP. Each method is a static extern bound
 * by DllImport to the export named in its EntryPoint, and the C# name is that export with a CS_
 * prefix in place of its leading underscore. Plain arguments go by value, while ref arguments give
 * the native function the address of a caller variable that it reads or fills. Beyond the library
 * name the class holds no fields, so nothing is carried between calls on the managed side, and
 * each method only passes back the native Int16 result.
 */
using System;
using System.Runtime.InteropServices;

namespace Motionnet
{
    /// <summary>
    /// The class is not static but has no instance members, so it is used through the type name, as
    /// in MNet_Eng.CS_mnet_read_port(ring, ip, port), and creating an instance gains nothing.
    /// Nothing here checks the Int16 results, so each caller has to test them. When MNet.dll cannot
    /// be found, the runtime throws DllNotFoundException at the first call that needs it. When a
    /// named export is absent, the runtime throws EntryPointNotFoundException, and it does so only
    /// when that method is first called, not when the class loads.
    /// </summary>
    public class MNet_Eng
    {
        /// <summary>
        /// Every DllImport attribute in the class reads this constant. Changing it points all
        /// bindings at another library file at once. No path is given, so the runtime finds the
        /// file through its normal native library search, and it loads it lazily on the first
        /// extern call.
        /// </summary>
        private const string DLLName = "MNet.dll";

        /// <summary>
        /// Takes no arguments, so the Int16 return value is the only thing the caller gets back.
        /// Any other outcome of the call stays on the native side and is not visible through this
        /// signature.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_ext_find_ini_ring")]
        public static extern Int16 CS_mnet_ext_find_ini_ring();

        /// <summary>
        /// RingNo is a Byte here, like in the next binding, while most later bindings take RingNo
        /// as UInt16. A ring number held as UInt16 must be cast explicitly before it is passed
        /// here, and only values 0 to 255 fit. RingAPAddr and PLDAddr are passed as 32-bit unsigned
        /// values and CardType as one byte, all by value, so the native code cannot change the
        /// caller's copies.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_ext_set_ring")]
        public static extern Int16 CS_mnet_ext_set_ring(Byte RingNo, UInt32 RingAPAddr, UInt32 PLDAddr, Byte CardType);

        /// <summary>
        /// BaudRate is a Byte, so it can carry only 0 to 255. A literal rate such as 115200 cannot
        /// be passed as it stands, and an unchecked cast from a larger integer would keep just its
        /// low 8 bits.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_ext_set_baudrate")]
        public static extern Int16 CS_mnet_ext_set_baudrate(Byte RingNo, Byte BaudRate);

        /// <summary>
        /// Only the ring and slave numbers go in, and there are no ref parameters, so whatever this
        /// call learns reaches the caller through the Int16 return alone.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_get_slave_info")]
        public static extern Int16 CS_mnet_get_slave_info(UInt16 RingNo, UInt16 SlaveIP);

        /// <summary>
        /// Ver is passed by ref, so the native function gets a pointer to the caller's byte, and
        /// its write shows up in that variable after the call. C# requires the variable to be
        /// definitely assigned before it is passed by ref, so callers initialise it, for example to
        /// 0. The value is worth reading only after the Int16 result has been checked.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_get_g91_version")]
        public static extern Int16 CS_mnet_get_g91_version(UInt16 RingNo, UInt16 SlaveIP, ref Byte Ver);
        /// <summary>
        /// 讀入 port value
        /// </summary>
        /// <param name="RingNo">ring number</param>
        /// <param name="SlaveIP">IP Address</param>
        /// <param name="PortNo">port number</param>
        /// <returns>port 的值</returns>
        [DllImport(DLLName, EntryPoint = "_mnet_read_port")]
        public static extern Int16 CS_mnet_read_port(UInt16 RingNo, UInt16 SlaveIP, Byte PortNo);

        /// <summary>
        /// 將val 寫入 port
        /// </summary>
        /// <param name="RingNo">ring number</param>
        /// <param name="SlaveIP">IP Address</param>
        /// <param name="PortNo">port number</param>
        /// <param name="Val">value to write</param>
        /// <returns>MNET_NO_ERROR</returns>
        [DllImport(DLLName, EntryPoint = "_mnet_write_port")]
        public static extern Int16 CS_mnet_write_port(UInt16 RingNo, UInt16 SlaveIP, Byte PortNo, Byte Val);

        /// <summary>
        /// 讀區域記憶體的值
        /// </summary>
        /// <param name="RingNo">ring number</param>
        /// <param name="offset">要讀值的 address offset 0~64K</param>
        /// <returns>讀值回來的的區域記憶體的值 </returns>
        [DllImport(DLLName, EntryPoint = "_mnet_read_mem")]
        public static extern Int16 CS_mnet_read_mem(UInt16 RingNo, UInt16 offset);

        /// <summary>
        /// 將val 寫入區域記憶體
        /// </summary>
        /// <param name="RingNo">ring number</param>
        /// <param name="offset">要寫值的 address offset 0~64K </param>
        /// <param name="Val">寫入的值</param>
        /// <returns>MNET_NO_ERROR </returns>
        [DllImport(DLLName, EntryPoint = "_mnet_write_mem")]
        public static extern Int16 CS_mnet_write_mem(UInt16 RingNo, UInt16 offset, UInt16 Val);

        /// <summary>
        /// 讀入g91的區域暫存器0 的值
        /// </summary>
        /// <param name="RingNo">ring number</param>
        /// <param name="Val">讀值回來的 g91 的區域暫存器0 的值</param>
        /// <returns>MNET_NO_ERROR </returns>
        [DllImport(DLLName, EntryPoint = "_mnet_read_g91_renv0")]
        public static extern Int16 CS_mnet_read_g91_renv0(UInt16 RingNo, ref UInt16 Val);
        /// <summary>
        /// 將val 的值寫入g91 的區域暫存器 0
        /// </summary>
        /// <param name="RingNo">ring number</param>
        /// <param name="Val"> g91的區域暫存器0 所要寫入的值</param>
        [DllImport(DLLName, EntryPoint = "_mnet_write_g91_renv0")]
        public static extern Int16 CS_mnet_write_g91_renv0(UInt16 RingNo, UInt16 Val);

        /// <summary>
        /// WriteData and ReadData are each marshalled as a pointer to a single UInt16. To exchange
        /// more than one word, a caller passes ref to the first element of an array, as in ref
        /// buf[0]. The UInt16 array is blittable, so it stays pinned for the call and the native
        /// side works on the array's own memory. Whatever WriteCnt and ReadCnt describe must fit in
        /// the memory that starts at the passed element. Passing a lone local variable is only
        /// enough for a one-element transfer.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_msg_communication")]
        public static extern Int16 CS_mnet_msg_communication(UInt16 RingNo, UInt16 SlaveIP, ref UInt16 WriteData, UInt16 WriteCnt, ref UInt16 ReadData, UInt16 ReadCnt);

        /// <summary>
        /// A register value is split into two 16-bit halves. For a 32-bit value such as 0x00012345,
        /// Low = (UInt16)(v &amp; 0xFFFF) = 0x2345 and High = (UInt16)(v &gt;&gt; 16) = 0x0001.
        /// CmdNo is passed through unchanged.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1_write_asic_reg")]
        public static extern Int16 CS_mnet_m1_write_asic_reg(UInt16 RingNo, UInt16 SlaveIP, UInt16 CmdNo, UInt16 Low, UInt16 High);

        /// <summary>
        /// This is the read counterpart of the write binding above, and it fills Low and High
        /// through two separate ref pointers. A caller that wants one number rebuilds it as
        /// ((UInt32)High &lt;&lt; 16) | Low. With High 0x0001 and Low 0x2345 this gives 0x00012345.
        /// Both variables must be assigned before the call.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1_read_asic_reg")]
        public static extern Int16 CS_mnet_m1_read_asic_reg(UInt16 RingNo, UInt16 SlaveIP, UInt16 CmdNo, ref UInt16 Low, ref UInt16 High);

        /// <summary>
        /// Value is one byte, so at most eight GPIO bits can be written in a single call, and all
        /// eight are sent together rather than one bit at a time.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1_write_gpio")]
        public static extern Int16 CS_mnet_m1_write_gpio(UInt16 RingNo, UInt16 SlaveIP, Byte Value);

        /// <summary>
        /// Reads the same byte-wide GPIO state through a ref Byte. Testing a single bit afterwards,
        /// for example bit 3, is (Value &amp; 0x08) != 0.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1_read_gpio")]
        public static extern Int16 CS_mnet_m1_read_gpio(UInt16 RingNo, UInt16 SlaveIP, ref Byte Value);

        /********************************************************************************/
        /*  M161/M164 g91 F_CMD_GET_FH command                                          */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_m1_get_FH")]
        public static extern Int16 CS_mnet_m1_get_FH(UInt16 RingNo, UInt16 DeviceIP, ref double FH, ref double SoftFH);

        /********************************************************************************/
        /*  M161/M164 g91 F_CMD_GET_RMV command                                         */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_m1_get_rmv")]
        public static extern Int16 CS_mnet_m1_get_rmv(UInt16 RingNo, UInt16 DeviceIP, ref double RMV, ref double SoftRMV);

        /// <summary>
        /// on_off is a UInt16, not a bool, so no bool marshalling takes place. The native function
        /// receives exactly the integer the caller passes.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1_fix_RMG")]
        public static extern Int16 CS_mnet_m1_fix_RMG(UInt16 RingNo, UInt16 SlaveIP, UInt16 on_off);
        
        /********************************************************************************/
        /*  M30 g92 M30_CMD_WR_ASIC_CMD command                                         */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_write_asic_cmd")]
        public static extern Int16 CS_mnet_m1a_write_asic_cmd(UInt16 RingNo, UInt16 SlaveIP, UInt16 Cmd);

        /********************************************************************************/
        /*  M30 g92 M30_CMD_WR_ASIC_IND_REG command                                     */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_write_asic_reg_ushort")]
        public static extern Int16 CS_mnet_m1a_write_asic_reg_ushort(UInt16 RingNo, UInt16 SlaveIP, UInt16 RegIdx, UInt16 Low, UInt16 High);


        /// <summary>
        /// This binding and the ushort form above take the same RingNo, SlaveIP and RegIdx but
        /// differ in how the data is packed: one 32-bit Data here against Low and High words there.
        /// The ulong in the name belongs to the native export. C#'s ulong is 64 bits, so changing
        /// this parameter to match the suffix would pass an argument of a different size than the
        /// binding passes now.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_write_asic_reg_ulong")]
        public static extern Int16 CS_mnet_m1a_write_asic_reg_ulong(UInt16 RingNo, UInt16 SlaveIP, UInt16 RegIdx, UInt32 Data);

        /********************************************************************************/
        /*  M30 g92 M30_CMD_RD_ASIC_IND_REG command                                     */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_read_asic_reg_ushort")]
        public static extern Int16 CS_mnet_m1a_read_asic_reg_ushort(UInt16 RingNo, UInt16 SlaveIP, UInt16 RegIdx, ref UInt16 Low, ref UInt16 High);

        /// <summary>
        /// This is the single-value read that matches the ushort-pair read above. Data is a ref
        /// UInt32 that the native function fills, so callers do not have to recombine halves. Like
        /// every ref argument in this class, it must be assigned before the call, and it should be
        /// used only after the Int16 result has been checked.
        /// </summary>
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_read_asic_reg_ulong")]
        public static extern Int16 CS_mnet_m1a_read_asic_reg_ulong(UInt16 RingNo, UInt16 SlaveIP, UInt16 RegIdx, ref UInt32 Data);

        /********************************************************************************/
        /*  M30 g92 M30_CMD_WR_GPIO command                                             */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_write_gpio")]
        public static extern Int16 CS_mnet_m1a_write_gpio(UInt16 RingNo, UInt16 SlaveIP, Byte Value);

        /********************************************************************************/
        /*  M30 g92 M30_CMD_RD_GPIO command                                             */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_read_gpio")]
        public static extern Int16 CS_mnet_m1a_read_gpio(UInt16 RingNo, UInt16 SlaveIP, ref Byte Value);

        /********************************************************************************/
        /*  M30 g91 DUMP_REGISTERS command                                              */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_dump_registers")]
        public static extern Int16 CS_mnet_m1a_dump_registers(UInt16 RingNo, UInt16 SlaveIP);

        /********************************************************************************/
        /*  M30 g92 M30_CMD_CHECK_INT command                                           */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_check_int")]
        public static extern Int16 CS_mnet_m1a_check_int(UInt16 RingNo, UInt16 SlaveIP, ref Byte IntStatus);

        /********************************************************************************/
        /*  M30 g92 M30_CMD_GET_SERR command                                            */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_get_serr")]
        public static extern Int16 CS_mnet_m1a_get_serr(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 ErrorStatus);

        /********************************************************************************/
        /*  M30 g92 M30_CMD_GET_SEVT command                                            */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_get_sevt")]
        public static extern Int16 CS_mnet_m1a_get_sevt(UInt16 RingNo, UInt16 SlaveIP, ref UInt32 EventStatus);

        /********************************************************************************/
        /*  M30 g92 M30_CMD_SET_INT_FACTOR command                                      */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_set_int_factor")]
        public static extern Int16 CS_mnet_m1a_set_int_factor(UInt16 RingNo, UInt16 SlaveIP, UInt32 int_factor);

        /********************************************************************************/
        /*  M30 g92 M30_CMD_GET_EEPROM_DATA command                                     */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_m1a_get_EEPROM_data")]
        public static extern Int16 CS_mnet_m1a_get_EEPROM_data(UInt16 RingNo, UInt16 SlaveIP, ref ElviZa.ST_EEPROM eeprom);

        /***********************G90 PLD T7 P5 G91 Command Function (Start)**************************/


        /********************************************************************************/
        /*  M30 g91 M30_CMD_READ_CPLD command                                           */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_m4_read_cpld")]
        public static extern Int16 CS_mnet_m4_read_cpld(UInt16 RingNo, UInt16 SlaveIP, UInt16 offset, ref UInt16 Data);

        /********************************************************************************/
        /*  M30 g90 M30_CMD_WRITE_CPLD command                                          */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_m4_write_cpld")]
        public static extern Int16 CS_mnet_m4_write_cpld(UInt16 RingNo, UInt16 SlaveIP, UInt16 offset, UInt16 Data);
        
        /********************************************************************************/
        /*  M30 g90 M30_CMD_WR_ASIC_REG command                                         */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_m4_write_asic_reg")]
        public static extern Int16 CS_mnet_m4_write_asic_reg(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 Reg, UInt32 Data);

        /********************************************************************************/
        /*  M30 g90 M30_CMD_RD_ASIC_REG command                                         */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_m4_read_asic_reg")]
        public static extern Int16 CS_mnet_m4_read_asic_reg(UInt16 RingNo, UInt16 SlaveIP, UInt16 AxisNo, UInt16 Reg, ref UInt32 Data);
        
        /********************************************************************************/
        /*  M30 g91 AI8_SET_REFERENCE command                                           */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_ai8_set_reference")]
        public static extern Int16 CS_mnet_ai8_set_reference(UInt16 RingNo, UInt16 SlaveIP, byte Data);

        /********************************************************************************/
        /*  M30 g91 AI8_WRITE_EEPROM command                                            */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_ai8_write_EEPROM")]
        public static extern Int16 CS_mnet_ai8_write_EEPROM(UInt16 RingNo, UInt16 SlaveIP, UInt16 Addr, Byte Data);
        
        /********************************************************************************/
        /*  M30 g91 AI8_READ_EEPROM command                                             */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_ai8_read_EEPROM")]
        public static extern Int16 CS_mnet_ai8_read_EEPROM(UInt16 RingNo, UInt16 SlaveIP, UInt16 Addr, ref byte Data);
        
        /********************************************************************************/
        /*  M155 g92 AO4_RESET_CMD_FIFO command                                         */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_ao4_reset_cmd_FIFO")]
        public static extern Int16 CS_mnet_ao4_reset_cmd_FIFO(UInt16 RingNo, UInt16 SlaveIP);
        
        /********************************************************************************/
        /*  M155 g91 AO4_RESET_TIMESTAMP command                                        */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_ao4_reset_timestamp")]
        public static extern Int16 CS_mnet_ao4_reset_timestamp(UInt16 RingNo, UInt16 SlaveIP);

        
        /********************************************************************************/
        /*  M155 g91 AO4_LOAD_ADJUSTMENT_SYNTEK command                                 */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_ao4_load_adjustment_syntek")]
        public static extern Int16 CS_mnet_ao4_load_adjustment_syntek(UInt16 RingNo, UInt16 SlaveIP);
        
        /********************************************************************************/
        /*  M155 g91 AO4_LOAD_ADJUSTMENT_USER command                                   */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_ao4_load_adjustment_user")]
		public static extern Int16 CS_mnet_ao4_load_adjustment_user(UInt16 RingNo, UInt16 SlaveIP);

		/********************************************************************************/
		/*  M155 g91 AO4_SAVE_ADJUSTMENT_SYNTEK command                                 */
		/********************************************************************************/
		[DllImport(DLLName, EntryPoint = "_mnet_ao4_save_adjustment_syntek")]
		public static extern Int16 CS_mnet_ao4_save_adjustment_syntek(UInt16 RingNo, UInt16 SlaveIP);

		/********************************************************************************/
		/*  M155 g91 AO4_SAVE_ADJUSTMENT_USER command                                   */
		/********************************************************************************/
		[DllImport(DLLName, EntryPoint = "_mnet_ao4_save_adjustment_user")]
		public static extern Int16 CS_mnet_ao4_save_adjustment_user(UInt16 RingNo, UInt16 SlaveIP);

		/********************************************************************************/
		/*  M155 g91 AO4_ERASE_FLASH command                                            */
		/********************************************************************************/
		[DllImport(DLLName, EntryPoint = "_mnet_ao4_erase_flash")]
		public static extern Int16 CS_mnet_ao4_erase_flash(UInt16 RingNo, UInt16 SlaveIP);

		/********************************************************************************/
		/*  M155 g91 AO4_WRITE_REGISTER command                                         */
		/********************************************************************************/
		[DllImport(DLLName, EntryPoint = "_mnet_ao4_write_register")]
		public static extern Int16 CS_mnet_ao4_write_register(UInt16 RingNo, UInt16 SlaveIP, Byte Cmd,
				UInt16 Data1, UInt16 Data2, UInt16 Data3, UInt16 Data4);
		
		/********************************************************************************/
		/*  M155 g91 AO4_Read_Register command                                          */
		/********************************************************************************/
		[DllImport(DLLName, EntryPoint = "_mnet_ao4_Read_Register")]
		public static extern Int16 CS_mnet_ao4_Read_Register(UInt16 RingNo, UInt16 SlaveIP, Byte Cmd, ref UInt16 Low, ref UInt16 High);

		/********************************************************************************/
		/*  M155 g91 AO4_Write_DA command                                     */
		/********************************************************************************/
		[DllImport(DLLName, EntryPoint = "_mnet_ao4_write_AD5764_register")]
		public static extern Int16 CS_mnet_ao4_write_AD5764_register(UInt16 RingNo, UInt16 SlaveIP,
				byte RegType, byte Channel, UInt16 WriteData);
		
		/********************************************************************************/
		/*  M155 g91 AO4_Read_DA command                                      */
		/********************************************************************************/
		[DllImport(DLLName, EntryPoint = "_mnet_ao4_read_AD5764_register")]
		public static extern Int16 CS_mnet_ao4_read_AD5764_register(UInt16 RingNo, UInt16 SlaveIP,
				byte RegType, byte Channel, ref short ReadData);

        /********************************************************************************/
        /*  M155 g91 AO4_WRITE_ARM_FUNCTION                                             */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_ao4_write_ARM_function")]
        public static extern Int16 CS_mnet_ao4_write_ARM_function(UInt16 RingNo, UInt16 SlaveIP, Byte Func, UInt16 Param1, UInt16 Param2, UInt16 Param3, UInt16 Param4);

        /********************************************************************************/
        /*  M155 g91 AO4_Read_ARM_function                                            */
        /********************************************************************************/
        [DllImport(DLLName, EntryPoint = "_mnet_ao4_read_ARM_function")]
        public static extern Int16 CS_mnet_ao4_read_ARM_function(UInt16 RingNo, UInt16 SlaveIP, Byte Func, ref UInt16 ReadData);
    }
}
