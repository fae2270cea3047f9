/*
 * Base class for modules reached through a G180 gateway. It exposes the module's entry in the
 * gateway's config table as property-grid properties. That entry is looked up under the id given
 * at construction. Most getters re-read the table on each access, and most setters write straight
 * back into it, with the TypeCode setter validating first. SetConfiguration packs the current
 * values into one configuration command, allowed only in INITIAL mode, waits, and returns the
 * gateway's error code. The value methods here are empty and are overridden by module classes.
 */
using System.ComponentModel;
using System;
using ElviZa;
using DynamicProperty;

namespace Motionnet
{
    public class Slave_Gate : SLAVE
    {
        /// <summary>
        /// Private to this class. Derived classes keep their own reference to the same gateway.
        /// </summary>
        G180 m_g180 = null;
        ElviZa.IMNet M;
        private Int16 ret;
        protected String m_name;
        /// <summary>
        /// Key into m_g180.config for every property, fixed at construction. Setting ID does not
        /// change it.
        /// </summary>
        private ushort old_id;
        /// <summary>
        /// The m_ fields from here down hold the value from the last get or set. Getters overwrite
        /// them from the config table.
        /// </summary>
        protected TYPECODE m_typecode;
        protected FILTER m_filter;
        protected FAST m_fast;
        protected FORMAT m_format;
        protected CHECKSUM m_checksum;
        protected PARITY m_parity;
        
        protected Byte m_switch;
        /// <summary>
        /// Mode read from the gateway. Derived classes refresh it before each device call and
        /// compare it with RUNNING.
        /// </summary>
        protected int m_mode;

        /// <summary>
        /// Backing field for Gate_Ring. No code in this class assigns it apart from that setter.
        /// </summary>
        private UInt16 G_Ring;

        byte[] AID = new byte[8];
        uint[] Value = new uint[] { 0, 0, 0, 0, 0, 0, 0, 1, 0x00, 0x00 };
        
        /// <summary>
        /// Starting value only. The first Baudrate get replaces it with the table value.
        /// </summary>
        protected BAUDRATE m_baudrate = BAUDRATE.b115200;
        public Slave_Gate(ElviZa.IMNet m, G180 g180, UInt16 id, UInt32 mask, String nodename)
            : base(m, g180, id, mask, nodename)
        {
            m_g180 = g180;
            M = m;
            this.old_id = id;
        }

        [Browsable(false)]
        public override ushort Ring
        {
            // Read-only and hidden from the property grid. It returns the inherited m_Ring.
            get { return m_Ring; }
        }
       
        [Browsable(false)]
        public UInt16 Gate_Ring
        {
            get { return G_Ring; }
            set { G_Ring = value; }
        }

        [Browsable(false)]
        public override ushort IP
        {
            get { return m_IP; }
        }

        [Browsable(false)]
        public override String Type
        {
            // Always null, so no type text is shown for gateway modules.
            get { return null; }
        }
        
        [Category("Configuration"), Description("Station Number"), Browsable(true)]
        public virtual UInt16 ID
        {
            get { return m_id; }
            set 
            {
                // The new station number is only staged in NewID of the entry under old_id. m_id
                // changes at once, but the config table is still read under old_id.
                m_g180.config[old_id].NewID = (byte)value;
                m_id = value; 
            }
        }

        [Category("Configuration"), Description("Name of module")]
        public virtual String ModuleName
        {
            // The first character of M_Name picks the prefix: 4, 7 or 9. Any other first character
            // returns the previous m_name, which is null until one of those cases has run. An
            // empty M_Name makes Substring throw.
            get
            {
                if (m_g180.config[old_id].M_Name.Substring(0, 1) == "4")
                {
                    m_name = "ADAM-" + m_g180.config[old_id].M_Name;
                }
                else if (m_g180.config[old_id].M_Name.Substring(0, 1) == "7")
                {
                    m_name = "I-" + m_g180.config[old_id].M_Name;
                }
                else if (m_g180.config[old_id].M_Name.Substring(0, 1) == "9")
                {
                    m_name = "EX-" + m_g180.config[old_id].M_Name;
                }
                return m_name;
            }
        }

