/*
 * Declares the numeric codes the Motionnet code uses for controller cards, slave devices, baud
 * rates and image indices, plus fixed-layout structs for headers, axis and analog-input settings
 * and EEPROM records. The enums have no behaviour beyond their numbers. Where a struct has
 * MarshalAs arrays, field order and array lengths set its unmanaged byte layout.
 */
namespace Motionnet
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    using welrinix.XML;

    using ElviZa;

    /// <summary>
    /// Values are implicit, 0 to 3 in declaration order, so reordering members changes the number
    /// each name stands for.
    /// </summary>
    public enum EBaudrate { BR_2_5M, BR_5M, BR_10M, BR_20M };

    /// <summary>
    /// Values run without gaps from 0 to 36, so any int in that range casts to a named member;
    /// other ints still cast but match no name.
    /// </summary>
    public enum eMasterType
    {
        EasyPAC = 0,

        SPE_L122 = 1,
        APE_L122 = 2,

        PCI_L122 = 3,
        PCI_L122_DSF = 4,
        PCI_M114_GL = 5,

        SPC_2000 = 6,
        SPC_5000 = 7,

        EPC_1800 = 8,
        EPC_1820 = 9,
        PCI_M114_GH = 10,
        EPC_1801 = 11,
        EPC_1821 = 12,

        PCI_M114 = 13,
        PCE_L122_DIO = 14,
        LPE_L122 = 15,
        PCE_M114_GM = 16,
        EPC_2000 = 17,
        MPE_L111 = 18,
        PCE_D122 = 19,
        PCE_M134 = 20,
        PCI_M114_GM = 21,
        PCI_M114_GL_QUARITO = 22,
        PCE_M114 = 23,
        PCE_M114_GH = 24,
        PCE_M114_GL = 25,
        PCI_M118_GL = 26,
        PCE_M118_GL = 27,
        PCE_L122_DCO = 28,
        PCE_L123_DCO = 29,
        PCE_D132 = 30,
        PCE_D105 = 31,
        PCE_D150 = 32,
        PCE_M134_LD = 33,
        SPE_L121 = 34,
        EPC_1000 = 35,
        EPC_400 = 36
    }

    /// <summary>
    /// Values are explicit and out of numeric order, so declaration order carries no meaning.
    /// </summary>
    public enum eSlaveType
    {
        Unknown = 0xFF,

        AXIS_M1x1a = 0xA2,
        AXIS_M1x1 = 0xA3,
        AXIS_M1x4 = 0xA4,
        AXIS_FUA4 = 0xA5,
        AXIS_M204 = 0xA6,
        AXIS_M224 = 0xA7,
        AXIS_M304T = 0xA8,

        AXIS_B1x1a = 0x111A,

        AXIS_M111 = 0x1311,
        AXIS_M112 = 0x1312,
        AXIS_M113 = 0x1313,
        AXIS_M114 = 0x1314,
        AXIS_M115 = 0x1315,
        AXIS_M116 = 0x1316,
        AXIS_M117 = 0x1317,
        AXIS_M118 = 0x1318,
        AXIS_M119 = 0x1319,

        AXIS_M121 = 0x1321,
        AXIS_M131 = 0x1331,
        AXIS_M141 = 0x1341,
        AXIS_M151 = 0x1351,
        AXIS_M161 = 0x1361,
        AXIS_M171 = 0x1371,
        AXIS_M181 = 0x1381,
        AXIS_M191 = 0x1391,

        AXIS_M1A1 = 0x13A1,
        AXIS_M1B1 = 0x13B1,
        AXIS_M1C1 = 0x13C1,
        AXIS_M1D1 = 0x13D1,
        AXIS_M1E1 = 0x13E1,
        AXIS_M1F1 = 0x13F1,

        G9004_I96 = 0xB5,
        G9004_I80Q16 = 0xB6,
        G9004_I64Q32 = 0xB7,
        G9004_I48Q48 = 0xB8,
        G9004_I32Q64 = 0xB9,
        G9004_I16Q80 = 0xBA,
        G9004_Q96 = 0xBB,

        DIO_I32 = 0xB4,
        DIO_I24Q8 = 0xB3,
        DIO_I16Q16 = 0xB2,
        DIO_I8Q24 = 0xB1,
        DIO_Q32 = 0xB0,

        DIO_I16 = 0xC0,
        DIO_I14Q2 = 0xC1,
        DIO_I12Q4 = 0xC2,
        DIO_I10Q6 = 0xC3,
        DIO_I8Q8 = 0xC4,
        DIO_I6Q10 = 0xC5,
        DIO_I4Q12 = 0xC6,
        DIO_Q16 = 0xC7,

        G9205_I16 = 0xC8,
        G9205_I14Q2 = 0xC9,
        G9205_I12Q4 = 0xCA,
        G9205_I10Q6 = 0xCB,
        G9205_I8Q8 = 0xCC,
        G9205_I6Q10 = 0xCD,
        G9205_I4Q12 = 0xCE,
        G9205_Q16 = 0xCF,

        AIO_A104 = 0xD0,
        AIO_A180 = 0xD1,

        G9004_P144 = 0xD2,
        G9004_C144 = 0xD3,
        G9004_A222 = 0xD4,
        G9004_A204 = 0xD5,

        MsgDev = 0xE0,

        G9004_UnKnow = 0xFFFF,

        G9004_P120 = 0x1620,
        G9004_T140 = 0x2040,
        G9004_G180 = 0x780,
        G9004_A122 = 0x122
    }

    /// <summary>
    /// These numbers differ from eMasterType's members of the same names (PCE_D122 is 19 there), so
    /// casting one enum to the other by number does not keep the name.
    /// </summary>
    public enum m_MDIO
    {
        PCE_D122 = 0,
        PCE_D132 = 1,
        PCE_D105 = 2,
        PCE_D150 = 3
    }

    /// <summary>
    /// Under default sequential layout this is 128 bytes: three UInt16 fields (6) plus the 122-byte
    /// inline array, which dummy is expected to fill.
    /// </summary>
    public struct ST_HEADER
    {
        public UInt16 Ver;
        public UInt16 StructSize;
        public UInt16 StructCount;
        [MarshalAs( UnmanagedType.ByValArray, SizeConst = 122 )]
        public Byte[] dummy;
    }

    /// <summary>
    /// A copy of this struct shares the same List instances as the original; every field is null
    /// until assigned.
    /// </summary>
    public struct Master_Mnet
    {
        public List<IMNet> MPEL111;
        public List<IMNet> M114GL;
        public List<IMNet> M134;
        public List<IMNet> M114;
        public List<IMNet> L122DSF;
        public List<IMNet> L122DIO;
        public List<IMNet> PAC;
        public List<IMNet> PCEDIO;
        public List<IMNet> SPC2K;
        public IMNet SPC5K;
    }

    public struct ST_AI
    {
        public UInt16 ring, ip, channel;
        public Byte cycle_time, gain;
    }

    /// <summary>
    /// After the 31 UInt16 fields (62 bytes), two padding bytes align dist to offset 64, for 128
    /// bytes in all, so inserting or moving a field shifts every later offset.
    /// </summary>
    public struct ST_AXIS
    {
        public UInt16 ring, ip, axis, index;
        public UInt16 alm_logic, alm_mode;
        public UInt16 inp_logic, inp_enable;
        public UInt16 erc_logic, erc_ontime;
        public UInt16 el_logic, el_mode;
        public UInt16 sd_enable, sd_logic, sd_mode, sd_ltc;
        public UInt16 ltc_logic, pcs_logic, clr_logic;
        public UInt16 pls_out_mode, pls_in_src, pls_in_mode, pls_in_dir;
        public UInt16 home_mode, org_logic, ez_logic, ez_count, erc_out;
        public UInt16 move_mode, stop_mode, curve;
        public Int32 dist, dist2;
        public Double str_vel, max_vel, tacc, tdec, svacc, svdec;
        public Single move_ratio;
        public UInt16 group_no, abs_reference;
    }

    /// <summary>
    /// Some names share a value (img1Axis and img4Axis are 7, imgCounter equals imgAIO, imgGate
    /// equals imgMsgDev), so turning a number back into a name yields only one of them.
    /// </summary>
    internal enum eImageIndex
    {
        imgUnknown,
        imgMaster,
        imgRing,
        imgGroup,
        imgDIO = 5,
        imgAIO = 6,
        img1Axis = 7,
        img4Axis = 7,
        imgMsgDev = 9,
        imgCounter = 6,
        imgGate = 9,
        imgCard = 11,
        imgPCI = 12,
        imgTire = 13,
        imgCar = 14,
        imgM304T = 15
    }
}

namespace ElviZa
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With default sequential layout this is 16 bytes: 4+2+2+4 for the integers, one for group_no
    /// and the three-byte dummy array.
    /// </summary>
    public struct ST_EEPROM
    {
        public UInt32 vendor_id;
        public UInt16 device_id;
        public UInt16 check_code;
        public UInt32 axis;
        public Byte group_no;
        [MarshalAs( UnmanagedType.ByValArray, SizeConst = 3 )]
        public Byte[] dummy;
    }
}
