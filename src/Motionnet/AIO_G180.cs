/*
 * Wraps an analog module behind a G180 gateway. GetValue reads raw channel counts into AIValue.
 * GetTypeValue turns the counts into rounded text with a unit in AITypeValue, and SetTypeValue
 * turns an engineering value back into a raw count before writing it. Both conversions use the
 * typecode table, which the constructor fills from an embedded XML resource and indexes by the
 * number in each element name. Every device call runs only while the gateway's Mode equals
 * RUNNING, so reads made in any other mode leave AIValue as it was.
 */
using System;
using ElviZa;
using System.Reflection;
using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace Motionnet
{
    public class AIO_G180 : Slave_Gate
    {
        private Int16 ret;
        UInt16 G_Ring;
        UInt16 G_IP;
        private ushort old_id;
        /// <summary>
        /// Gateway whose Mode gates every device call in this class and its base.
        /// </summary>
        private G180 m_g180 = null;
        string MName;
        /// <summary>
        /// Eight-byte buffer that mnet_g180_get_value fills alongside the channel counts.
        /// </summary>
        byte[] AID = new byte[8];
        uint[] Value = new uint[] { 0, 0, 0, 0, 0, 0, 0, 1, 0x00, 0x00 };

        /// <summary>
        /// Raw counts from the last successful running-mode read; GetTypeValue converts only
        /// entries 0 to 7.
        /// </summary>
        public uint[] AIValue = new uint[16];
        /// <summary>
        /// Entries 0 to 7 hold the scaled value plus unit from the last GetTypeValue; entries keep
        /// their old text when that call does no conversion.
        /// </summary>
        public string[] AITypeValue = new string[16];

        /// <summary>
        /// Scaling data for one type code: Max and Min are the engineering limits, positive is the
        /// full-scale positive count (FSP) and negative is the count above which a reading counts
        /// as negative (FSN).
        /// </summary>
        public struct TypeParam
        {
            public double Max;
            public double Min;            
            public int positive;
            public int negative;
            public string unit;
        }

        /// <summary>
        /// Indexed directly by the type byte, so valid indexes are 0 to 131. A larger type makes
        /// GetTypeValue and SetTypeValue throw IndexOutOfRangeException.
        /// </summary>
        public TypeParam[] typecode = new TypeParam[132];   

        public AIO_G180(ElviZa.IMNet m, G180 g180, UInt16 id, UInt32 Mask, String NodeName)
               : base(m, g180, id, Mask, NodeName)
        {
            // Adds the controller's StartRing offset to the gateway ring. DIO_G180 uses g180.Ring
            // without it.
            G_Ring = System.Convert.ToUInt16(g180.Ring+(m.StartRing));
            G_IP = g180.IP;
            GetValue(id);
            MName = NodeName;

            m_g180 = g180;
            old_id = id;
            m_mode = g180.Mode;


            // GetManifestResourceStream returns null when no resource has this name, and the
            // StreamReader constructor then throws, so the resource must be embedded under exactly
            // this name.
            System.IO.Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ElviZa.AI_TypeCode.xml");
            XmlDocument Doc = new XmlDocument();
            StreamReader sr = new StreamReader(stream);
            string xmlcontent = sr.ReadToEnd();            
            Doc.LoadXml(xmlcontent);
            
            // The walk starts at the first child of the root TypeCode element and follows
            // NextSibling. The children must be named "T" plus a decimal number, in an order that
            // ends at T131.
            String typename=Doc.SelectSingleNode("TypeCode").FirstChild.Name;
            int tc = 0;
            // The only exit is the T131 check. If no element named T131 is reached, NextSibling
            // eventually returns null and the loop throws.
            while (true)
            {
                // Trim removes T from both ends, so "T7" gives index 7 and "T131" gives 131.
                tc = System.Convert.ToInt32(typename.Trim('T'));
                typecode[tc].Max = System.Convert.ToDouble(Doc.SelectSingleNode("TypeCode").SelectSingleNode(typename).SelectSingleNode("Max").InnerText);
                typecode[tc].Min = System.Convert.ToDouble(Doc.SelectSingleNode("TypeCode").SelectSingleNode(typename).SelectSingleNode("Min").InnerText);
                typecode[tc].positive = System.Convert.ToInt32(Doc.SelectSingleNode("TypeCode").SelectSingleNode(typename).SelectSingleNode("FSP").InnerText);
                typecode[tc].negative = System.Convert.ToInt32(Doc.SelectSingleNode("TypeCode").SelectSingleNode(typename).SelectSingleNode("FSN").InnerText);
                typecode[tc].unit = Doc.SelectSingleNode("TypeCode").SelectSingleNode(typename).SelectSingleNode("unit").InnerText;
                // The check comes after the store so that T131 itself is loaded.
                if (typename=="T131")
                {
                    break;
                }
                typename = Doc.SelectSingleNode("TypeCode").SelectSingleNode(typename).NextSibling.Name;                                
            }
        }

        public override void GetValue(ushort id)
        {
            if (m_g180 != null)
            {
                m_mode = m_g180.Mode;
                if (m_mode == (int)MotionControllers.RUNNING)
                {
                    // Reads with the fixed mask 0xFF, and the status stays in ret without being
                    // checked.
                    ret = m_MNet.mnet_g180_get_value(G_Ring, G_IP, id, 0xFF, AIValue, AID);
                }    
            }
        }

        public override void GetTypeValue(ushort id,Byte type)
        {
            if (m_g180 != null)
            {
                m_mode = m_g180.Mode;
                if (m_mode == (int)MotionControllers.RUNNING)
                {
                    GetValue(id);
                    double TempValue = 0;
                    // Types whose FSN is zero are skipped entirely, which also keeps the division
                    // below from using 0xFFFF minus zero.
                    if (typecode[type].negative != 0)
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            // Example with FSN 32768 and Min -10: a raw value of 49152 gives 65535
                            // - 49152 = 16383, then -10 * 16383 / 32767, which rounds to -5.
                            if (AIValue[i] > typecode[type].negative)
                            {
                                TempValue = 0xffff - AIValue[i];
                                TempValue = Math.Round((typecode[type].Min * TempValue) / (0xFFFF - typecode[type].negative), 2);
                            }
                            else
                            {
                                TempValue = AIValue[i];
                                // Example with Max 10 and FSP 32767: a raw value of 16384 gives 10
                                // * 16384 / 32767, which rounds to 5.
                                TempValue = Math.Round((typecode[type].Max * TempValue / typecode[type].positive), 2);
                            }

                            // ToString uses the current culture, so the decimal separator follows
                            // the machine settings.
                            AITypeValue[i] = TempValue.ToString() + typecode[type].unit;
                        }
                    }
                }
            }
        }

        public override void SetValue(ushort id, ushort channels, uint Value)
        {
            if (m_g180 != null)
            {
                m_mode = m_g180.Mode;
                if (m_mode == (int)MotionControllers.RUNNING)
                {
                    // Sends the raw value unchanged, with no range check or scaling.
                    ret = m_MNet.mnet_g180_set_value(G_Ring, G_IP, id, channels, Value);
                }
            }
        }

        public override void SetTypeValue(ushort id, Byte type, ushort channels, double datav)
        {
            UInt32 uvalue = 0;
            if (m_g180 != null)
            {
                m_mode = m_g180.Mode;
                // Out-of-range input is reported in a message box and nothing is written. For
                // example, with Max 10, an input of 5 and FSP 32767 become (UInt32)(32767 * 0.5) =
                // 16383, because the cast truncates.
                if (datav < typecode[type].Min || datav > typecode[type].Max)
                {
                    MessageBox.Show(string.Format("The input is out of range!!({0}~{1})", typecode[type].Min,typecode[type].Max),"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
                    return;
                }
                // Negative inputs are written as counts above FSN, the inverse of GetTypeValue.
                // A Max of zero divides by zero.
                if (datav < 0)
                    uvalue = (UInt32)(0xFFFF - (datav / typecode[type].Min) * (0xFFFF - typecode[type].negative));
                else
                    uvalue = (UInt32)(typecode[type].positive * (datav / typecode[type].Max));

                // The conversion above runs in any mode, but the write happens only in RUNNING
                // mode.
                if (m_mode == (int)MotionControllers.RUNNING)
                {
                    ret = m_MNet.mnet_g180_set_value(G_Ring, G_IP, id, channels, uvalue);
                }
                else
                {
                    MessageBox.Show(string.Format("Not in Run mode!!"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
