/*
 * Counts attached plug-and-play devices through a WMI query and holds parallel tables of
 * configuration keys and their explanatory notes. GetHardware walks every Win32_PnPEntity, picks
 * those whose Caption contains "QUARITO", bumps a per-model counter in the shared static Master
 * fields, and returns how many matched. The four string arrays are static data. Each Title array
 * lines up index by index with its Note array, so entry i of one describes entry i of the other.
 */
using System;
using System.Management;

namespace ElviZa
{
    public class SubProgram
    {

        /// <summary>
        /// Only static fields, so these counters are process-wide shared state. Nothing shown ever
        /// resets them.
        /// </summary>
        public struct Master
        {
            /// <summary>
            /// A byte counter wraps from 255 back to 0 under C#'s default unchecked arithmetic.
            /// </summary>
            public static byte L111 = 0;
            public static byte M134 = 0;
            public static byte M114 = 0;
            public static byte L122 = 0;
            public static byte PCEDIO = 0;
            public static byte SPC5K = 0;
        }

        /// <summary>
        /// Counts every plug-and-play device whose Caption contains "QUARITO" and returns that total.
        /// Each call adds to the Master counters without resetting them, so calling twice doubles
        /// the per-model counts.
        /// </summary>
        public static ushort GetHardware()
        {
            // A ushort total, so more than 65535 matches would wrap around.
            ushort HWcount = 0;

            // WQL query through System.Management. It works only where Windows WMI is available.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_PnPEntity");

            foreach (ManagementObject mo in searcher.Get())
            {
                // Every property is visited, but only Caption can pass the test below, so each
                // device adds at most one to the count.
                foreach (PropertyData p in mo.Properties)
                {
                    // The null check comes first, so ToString is never called on a missing value.
                    // Contains is case-sensitive, so "quarito" would not match.
                    if (mo[p.Name] != null && p.Name == "Caption" && mo[p.Name].ToString().Contains("QUARITO"))
                    {
                        // The first matching model wins. A caption holding both "L111" and "SPC5"
                        // increments only L111.
                        if (mo[p.Name].ToString().Contains("L111"))
                        {
                            Master.L111++;
                        }
                        else if (mo[p.Name].ToString().Contains("M134"))
                        {
                            Master.M134++;
                        }
                        else if (mo[p.Name].ToString().Contains("M114"))
                        {
                            Master.M114++;
                        }
                        else if (mo[p.Name].ToString().Contains("L122"))
                        {
                            Master.L122++;
                        }
                        else if (mo[p.Name].ToString().Contains("PCE-D"))
                        {
                            Master.PCEDIO++;
                        }
                        else if (mo[p.Name].ToString().Contains("SPC5"))
                        {
                            Master.SPC5K++;
                        }

                        // This runs even when no model substring matched, so the returned total
                        // can be larger than the sum of the Master counters.
                        HWcount++;
                        // Writes the matched caption, followed by a blank line, to standard
                        // output.
                        Console.WriteLine
                        (
                            $"{p.Name} = {mo[p.Name]}\r\n"
                        );
                    }
                }
            }

            return HWcount;
        }

        /// <summary>
        /// Thirteen notes, one per key in Title_General at the same index. Each begins with ";;".
        /// </summary>
        public static string[] Note_General = new string[] {
            ";; number of axes configured on the machine",
            ";; YES if configured units of measurement is Imperial",
            ";; Default Feed Rate (inches/min. or mm/min.)",
            ";; Start Feed Rate (inches/min. or mm/min.)",
            ";; Acceleration/Deceleration Time (sec)",
            ";; Acceleration/Deceleration Type: YES=S-Curve, NO=T-Curve",
            ";; Stop if unrecognized G/M Code Encountered",
            ";; YES = reset file to the first block after M30 executed",
            ";; YES = enable optional halt",
            ";; execute the block with a slash preceded or not",
            ";; YES=Incremental, NO=Absolute",
            ";; If YES, wait till LocalDI.Bit0 goes inactive, else abort",
            ";; If YES, wait till line goes inactive, else abort"
        };

