/*
 * Represents a G180 slave. The constructor calls Init, which stores the driver's initialization
 * result privately. The parity and checksum properties only keep values in memory. The config and
 * Slave_G fields are exposed for callers to fill. WriteEEPROM saves the module's settings to
 * non-volatile memory and reports the module's resulting error code.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DynamicProperty;
using System.Windows.Forms;

namespace Motionnet
{
    public class G180 : SLAVE
    {
        /// <summary>
        /// Has 17 entries, and each Config's S_Name array starts null until someone assigns it.
        /// </summary>
        public G180.Config[] config = new G180.Config[17];
        public List<Slave_Gate> Slave_G = new List<Slave_Gate>();
        public int Mode;
        public bool flag_init = true;

        public G180(ElviZa.IMNet m, ushort no, ushort r, ushort ip, eSlaveType type)
            : base(m, no, r, ip, type)
        {
            Init();
        }

        [TypeConverter(typeof(DynamicProperty.EnumTypeConverter))]
        public enum Parity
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

        [TypeConverter(typeof(DynamicProperty.EnumTypeConverter))]
        public enum CheckSum
        {
            [EnumItem("Disable", true)]
            Disable = 0,
            [EnumItem("Enable", true, "")]
            Enable = 1
        }

        public struct Config
        {
            public byte Switch;
            public byte[] S_Name;
            public string M_Name;
            public byte Typecode;
            public byte Baudrate;
            public byte Parity;
            public byte Filter;
            public byte Checksum;
            public byte Fast;
            public byte Format;
            public uint Mask;
            public byte NewID;
        }


        public void Init()
        {
            // The result is kept in the private ret and is not returned or checked, so a failed
            // initialization goes unnoticed by callers.
            this.ret = this.m_MNet.mnet_g180_initial(this.m_Ring, this.m_IP);
        }

        private short ret;

        [Description("the RS485's Parameter "), Category("Property")]
        public G180.Parity parity
        {
            get
            {
                return this.mparity;
            }
            set
            {
                // Only stores the choice; no call reaches the module here.
                this.mparity = value;
            }
        }

        private G180.Parity mparity;
      
        [Description("the RS485's Parameter "), Category("Property")]
        public G180.CheckSum checksum
        {
            get
            {
                return this.mchecksum;
            }
            set
            {
                this.mchecksum = value;
            }
        }

        private G180.CheckSum mchecksum;

      

        public short WriteEEPROM()
        {
            // Writing is refused unless Mode equals the STOP value, in which case 51 is returned
            // without touching the hardware.
            if (this.Mode != (int)ElviZa.MotionControllers.STOP)
            {
                return 51;
            }
            byte b = 0;
            this.m_MNet.mnet_g180_write_eeprom(this.m_Ring, this.m_IP);
            // The wait gives the write time to complete before the error code is read. The return
            // value of the write call itself is ignored.
            System.Threading.Thread.Sleep(1200);
            this.m_MNet.mnet_g180_get_error_code(this.m_Ring, this.m_IP, 133, ref b);
            // The byte read back is widened to short, so the result ranges from 0 to 255 on this
            // path.
            return (short)b;
        }

    }
}
