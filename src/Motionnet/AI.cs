/*
 * Base class for analog-input slaves. Its virtual members are defaults that derived modules such
 * as A222 override.
 */
using System;
using System.ComponentModel;
using DynamicProperty;
using ElviZa;

namespace Motionnet
{
    public class AI : SLAVE
    {
        [TypeConverter(typeof(DynamicProperty.EnumTypeConverter))]
        public enum TEMP
        {
            [EnumItem("℃", true, "")]
            temp0,
            [EnumItem("℉", true, "")]
            temp1
        }


        [TypeConverter(typeof(DynamicProperty.EnumTypeConverter))]
        public enum GainT
        {
            [EnumItem("ma", true, "")]
            GainT0,
            /// <summary>
            /// Values are explicit with gaps, 0, 1, 2, 3 and 6, so casting a byte of 4 or 5 gives
            /// an unnamed GainT value.
            /// </summary>
            [EnumItem("E-Type", true, "")]
            GainT1,
            [EnumItem("J-Type", true, "")]
            GainT2 = 2,
            [EnumItem("K-Type", true, "")]
            GainT3,
            [EnumItem("T-Type", true, "")]
            GainT6 = 6
        }

        private struct Hardware
        {
            public byte DeviceID;
            public byte MCU_Ver;
        }

        
        /// <summary>
        /// Never assigned in this class, so every default method returns 0.
        /// </summary>
        private short ret;
        public AI.TEMP m_temp;
        /// <summary>
        /// Fixed at 8 entries; no method here reads or writes it.
        /// </summary>
        public AI.GainT[] m_gainT = new AI.GainT[8];

        public AI(ElviZa.IMNet m, ushort no, ushort r, ushort ip, eSlaveType type)
            : base(m, no, r, ip, type)
        {
        }

        public virtual short Init()
        {
            return this.ret;
        }

        public virtual short WriteEEPROM()
        {
            return this.ret;
        }

        public virtual short GetAI(ref Int32[] Value, ref Double[] Voltage)
        {
            return this.ret;
        }

        public virtual short LoadSettings()
        {
            return this.ret;
        }

        public virtual short SetNewSettings()
        {
            return this.ret;
        }
    }
}