        /// <summary>
        /// Thirty-seven notes, paired with Title_AxisConfig by index. The ";;==" section headers
        /// sit at indices 7, 22, 27 and 33, where Title_AxisConfig has its own ";;" headers.
        /// </summary>
        public static string[] Note_AxisConfig = new string[] {
            ";; MainAxis Assigned letter designator",
            ";; Type of motion - YES=Linear, NO=Angular",
            ";; Motion increment per step (Inches, mm or Degrees)",
            ";; Maximum Speed - Steps/Sec",
            ";; Homing Speed - Steps/Sec",
            ";; Home position - (Inches, mm or Degrees)",
            ";; Home direction: YES=positive, NO=negative",
            ";;== Interface & Mechanical I/O ==",
            ";; 0=low active, 1=high active",
            ";; 0=immediately stop, 1=decelerate then stop",
            ";; 0=low active, 1=high active",
            ";; 0=disable, 1=enable",
            ";; 0=low active, 1=high active",
            ";; 0=12us, 1=102us, 2=409us, 3=1.6ms, 4=13ms, 5=52ms, 6=104ms, 7=level",
            ";; 0=low active, 1=high active",
            ";; 0=immediately stop, 1=decelerate then stop",
            ";; 0=disable, 1=enable",
            ";; 0=low active, 1=high active",
            ";; 0=slow down only, 1=slow down then stop",
            ";; 0=don't latch, 1=latch",
            ";; 0=low active, 1=high active",
            ";; 0=low active, 1=high active",
            ";;== Pulse I/O ==",
            ";; 0~3=OUT/DIR, 4~5=CW/CCW, 6~7=AB Phase",
            ";; 0=external, 1=internal",
            ";; 0=1X A/B, 1=2X A/B, 2=4X A/B, 3=CW/CCW",
            ";; 0=not inverse, 1=inverse",
            ";;== Home Config ==",
            ";; home mode 0 ~ 12",
            ";; 0=Low active, 1=High active",
            ";; 0=Low active, 1=High active",
            ";; 0 ~ 15",
            ";; 0=erc not output, 1=erc out",
            ";;== Software Limit ==",
            ";; Positive software limit switch position",
            ";; Negative software limit switch position",
            ";; Enable software limit switch"
        };

        /// <summary>
        /// Each key ends with "=", so appending a value yields a key=value line. Index 0 pairs with
        /// the axis-count note in Note_General.
        /// </summary>
        public static string[] Title_General = new string[] {
            "NUMBER_OF_AXES=",
            "CONFIGURED_AS_IMPERIAL=",
            "DEFAULT_FEED=",
            "START_FEED=",
            "ACC_TIME=",
            "ACC_IS_SCURVE=",
            "STOP_ON_ILLEGAL_CODES=",
            "REWIND_ON_M30=",
            "HALT_ON_M01=",
            "EXECUTE_SLASH=",
            "IS_INCREMENTAL=",
            "WAIT_BLOCK_INHIBIT=",
            "WAIT_START_INHIBIT="
        };

        /// <summary>
        /// The entries starting with ";;" are section comment lines rather than keys. They keep
        /// this array aligned with Note_AxisConfig, giving 37 entries in both.
        /// </summary>
        public static string[] Title_AxisConfig = new string[] {
            "DESIGNATOR=",
            "IS_LINEAR=",
            "STEP_INCREMENT=",
            "MAX_SPEED=",
            "HOME_SPEED=",
            "HOME_POSITION=",
            "HOME_IN_POSITIVE_DIR=",

            ";; Interface & Mechanical I/O",
            "ALM_LOGIC=",
            "ALM_MODE=",
            "INP_LOGIC=",
            "INP_ENABLE=",
            "ERC_LOGIC=",
            "ERC_ACTTIME=",
            "EL_LOGIC=",
            "EL_MODE=",
            "SD_ENABLE=",
            "SD_LOGIC=",
            "SD_MODE=",
            "SD_LATCH=",
            "LTC_LOGIC=",
            "SVON_LOGIC=",

            ";; Pulse I/O",
            "PLS_OUT_MODE=",
            "PLS_IN_SRC=",
            "PLS_IN_MODE=",
            "PLS_IN_DIR=",

            ";; Home Config",
            "HOME_MODE=",
            "ORG_LOGIC=",
            "EZ_LOGIC=",
            "EZ_COUNT=",
            "ERC_OUT=",

            ";; Software Limit",
            "SWLIMIT_POS=",
            "SWLIMIT_NEG=",
            "SWLIMIT_ENABLE="
        };
    }
}
