/*
 * Maps a slave device type to the label and icon index used for its node in the device tree. The
 * constructor chooses both once, through a switch over eSlaveType. The properties expose the two
 * values and let callers replace either one afterwards.
 */
using System;

namespace Motionnet
{
    /// <summary>
    /// Keeps the type it was built for next to its display data; changing eType later does not
    /// recompute name or imgIdx.
    /// </summary>
    public class SlaveTypeInfo
    {
        public eSlaveType eType;
        private string name;
        private int imgIdx;
        /// <summary>
        /// An eSlaveType value not listed in the switch matches no case, leaving name null and
        /// imgIdx 0, the field defaults.
        /// </summary>
        public SlaveTypeInfo(eSlaveType type)
        {
            eType = type;
            switch (type)
            {
                case eSlaveType.AXIS_FUA4:
                case eSlaveType.AXIS_M111:
                case eSlaveType.AXIS_M112:
                case eSlaveType.AXIS_M113:
                case eSlaveType.AXIS_M114:
                case eSlaveType.AXIS_M115:
                case eSlaveType.AXIS_M116:
                case eSlaveType.AXIS_M117:
                case eSlaveType.AXIS_M118:
                case eSlaveType.AXIS_M119:
                case eSlaveType.AXIS_M121:
                case eSlaveType.AXIS_M131:
                case eSlaveType.AXIS_M141:
                case eSlaveType.AXIS_M151:
                case eSlaveType.AXIS_M161:
                case eSlaveType.AXIS_M171:
                case eSlaveType.AXIS_M181:
                case eSlaveType.AXIS_M191:
                case eSlaveType.AXIS_M1A1:
                case eSlaveType.AXIS_M1B1:
                case eSlaveType.AXIS_M1C1:
                case eSlaveType.AXIS_M1D1:
                case eSlaveType.AXIS_M1E1:
                case eSlaveType.AXIS_M1F1:
                case eSlaveType.AXIS_M1x1:
                case eSlaveType.AXIS_M1x1a:
                case eSlaveType.AXIS_B1x1a:
                case eSlaveType.AXIS_M1x4:
                case eSlaveType.AXIS_M204:
                case eSlaveType.AXIS_M224:
                case eSlaveType.AXIS_M304T:
                    // Axis modules take the enum name after the first underscore: AXIS_M114 gives
                    // M114 and AXIS_M1x1a gives M1x1a. All axis types share image 13.
                    name = type.ToString().Split('_')[1];
                    imgIdx = 13;
                    break;
                // Digital I/O labels state their input and output point counts. Each G9205 type
                // shares a case, and so a label, with the DIO type of the same counts, and every
                // digital type uses image 5.
                case eSlaveType.DIO_Q16:
                case eSlaveType.G9205_Q16:
                    name = "DIO-16Out";
                    imgIdx = 5;
                    break;
                // The G9004 digital modules follow the same pattern; their labels run from 96
                // outputs through mixed splits to 96 inputs, all on image 5.
                case eSlaveType.G9004_Q96:
                    name = "DIO-96Out";
                    imgIdx = 5;
                    break;
                case eSlaveType.G9004_I16Q80:
                    name = "DIO-16In/80Out";
                    imgIdx = 5;
                    break;
                case eSlaveType.G9004_I32Q64:
                    name = "DIO-32In/64Out";
                    imgIdx = 5;
                    break;
                case eSlaveType.G9004_I48Q48:
                    name = "DIO-48In/48Out";
                    imgIdx = 5;
                    break;
                case eSlaveType.G9004_I64Q32:
                    name = "DIO-64In/32Out";
                    imgIdx = 5;
                    break;
                case eSlaveType.G9004_I80Q16:
                    name = "DIO-80In/16Out";
                    imgIdx = 5;
                    break;
                case eSlaveType.G9004_I96:
                    name = "DIO-96In";
                    imgIdx = 5;
                    break;
                case eSlaveType.DIO_Q32:
                    name = "DIO-32Out";
                    imgIdx = 5;
                    break;
                case eSlaveType.DIO_I8Q24:
                    name = "DIO-8In/24Out";
                    imgIdx = 5;
                    break;
                case eSlaveType.DIO_I16Q16:
                    name = "DIO-16In/16Out";
                    imgIdx = 5;
                    break;
                case eSlaveType.DIO_I24Q8:
                    name = "DIO-24In/8Out";
                    imgIdx = 5;
                    break;
                case eSlaveType.DIO_I32:
                    name = "DIO-32In";
                    imgIdx = 5;
                    break;
                case eSlaveType.DIO_I16:
                case eSlaveType.G9205_I16:
                    name = "DIO-16In";
                    imgIdx = 5;
                    break;
                case eSlaveType.DIO_I14Q2:
                case eSlaveType.G9205_I14Q2:
                    name = "DIO-14In/2Out";
                    imgIdx = 5;
                    break;
                case eSlaveType.DIO_I12Q4:
                case eSlaveType.G9205_I12Q4:
                    name = "DIO-12In/4Out";
                    imgIdx = 5;
                    break;
                case eSlaveType.DIO_I10Q6:
                case eSlaveType.G9205_I10Q6:
                    name = "DIO-10In/6Out";
                    imgIdx = 5;
                    break;
                case eSlaveType.DIO_I8Q8:
                case eSlaveType.G9205_I8Q8:
                    name = "DIO-8In/8Out";
                    imgIdx = 5;
                    break;
                case eSlaveType.DIO_I6Q10:
                case eSlaveType.G9205_I6Q10:
                    name = "DIO-6In/10Out";
                    imgIdx = 5;
                    break;
                case eSlaveType.DIO_I4Q12:
                case eSlaveType.G9205_I4Q12:
                    name = "DIO-4In/12Out";
                    imgIdx = 5;
                    break;
                // Analog modules and the remaining G9004 types use image 6; the G9004 ones are
                // labelled with a 108- prefix and the rest of the enum name.
                case eSlaveType.AIO_A104:
                    name = "A104";
                    imgIdx = 6;
                    break;
                case eSlaveType.AIO_A180:
                    name = "A180";
                    imgIdx = 6;
                    break;
                case eSlaveType.G9004_C144:
                    name = "108-C144";
                    imgIdx = 6;
                    break;
                case eSlaveType.G9004_P120:
                    name = "108-P120";
                    imgIdx = 6;
                    break;
                case eSlaveType.G9004_P144:
                    name = "108-P144";
                    imgIdx = 6;
                    break;
                case eSlaveType.G9004_T140:
                    name = "108-T140";
                    imgIdx = 6;
                    break;
                case eSlaveType.G9004_A204:
                    name = "108-A204";
                    imgIdx = 6;
                    break;
                case eSlaveType.G9004_A222:
                    name = "108-A222";
                    imgIdx = 6;
                    break;
                case eSlaveType.G9004_G180:
                    name = "108-G180";
                    imgIdx = 6;
                    break;
                case eSlaveType.G9004_A122:
                    name = "108-A122";
                    imgIdx = 6;
                    break;
                // Unknown gets image 0, the same index an unlisted type ends up with from the int
                // default, but unlike those it gets a non-null label.
                case eSlaveType.Unknown:
                    name = "Unknown";
                    imgIdx = 0;
                    break;
            }
        }

        #region Properties

        /// <summary>
        /// Settable, so a caller can rename the node label after construction without changing
        /// eType.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Holds 5, 6 or 13 for the listed device types and 0 for Unknown or unlisted ones;
        /// settable afterwards.
        /// </summary>
        public int ImageIndex
        {
            get { return imgIdx; }
            set { imgIdx = value; }
        }

        #endregion

    }
}