        [Category("Configuration"), Description("Baudrate")]
        public virtual BAUDRATE Baudrate
        {
            // The enum is stored as its index byte, b1200=0 through b115200=7. SetConfiguration
            // adds 3 to that index before sending it.
            get
            {
                m_baudrate = (BAUDRATE)m_g180.config[old_id].Baudrate;
                return m_baudrate;
            }
            set
            {
                m_baudrate = value;
                m_g180.config[old_id].Baudrate = (byte)m_baudrate;
            }
        }

        [Category("Configuration"), Description("the analog output(intput) type setting,please reference the manual of the maker ")]
        public virtual TYPECODE TypeCode
        {
            // The getter replaces m_typecode with the table byte. That field is what
            // SetConfiguration later sends.
            get
            {
                m_typecode = (TYPECODE)m_g180.config[old_id].Typecode;
                return m_typecode;
            }
            set
            {
                m_typecode = value;


                // Validation is keyed on characters 2 and 3 of the module name, so the name must
                // have at least four characters. A rejected value in m_typecode is put back to the
                // byte the config table keeps, so SetConfiguration sends that byte.
                switch (m_g180.config[old_id].M_Name.Substring(2, 2))
                {
                    case "11":
                    case "16":
                        if (m_typecode > TYPECODE.TC06)
                        {
                            m_typecode = (TYPECODE)m_g180.config[old_id].Typecode;
                            System.Windows.Forms.MessageBox.Show(string.Format("This type can't be set on \"{0}\"!!", m_g180.config[old_id].M_Name), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); 
                            return; 
                        }
                        break;
                    case "12":
                    case "14":
                        // Names with "12" or "14" accept only TC08 to TC0D. Comparisons use the
                        // numeric codes.
                        if (m_typecode > TYPECODE.TC0D || m_typecode < TYPECODE.TC08)
                        {
                            m_typecode = (TYPECODE)m_g180.config[old_id].Typecode;
                            System.Windows.Forms.MessageBox.Show(string.Format("This type can't be set on \"{0}\"!!", m_g180.config[old_id].M_Name), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            return;
                        }
                        break;
                    case "21":
                    case "22":
                        // Names with "21" or "22" accept only TC30 to TC3F.
                        if (m_typecode > TYPECODE.TC3F || m_typecode < TYPECODE.TC30)
                        {
                            m_typecode = (TYPECODE)m_g180.config[old_id].Typecode;
                            System.Windows.Forms.MessageBox.Show(string.Format("This type can't be set on \"{0}\"!!", m_g180.config[old_id].M_Name), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            return; 
                        }
                        break;
                    case "13":
                    case "15":
                    case "33":
                        // Names with "13", "15" or "33" accept either TC20 to TC2F or TC80 to
                        // TC83. Names matching no case skip this first check.
                        if ((m_typecode > TYPECODE.TC2F || m_typecode < TYPECODE.TC20) && (m_typecode < TYPECODE.TC80 || m_typecode > TYPECODE.TC83))
                        {
                            m_typecode = (TYPECODE)m_g180.config[old_id].Typecode;
                            System.Windows.Forms.MessageBox.Show(string.Format("This type can't be set on \"{0}\"!!", m_g180.config[old_id].M_Name), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            return; 
                        }
                        break;
                }
                                
                // Second check, on character 2 alone. For 4, 5 or 6 only TC40 is accepted, and
                // both paths return before the table is written. In that case only m_typecode
                // holds the value.
                switch (m_g180.config[old_id].M_Name.Substring(2, 1))
                {
                    case "4":
                    case "5":
                    case "6":
                        if (m_typecode != TYPECODE.TC40) { System.Windows.Forms.MessageBox.Show(string.Format("{0} only can be set at \"0x40\"!!", m_g180.config[old_id].M_Name), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); m_typecode = (TYPECODE)m_g180.config[old_id].Typecode; }
                        return;
                    // Only names whose character 2 is not 4, 5 or 6 reach this store into the
                    // config table.
                    default: m_g180.config[old_id].Typecode = (byte)m_typecode; break;                                              
                }                
            }
        }

        [Category("Configuration"), Description("Filter")]
        public virtual FILTER Filter
        {
            // Filter and Fast both read from and write straight to the table entry without
            // validation.
            get
            {
                m_filter = (FILTER)m_g180.config[old_id].Filter;
                return m_filter;
            }
            set
            {
                m_filter = value;
                m_g180.config[old_id].Filter = (byte)m_filter; ;
            }
        }

        [Category("Configuration"), Description("Fast")]
        public virtual FAST Fast
        {
            get
            {
                m_fast = (FAST)m_g180.config[old_id].Fast;
                return m_fast;
            }
            set
           {
               m_fast = value;
               m_g180.config[old_id].Fast = (byte)m_fast; ;
           }
        }

        [Category("Configuration"), Description("Format")]
        public virtual FORMAT Format
        {
            // Format, Checksum and Parity have no setters, so they show the table values only.
            get
            {
                m_format = (FORMAT)m_g180.config[old_id].Format;
                return m_format;
            }
        }

        [Category("Configuration"), Description("the RS485's Parameter")]
        public virtual CHECKSUM Checksum
        {
            get
            {
                m_checksum = (CHECKSUM)m_g180.config[old_id].Checksum;
                return m_checksum;
            }
        }

        [Category("Configuration"), Description("the RS485's Parameter")]
        public virtual PARITY Parity
        {
            get
            {
                m_parity = (PARITY)m_g180.config[old_id].Parity;
                return m_parity;
            }
        }    

        [Category("Configuration"), Description("the polling rate,0:no polling,1:1/10ms,100:1/(10*100ms),etc...,maximum(255): 1/(10*255ms)")]
        public virtual Byte Switch
        {
            get 
            {
                m_switch = m_g180.config[old_id].Switch;
                return m_switch; 
            }
            set
            {
                // The device call uses the gateway's own ring and IP and runs in any mode. The
                // table is updated whatever the call returns.
                m_switch = value;
                // Every byte value, 255 included, reaches the device call and the local config.
                ret = m_MNet.mnet_g180_set_switch(m_g180.Ring, m_g180.IP, old_id, m_switch);
                m_g180.config[old_id].Switch = m_switch;
            }
        }

        [Browsable(false)]
        public virtual int Mode
        {
            // Reads the gateway mode on each access and caches it in m_mode.
            get
            {
                m_mode = m_g180.Mode;
                return m_mode;
            }
        }

        /// <summary>
        /// Empty hooks. The base class does nothing for any module without an override.
        /// </summary>
        public virtual void GetValue(ushort id)
        {
            
        }

        public virtual void GetTypeValue(ushort id,Byte type)
        {

        }

        public virtual void SetValue(ushort id, ushort channels, uint Value)
        {
            
        }

        public virtual void SetTypeValue(ushort id, Byte type, ushort channels, double datav)
        {

        }
        public virtual Byte SetConfiguration()
        {
             // Configuration is allowed only in INITIAL mode. In any other mode the fixed code
             // 0x33 is returned and nothing is sent.
             if (m_g180.Mode != (int)MotionControllers.INITIAL) { return 0x33; }

             Byte Sno, Baud, Type, fIP;
             Byte AddCMD3 = 0x00;
             Byte ECode = 0;

             // Uses ID, which is m_id and so reflects any new station number already set.
             Sno = (Byte)ID;
             // For example, b9600 has index 3, so 6 is sent.
             Baud = (Byte)(Baudrate+0x03);
             // Reads the m_typecode field, not the TypeCode property. It holds the last TypeCode
             // get or set, or TC00 if neither has happened.
             Type = (Byte)m_typecode;
             fIP = 0x00;
             // Filter goes in bit 7, Checksum in bit 6, Fast in bit 5 and Format in the low bits.
             // The fields do not overlap, so the additions act as OR. For example, f50Hz, Enable,
             // Normal and HEX give 0x80+0x40+0+2 = 0xC2. Parity is not sent.
             AddCMD3 += (Byte)((int)Filter << 7);
             AddCMD3 += (Byte)((int)Checksum << 6);
             AddCMD3 += (Byte)((int)Fast << 5);
             AddCMD3 += (Byte)(int)Format ;    
    
            // The return value is ignored. Success is judged only by the error code read below.
            m_MNet.mnet_g180_set_configuration(m_g180.Ring, m_g180.IP, fIP, Sno, Type, Baud, AddCMD3);
            // Blocks the calling thread for 200 ms before asking for the error code.
            System.Threading.Thread.Sleep(200);
            m_MNet.mnet_g180_get_error_code(m_g180.Ring, m_g180.IP, 161, ref ECode);
            return ECode;
        }
        #region enum

        [TypeConverter(typeof(EnumTypeConverter))]
        public enum BAUDRATE
        {
            [EnumItem("1200", true, "")]
            b1200,
            [EnumItem("2400", true, "")]
            b2400,
            [EnumItem("4800", true, "")]
            b4800,
            [EnumItem("9600", true, "")]
            b9600,
            [EnumItem("19200", true, "")]
            b19200,
            [EnumItem("38400", true, "")]
            b38400,
            [EnumItem("57600", true, "")]
            b57600,
            [EnumItem("115200", true, "")]
            b115200
        }

        [TypeConverter(typeof(EnumTypeConverter))]
        public enum CHECKSUM
        {
            [EnumItem("Disable", true)]
            Disable = 0,
            [EnumItem("Enable", true, "")]
            Enable = 1
        }

        public enum FAST
        {
            [EnumItem("Normal", true, "")]
            Normal = 0,
            [EnumItem("Fast", true, "")]
            Fast = 1
        }

        [TypeConverter(typeof(EnumTypeConverter))]
        public enum FILTER
        {
            [EnumItem("60Hz", true, "")]
            f60Hz = 0,
            [EnumItem("50Hz", true, "")]
            f50Hz = 1
        }
                   
        public enum FORMAT
        {
            [EnumItem("Engineer Unit Format", true, "")]
            EngineerUnit=0,
            [EnumItem("Percent Format", true, "")]
            Percent=1,
            [EnumItem("2's Complement HEX Format", true, "")]
            HEX=2
        }

        [TypeConverter(typeof(EnumTypeConverter))]
        public enum PARITY
        {
            [EnumItem("N81", true)]
            N81 = 0,
            [EnumItem("E81", true, "")]
            E81 = 1,
            [EnumItem("O81", true, "")]
            O81 = 2,
            [EnumItem("N91", true, "")]
            N91 = 3,
            [EnumItem("N82", true, "")]
            N82 = 4,
            [EnumItem("E82", true, "")]
            E82 = 5,
            [EnumItem("O82", true, "")]
            O82 = 6,
            [EnumItem("N92", true, "")]
            N92 = 7
        }

        [TypeConverter(typeof(EnumTypeConverter))]
        public enum TYPECODE
        {
            [EnumItem("±15mV", true, "")]
            TC00 = 0x00,
            [EnumItem("±50mV", true, "")]
            TC01 = 0x01,
            [EnumItem("±100mV", true, "")]
            TC02 = 0x02,
            [EnumItem("±500mV", true, "")]
            TC03 = 0x03,
            [EnumItem("±1V", true, "")]
            TC04 = 0x04,
            [EnumItem("±2.5V", true, "")]
            TC05 = 0x05,
            [EnumItem("±20mA", true, "")]
            TC06 = 0x06,
            [EnumItem("4 ~ 20mA", true, "")]
            TC07 = 0x07,
            [EnumItem("±10V", true, "")]
            TC08 = 0x08,
            [EnumItem("±5V", true, "")]
            TC09 = 0x09,
            [EnumItem("±1V", true, "")]
            TC0A = 0x0A,
            [EnumItem("±500mV", true, "")]
            TC0B = 0x0B,
            [EnumItem("±150mV", true, "")]
            TC0C = 0x0C,
            [EnumItem("±20mA", true, "")]
            TC0D = 0x0D,
            [EnumItem("Type J Thermocouple[-210~760(℃)]", true, "")]
            TC0E = 0x0E,
            [EnumItem("Type K Thermocouple[-270~1372(℃)]", true, "")]
            TC0F = 0x0F,
            [EnumItem("Type T Thermocouple[-270~400(℃)]", true, "")]
            TC10 = 0x10,
            [EnumItem("Type E Thermocouple[-270~1000(℃)]", true, "")]
            TC11 = 0x11,
            [EnumItem("Type R Thermocouple[0~1768(℃)]", true, "")]
            TC12 = 0x12,
            [EnumItem("Type S Thermocouple[0~1768(℃)]", true, "")]
            TC13 = 0x13,
            [EnumItem("Type B Thermocouple[0~1820(℃)]", true, "")]
            TC14 = 0x14,
            [EnumItem("Type N Thermocouple[-270~1300(℃)]", true, "")]
            TC15 = 0x15,
            [EnumItem("Type C Thermocouple[0~2320(℃)]", true, "")]
            TC16 = 0x16,
            [EnumItem("Type L Thermocouple[-200~800(℃)]", true, "")]
            TC17 = 0x17,
            [EnumItem("Type M Thermocouple[-200~100(℃)]", true, "")]
            TC18 = 0x18,
            [EnumItem("Type L Thermocouple[-200~900(℃)]", true, "")]
            TC19 = 0x19,
            [EnumItem("0 ~ 20mA", true, "")]
            TC1A = 0x1A,
            [EnumItem("±150V", true, "")]
            TC1B = 0x1B,
            [EnumItem("±50V", true, "")]
            TC1C = 0x1C,
            [EnumItem("Pt 100(α=0.00358)[-100~100(℃)]", true, "")]
            TC20 = 0x20,
            [EnumItem("Pt 100,α=0.00358[0~100(℃)]", true, "")]
            TC21 = 0x21,
            [EnumItem("Pt 100,α=0.00358[0~200(℃)]", true, "")]
            TC22 = 0x22,
            [EnumItem("Pt 100,α=0.00358[0~600(℃)]", true, "")]
            TC23 = 0x23,
            [EnumItem("Pt 100,α=0.003916[-100~100(℃)]", true, "")]
            TC24 = 0x24,
            [EnumItem("Pt 100,α=0.003916[0~100(℃)]", true, "")]
            TC25 = 0x25,
            [EnumItem("Pt 100,α=0.003916[0~200(℃)]", true, "")]
            TC26 = 0x26,
            [EnumItem("Pt 100,α=0.003916[0~600(℃)]", true, "")]
            TC27 = 0x27,
            [EnumItem("Nickel 120[-80~100(℃)]", true, "")]
            TC28 = 0x28,
            [EnumItem("Nickel 120[0~100(℃)]", true, "")]
            TC29 = 0x29,
            [EnumItem("Cu 100@0℃,α=0.00421[-20~150(℃)]", true, "")]
            TC2A = 0x2A,
            [EnumItem("Cu 100@25℃,α=0.00427[0~200(℃)]", true, "")]
            TC2B = 0x2B,
            [EnumItem("Cu 1000@0℃,α=0.00421[-20~150(℃)]", true, "")]
            TC2C = 0x2C,
            [EnumItem("Pt 100,α=0.00385[-200~200(℃)]", true, "")]
            TC2D = 0x2D,
            [EnumItem("Pt 100,α=0.00385[-200~200(℃)]", true, "")]
            TC2E = 0x2E,
            [EnumItem("Pt 100,α=0.003916[-200~200(℃)]", true, "")]
            TC2F = 0x2F,
            [EnumItem("0 ~ 20mA", true, "")]
            TC30 = 0x30,
            [EnumItem("4 ~ 20mA", true, "")]
            TC31 = 0x31,
            [EnumItem("0 ~ 10V", true, "")]
            TC32 = 0x32,
            [EnumItem("0V ~ 10V", true, "")]
            TC3F = 0x3F,
            [EnumItem("For DI/O only", true, "")]
            TC40 = 0x40,
            [EnumItem("Pt 100,α=0.00385[-200~600(℃)]", true, "")]
            TC80 = 0x80,
            [EnumItem("Pt 100,α=0.003916[-200~600(℃)]", true, "")]
            TC81 = 0x81,
            [EnumItem("Cu 50@0℃[-50~150(℃)]", true, "")]
            TC82 = 0x82,
            [EnumItem("Nickel 100[-60~180(℃)]", true, "")]
            TC83 = 0x83
        }
        #endregion
    }
}
