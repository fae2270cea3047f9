/*
 * Shows and drives one gate module's analog and digital I/O in a fixed dialog. The constructor
 * reads the module's Mask to enable only the channels it reports, and it stores each control's
 * channel index in its Tag. Load then replaces the slider ranges for some type codes. A 200 ms
 * timer acts on the module's Mode: in modes 1 and 2 it only resets or styles controls and shows
 * the warning. In any other mode it reads the analog inputs and DI0, and greys the form out when
 * the gate's ring flag is off. Sliders, output boxes and DO lamps write straight to the module,
 * and the button sends its configuration.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Motionnet;

namespace ElviZa
{
    /// <summary>
    /// Builds on SlaveForm, which supplies MData and the timer1_Tick this class overrides.
    /// </summary>
    public class Gate_AIOForm : SlaveForm
    {
        #region[parameters]

        /// <summary>
        /// The slave's MData, cast once in the constructor; all module calls in this form go
        /// through it.
        /// </summary>
        private AIO_G180 AIO;//Slave Model
        /// <summary>
        /// The control arrays from here to labelAI are indexed by channel number, so index i in
        /// tBoxAO, tBar and LabelAO is the same output channel and matches the Tag set on it.
        /// </summary>
        private TextBox[] tBoxAI;//Analog Input
        private TrackBar[] tBar;//Analog Output TrackBar
        private Label[] LabelAO;//Analog Output Label
        private TextBox[] tBoxAO;//Analog Output TextBox
        private Label[] labelAI;//Analog Input Label

        /// <summary>
        /// DO0–DO3 labels used as clickable output lamps; index i drives bit i of AIValue[7].
        /// </summary>
        private Label[] led;
        
        private uint[] value = new uint[8];
        /// <summary>
        /// Per-lamp on state; Led_Click keeps bit i of AIValue[7] in step with it, and mode 3 of
        /// the timer paints each lamp from it.
        /// </summary>
        private bool[] flag_led = new bool[4];
        /// <summary>
        /// Last DI0 state read by the timer from bit 0 of AIValue[6].
        /// </summary>
        private bool flag_DI0;
        /// <summary>
        /// Set in timer modes 1 and 2 and cleared in mode 3; it only drives led_warning's
        /// visibility.
        /// </summary>
        private bool flag_Warn;//Configuration Mode Flag

        /// <summary>
        /// Base bit that the constructor's loops shift by the channel index; it is reset to 0x1,
        /// 0x100 and 0x1000 before each loop.
        /// </summary>
        private uint compare = 1;
        #endregion

        /// <summary>
        /// Kept for its Gate_Ring, which selects the MainForm.flag_ring entry the timer checks.
        /// </summary>
        Slave_Gate g_slave;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tBox_AI7;
        private System.Windows.Forms.TextBox tBox_AI6;
        private System.Windows.Forms.TextBox tBox_AI5;
        private System.Windows.Forms.TextBox tBox_AI4;
        private System.Windows.Forms.TextBox tBox_AI3;
        private System.Windows.Forms.TextBox tBox_AI2;
        private System.Windows.Forms.TextBox tBox_AI1;
        private System.Windows.Forms.TextBox tBox_AI0;
        private System.Windows.Forms.Label label_AI7;
        private System.Windows.Forms.Label label_AI6;
        private System.Windows.Forms.Label label_AI5;
        private System.Windows.Forms.Label label_AI4;
        private System.Windows.Forms.Label label_AI3;
        private System.Windows.Forms.Label label_AI2;
        private System.Windows.Forms.Label label_AI1;
        private System.Windows.Forms.Label label_AI0;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tBox_AO3;
        private System.Windows.Forms.TextBox tBox_AO2;
        private System.Windows.Forms.TextBox tBox_AO1;
        private System.Windows.Forms.TextBox tBox_AO0;
        private System.Windows.Forms.TrackBar tBar_Ch3;
        private System.Windows.Forms.TrackBar tBar_Ch2;
        private System.Windows.Forms.TrackBar tBar_Ch1;
        private System.Windows.Forms.TrackBar tBar_Ch0;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label_AO3;
        private System.Windows.Forms.Label label_AO2;
        private System.Windows.Forms.Label label_AO1;
        private System.Windows.Forms.Label label_AO0;
        private System.Windows.Forms.Button btn_SetConfig;
        private System.Windows.Forms.PictureBox led_warning;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbl_DO3;
        private System.Windows.Forms.Label lbl_DO2;
        private System.Windows.Forms.Label lbl_DO1;
        private System.Windows.Forms.Label lbl_DO0;
        private System.Windows.Forms.Label lbl_DI0;

        public Gate_AIOForm()
        {
            // Builds the layout only: AIO and the channel arrays stay unset and the timer is not
            // started.
            InitializeComponent();
        }

        /// <summary>
        /// Mask layout read below: bit 4 is DI0, bits 0–3 are DO0–DO3, bits 8–11 are AO0–AO3 and
        /// bits 12–19 are AI0–AI7. For example, Mask 0x1310 enables DI0, AO0, AO1 and AI0 and greys
        /// out the rest.
        /// </summary>
        public Gate_AIOForm(Slave_Gate slave):base(slave) 
        {
            g_slave = slave;
            // Must come before the arrays below, which copy the control references it creates;
            // built earlier, they would hold nulls.
            InitializeComponent();
            AIO = (AIO_G180)MData;

            // Poll period in milliseconds; the timer starts only at the end, after every control's
            // enabled state is set.
            timer1.Interval = 200;

            tBoxAI = new TextBox[]
                {
                    tBox_AI0,tBox_AI1,tBox_AI2,tBox_AI3,
                    tBox_AI4,tBox_AI5,tBox_AI6,tBox_AI7,
                };

            tBoxAO = new TextBox[]
                {
                    tBox_AO0,tBox_AO1,tBox_AO2,tBox_AO3,
                };

            LabelAO = new Label[]
                {
                    label_AO0,label_AO1,label_AO2,label_AO3,
                };
            
            tBar = new TrackBar[]
                {
                    tBar_Ch0,tBar_Ch1,tBar_Ch2,tBar_Ch3,
                };
            led = new Label[] 
                {
                    lbl_DO0,lbl_DO1,lbl_DO2,lbl_DO3,
                };

            labelAI = new Label[]
                {
                    label_AI0,label_AI1,label_AI2,label_AI3,
                    label_AI4,label_AI5,label_AI6,label_AI7,
                };

            if ((AIO.Mask & 0x10) == 0x10)
                lbl_DI0.Enabled = true;
            else
                lbl_DI0.Enabled = false;

            compare = (uint)0x1;
            for (int i = 0; i < 4; i++)
            {
                // The Tag lets the shared Led_Click handler find the channel; every lamp gets the
                // handler, but a disabled label receives no clicks.
                led[i].Tag = i;
                led[i].Click += Led_Click;
                if ((AIO.Mask & (compare << i)) == (compare << i))
                    led[i].Enabled = true;
                else
                    led[i].Enabled = false;
            }

            compare = (uint)0x100;
            for (int i = 0; i < 4; i++)
            {
                tBoxAO[i].Tag = i;
                tBar[i].Tag = i;

                if ((AIO.Mask & (compare << i)) == (compare << i))
                {
                    LabelAO[i].Enabled = tBar[i].Enabled = tBoxAO[i].Enabled = true;
                    tBoxAO[i].BackColor = Color.Black;
                    // An enabled channel takes its slider range from the module's type code table;
                    // for type codes 48, 49, 50 and 63, the Load handler replaces this range
                    // before the form first appears.
                    tBar[i].Maximum = AIO.typecode[(byte)AIO.TypeCode].positive;
                    tBar[i].Minimum = AIO.typecode[(byte)AIO.TypeCode].negative;
                }
                else
                {
                    LabelAO[i].Enabled = tBar[i].Enabled = tBoxAO[i].Enabled = false;
                    tBoxAO[i].BackColor = Color.DarkGray;
                }
                tBoxAO[i].TextChanged+=new EventHandler(tBox_AO_TextChanged);
            }

            compare = (uint)0x1000;
            for (int i = 0; i < 8; i++)
            {
                if ((AIO.Mask & (compare << i)) == (compare << i))
                {
                    labelAI[i].Enabled = tBoxAI[i].Enabled = true;
                    tBoxAI[i].BackColor = Color.Black;
                }
                else
                {
                    labelAI[i].Enabled = tBoxAI[i].Enabled = false;
                    tBoxAI[i].BackColor = Color.DarkGray;
                }
            }

            timer1.Enabled = true;
        }

        private void Gate_AIOForm_Load(object sender, EventArgs e)
        {
            this.Text = AIO.ModuleName;
            // Overrides the constructor's range on all four sliders, enabled or not, while other
            // codes keep the table range. Slider values are hundredths of the shown value, so code
            // 49's 400..2000 appears as 4.00 to 20.00 in tBar_Scroll.
            switch ((byte)AIO.TypeCode)
            {
                case 48:
                    for (int i = 0; i < 4; i++)
                    {
                        tBar[i].Minimum = (int)0;
                        tBar[i].Maximum = (int)2000;
                    }
                    break;

                case 49:
                    for (int i = 0; i < 4; i++)
                    {
                        tBar[i].Minimum = (int)400;
                        tBar[i].Maximum = (int)2000;
                    }
                    break;

                case 50:
                case 63:
                    for (int i = 0; i < 4; i++)
                    {
                        tBar[i].Minimum = (int)0;
                        tBar[i].Maximum = (int)1000;
                    }
                    break;

            }

        }

        private void Led_Click(object sender, EventArgs e)
        {
            // The Tag is the channel index set in the constructor.
            int i = (int)((Label)sender).Tag;

            flag_led[i] = !flag_led[i];

            // Adding or subtracting the bit gives the right word only while flag_led[i] matches
            // bit i of AIValue[7]; turning DO2 on from 0 gives 4, and off again gives 0.
            if (flag_led[i])
                AIO.AIValue[7] += (uint)(1 << i);
            else
                AIO.AIValue[7] -= (uint)(1 << i);

            // Sends the whole output word with selector 128, not a per-channel bit, so all four
            // lamps are written together.
            AIO.SetValue(AIO.ID, 128, AIO.AIValue[7]);
        }


        private void tBar_Scroll(object sender, EventArgs e)
        {
            int i = (int)((TrackBar)sender).Tag;
            double value = 0;

            value = tBar[i].Value;
            // Slider units are hundredths: a value of 1250 shows as 12.50 followed by the type's
            // unit.
            value = (double)Math.Round(value / 100,2);
            // Setting Text raises TextChanged, so tBox_AO_TextChanged also parses this text and,
            // if it reads as a number, calls SetTypeValue for the same channel.
            tBoxAO[i].Text = value.ToString("F2")+AIO.typecode[(byte)AIO.TypeCode].unit;

            // The raw count is scaled against Maximum only, on a 0..4095 scale: 10.00 with Maximum
            // 2000 gives 4095 × 0.5 = 2047.5, truncated to 2047. Channel i is selected by bit
            // 1<<i.
            AIO.SetValue(AIO.ID, (ushort)(1 << i), (uint)(4095 * (value * 100 / tBar[i].Maximum)));
        }

        /// <summary>
        /// Modes 1 and 2 return before polling and before the ring check, so in those modes no
        /// input is read and the ring-based enabling stays as it was. Any other mode falls through
        /// to the poll.
        /// </summary>
        protected override void timer1_Tick(object sender, EventArgs e)
        {
            switch (AIO.Mode)
            {
                case 1:
                    for (int i = 0; i < tBoxAO.Length; i++)
                    {
                        if (tBoxAO[i].Enabled)
                        {
                            tBoxAO[i].BackColor = Color.Black;
                            // Clearing the text raises TextChanged, which returns on empty text,
                            // so nothing is written to the module here.
                            tBoxAO[i].Text = string.Empty;
                        }

                    }
                    for (int i = 0; i < tBoxAI.Length; i++)
                    {
                        if (tBoxAI[i].Enabled)
                        {
                            tBoxAI[i].BackColor = Color.Black;
                        }
                    }
                    for (int i = 0; i < tBar.Length; i++)
                    {
                        if (tBar[i].Enabled)
                            tBar[i].Value = tBar[i].Minimum;
                    }

                    for(int i=0;i<led.Length;i++)
                    {
                        // Only the flags are cleared; the lamp images are repainted from them on
                        // the next mode-3 tick.
                        if (led[i].Enabled)
                            flag_led[i] = false;
                    }

                    btn_SetConfig.Enabled = false;
                    flag_Warn = true;
                    led_warning.Visible = flag_Warn;
                    return;

                case 2:
                    for (int i = 0; i < tBoxAO.Length; i++)
                    {
                        if (tBoxAO[i].Enabled)
                            tBoxAO[i].BackColor = Color.Black;
                    }
                    for (int i = 0; i < tBoxAI.Length; i++)
                    {
                        if (tBoxAI[i].Enabled)
                        {
                            tBoxAI[i].BackColor = Color.Black;
                        }
                    }

                    // Only mode 2 leaves the Set New Config button usable; modes 1 and 3 both
                    // disable it.
                    btn_SetConfig.Enabled = true;
                    flag_Warn = true;
                    led_warning.Visible = flag_Warn;
                    return;

                case 3:
                    for (int i = 0; i < tBoxAO.Length; i++)
                    {
                        if (tBoxAO[i].Enabled)
                            tBoxAO[i].BackColor = Color.White;
                    }
                    for (int i = 0; i < tBoxAI.Length; i++)
                    {
                        if (tBoxAI[i].Enabled)
                        {
                            tBoxAI[i].BackColor = Color.White;

                        }
                    }
                    for (int i = 0; i < tBar.Length; i++)
                    {
                        if (tBar[i].Enabled)
                            tBar[i].Visible = true;
                    }
                    for (int i = 0; i < led.Length; i++)
                    {
                        led[i].Image = flag_led[i] ? Properties.Resources.red32 : Properties.Resources.gray32;
                    }
                    // flag_DI0 is updated further down, after this paint, so the lamp shows the
                    // state read on the previous tick, 200 ms earlier.
                    lbl_DI0.Image = flag_DI0 ? Properties.Resources.green32 : Properties.Resources.gray32;

                    flag_Warn = false;
                    led_warning.Visible = btn_SetConfig.Enabled = flag_Warn;
                    break;
            }
            // Reads fresh values before the AI boxes are filled from AITypeValue, which is indexed
            // by channel 0–7.
            AIO.GetTypeValue(AIO.ID, (byte)AIO.TypeCode);

            for (int i = 0; i < 8; i++)
            {
                if (tBoxAI[i].Enabled)
                    tBoxAI[i].Text = AIO.AITypeValue[i];
            }

            
            if (lbl_DI0.Enabled)
            {
                // With lbl_DI0 disabled, this test is skipped and the flag keeps its last value.
                if ((AIO.AIValue[6] & 0x0001) == 0x0001)
                    flag_DI0 = true;
                else
                    flag_DI0 = false;
            }

            // Enables or disables only the form's top-level controls. A child disabled by the Mask
            // stays disabled when its group is re-enabled, since WinForms keeps each child's own
            // Enabled value.
            if (!MainForm.flag_ring[(byte)g_slave.Gate_Ring])
            {
                foreach (Control a in this.Controls)
                {
                    a.Enabled = false;
                }
            }
            else
            {
                foreach (Control a in this.Controls)
                {
                    a.Enabled = true;
                }
            }

        }

        /// <summary>
        /// On success, the user's OK sets MainForm.G180_Mode to STOP. Error code 51 gets the
        /// message asking for Initial Mode, and any other code is shown as is.
        /// </summary>
        private void btn_SetConfig_Click(object sender, EventArgs e)
        {
            byte er = AIO.SetConfiguration();
            if (er == (byte)MotionErrors.SUCCESS)
            {
                if (MessageBox.Show("Set Config success") == DialogResult.OK)
                {
                    MainForm.G180_Mode = (byte)MotionControllers.STOP;
                }
            }
            else
            {
                if (er == 51)
                    MessageBox.Show("Mode error,please switch to \"Initial Mode\"!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(string.Format("Set Config fail!!\nErrorCode: {0}", er));
            }
        }

        private void tBox_AO_KeyPress(object sender, KeyPressEventArgs e)
        {
            int v = Convert.ToInt32(e.KeyChar);
            // Lets through only digits (48–57), backspace (8), '-' (45) and '.' (46); every other
            // key is marked handled and dropped, so unit letters reach the box only through code
            // such as tBar_Scroll.
            if ((v < 48 || v > 57) && v != 8 && v != 45 && v != 46)
            {
                e.Handled = true;
                return;
            }

            e.Handled = false;
        }

        private void tBox_AO_TextChanged(object sender, EventArgs e)
        {
            int i = (int)((TextBox)sender).Tag;

            // Returns without writing while the text is empty or a lone minus, as when typing
            // starts or after the timer clears it. 'V' and the characters 'm' and 'A' are trimmed
            // from the ends only.
            if (((TextBox)sender).Text.Trim("mA".ToCharArray()) == string.Empty || ((TextBox)sender).Text.Trim("mA".ToCharArray()) == "-"
                || ((TextBox)sender).Text.Trim('V' )== string.Empty || ((TextBox)sender).Text.Trim('V') == "-")
                return;
            double value = 0;
            // The unit is trimmed off, so a bare number is read as well; a text that is still no
            // number, such as one with a second period, is not written.
            if (!double.TryParse(((TextBox)sender).Text.Trim('V').Trim("mA".ToCharArray()), out value))
                return;

            // TryParse uses the current culture, so the decimal separator it accepts follows
            // system settings. The channel goes as bit 1<<i, and the parsed number is sent as is,
            // unlike tBar_Scroll's raw count.
            AIO.SetTypeValue(AIO.ID, (byte)AIO.TypeCode, (ushort)(1 << i), value);
            
        }

        private void Gate_AIOForm_Shown(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Disposing the container also disposes timer1, which stops its ticks, before the base
        /// form's resources are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In this layout, AI boxes start disabled and read-only, sliders default to 0..1000, and
        /// the slider, output box, timer, Load and Shown handlers are wired here. The constructor
        /// then sets the enabled states and ranges.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gate_AIOForm));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tBox_AI7 = new System.Windows.Forms.TextBox();
            this.tBox_AI6 = new System.Windows.Forms.TextBox();
            this.tBox_AI5 = new System.Windows.Forms.TextBox();
            this.tBox_AI4 = new System.Windows.Forms.TextBox();
            this.tBox_AI3 = new System.Windows.Forms.TextBox();
            this.tBox_AI2 = new System.Windows.Forms.TextBox();
            this.tBox_AI1 = new System.Windows.Forms.TextBox();
            this.tBox_AI0 = new System.Windows.Forms.TextBox();
            this.label_AI7 = new System.Windows.Forms.Label();
            this.label_AI6 = new System.Windows.Forms.Label();
            this.label_AI5 = new System.Windows.Forms.Label();
            this.label_AI4 = new System.Windows.Forms.Label();
            this.label_AI3 = new System.Windows.Forms.Label();
            this.label_AI2 = new System.Windows.Forms.Label();
            this.label_AI1 = new System.Windows.Forms.Label();
            this.label_AI0 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_AO3 = new System.Windows.Forms.Label();
            this.label_AO2 = new System.Windows.Forms.Label();
            this.label_AO1 = new System.Windows.Forms.Label();
            this.label_AO0 = new System.Windows.Forms.Label();
            this.tBox_AO3 = new System.Windows.Forms.TextBox();
            this.tBox_AO2 = new System.Windows.Forms.TextBox();
            this.tBox_AO1 = new System.Windows.Forms.TextBox();
            this.tBox_AO0 = new System.Windows.Forms.TextBox();
            this.tBar_Ch3 = new System.Windows.Forms.TrackBar();
            this.tBar_Ch2 = new System.Windows.Forms.TrackBar();
            this.tBar_Ch1 = new System.Windows.Forms.TrackBar();
            this.tBar_Ch0 = new System.Windows.Forms.TrackBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btn_SetConfig = new System.Windows.Forms.Button();
            this.led_warning = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_DO3 = new System.Windows.Forms.Label();
            this.lbl_DO2 = new System.Windows.Forms.Label();
            this.lbl_DO1 = new System.Windows.Forms.Label();
            this.lbl_DO0 = new System.Windows.Forms.Label();
            this.lbl_DI0 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_warning)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tBox_AI7);
            this.groupBox2.Controls.Add(this.tBox_AI6);
            this.groupBox2.Controls.Add(this.tBox_AI5);
            this.groupBox2.Controls.Add(this.tBox_AI4);
            this.groupBox2.Controls.Add(this.tBox_AI3);
            this.groupBox2.Controls.Add(this.tBox_AI2);
            this.groupBox2.Controls.Add(this.tBox_AI1);
            this.groupBox2.Controls.Add(this.tBox_AI0);
            this.groupBox2.Controls.Add(this.label_AI7);
            this.groupBox2.Controls.Add(this.label_AI6);
            this.groupBox2.Controls.Add(this.label_AI5);
            this.groupBox2.Controls.Add(this.label_AI4);
            this.groupBox2.Controls.Add(this.label_AI3);
            this.groupBox2.Controls.Add(this.label_AI2);
            this.groupBox2.Controls.Add(this.label_AI1);
            this.groupBox2.Controls.Add(this.label_AI0);
            this.groupBox2.Location = new System.Drawing.Point(11, 8);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(295, 118);
            this.groupBox2.TabIndex = 69;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Analog Input";
            // 
            // tBox_AI7
            // 
            this.tBox_AI7.BackColor = System.Drawing.Color.White;
            this.tBox_AI7.Enabled = false;
            this.tBox_AI7.Location = new System.Drawing.Point(194, 88);
            this.tBox_AI7.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AI7.Name = "tBox_AI7";
            this.tBox_AI7.ReadOnly = true;
            this.tBox_AI7.Size = new System.Drawing.Size(76, 22);
            this.tBox_AI7.TabIndex = 55;
            // 
            // tBox_AI6
            // 
            this.tBox_AI6.BackColor = System.Drawing.Color.White;
            this.tBox_AI6.Enabled = false;
            this.tBox_AI6.Location = new System.Drawing.Point(194, 67);
            this.tBox_AI6.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AI6.Name = "tBox_AI6";
            this.tBox_AI6.ReadOnly = true;
            this.tBox_AI6.Size = new System.Drawing.Size(76, 22);
            this.tBox_AI6.TabIndex = 54;
            // 
            // tBox_AI5
            // 
            this.tBox_AI5.BackColor = System.Drawing.Color.White;
            this.tBox_AI5.Enabled = false;
            this.tBox_AI5.Location = new System.Drawing.Point(194, 46);
            this.tBox_AI5.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AI5.Name = "tBox_AI5";
            this.tBox_AI5.ReadOnly = true;
            this.tBox_AI5.Size = new System.Drawing.Size(76, 22);
            this.tBox_AI5.TabIndex = 53;
            // 
            // tBox_AI4
            // 
            this.tBox_AI4.BackColor = System.Drawing.Color.White;
            this.tBox_AI4.Enabled = false;
            this.tBox_AI4.Location = new System.Drawing.Point(194, 26);
            this.tBox_AI4.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AI4.Name = "tBox_AI4";
            this.tBox_AI4.ReadOnly = true;
            this.tBox_AI4.Size = new System.Drawing.Size(76, 22);
            this.tBox_AI4.TabIndex = 52;
            // 
            // tBox_AI3
            // 
            this.tBox_AI3.BackColor = System.Drawing.Color.White;
            this.tBox_AI3.Enabled = false;
            this.tBox_AI3.Location = new System.Drawing.Point(59, 88);
            this.tBox_AI3.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AI3.Name = "tBox_AI3";
            this.tBox_AI3.ReadOnly = true;
            this.tBox_AI3.Size = new System.Drawing.Size(76, 22);
            this.tBox_AI3.TabIndex = 51;
            // 
            // tBox_AI2
            // 
            this.tBox_AI2.BackColor = System.Drawing.Color.White;
            this.tBox_AI2.Enabled = false;
            this.tBox_AI2.Location = new System.Drawing.Point(59, 67);
            this.tBox_AI2.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AI2.Name = "tBox_AI2";
            this.tBox_AI2.ReadOnly = true;
            this.tBox_AI2.Size = new System.Drawing.Size(76, 22);
            this.tBox_AI2.TabIndex = 50;
            // 
            // tBox_AI1
            // 
            this.tBox_AI1.BackColor = System.Drawing.Color.White;
            this.tBox_AI1.Enabled = false;
            this.tBox_AI1.Location = new System.Drawing.Point(59, 46);
            this.tBox_AI1.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AI1.Name = "tBox_AI1";
            this.tBox_AI1.ReadOnly = true;
            this.tBox_AI1.Size = new System.Drawing.Size(76, 22);
            this.tBox_AI1.TabIndex = 49;
            // 
            // tBox_AI0
            // 
            this.tBox_AI0.BackColor = System.Drawing.Color.White;
            this.tBox_AI0.Enabled = false;
            this.tBox_AI0.Location = new System.Drawing.Point(59, 26);
            this.tBox_AI0.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AI0.Name = "tBox_AI0";
            this.tBox_AI0.ReadOnly = true;
            this.tBox_AI0.Size = new System.Drawing.Size(76, 22);
            this.tBox_AI0.TabIndex = 48;
            // 
            // label_AI7
            // 
            this.label_AI7.AutoSize = true;
            this.label_AI7.Location = new System.Drawing.Point(154, 90);
            this.label_AI7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_AI7.Name = "label_AI7";
            this.label_AI7.Size = new System.Drawing.Size(23, 12);
            this.label_AI7.TabIndex = 31;
            this.label_AI7.Text = "AI7";
            // 
            // label_AI6
            // 
            this.label_AI6.AutoSize = true;
            this.label_AI6.Location = new System.Drawing.Point(154, 70);
            this.label_AI6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_AI6.Name = "label_AI6";
            this.label_AI6.Size = new System.Drawing.Size(23, 12);
            this.label_AI6.TabIndex = 30;
            this.label_AI6.Text = "AI6";
            // 
            // label_AI5
            // 
            this.label_AI5.AutoSize = true;
            this.label_AI5.Location = new System.Drawing.Point(154, 48);
            this.label_AI5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_AI5.Name = "label_AI5";
            this.label_AI5.Size = new System.Drawing.Size(23, 12);
            this.label_AI5.TabIndex = 29;
            this.label_AI5.Text = "AI5";
            // 
            // label_AI4
            // 
            this.label_AI4.AutoSize = true;
            this.label_AI4.Location = new System.Drawing.Point(154, 28);
            this.label_AI4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_AI4.Name = "label_AI4";
            this.label_AI4.Size = new System.Drawing.Size(23, 12);
            this.label_AI4.TabIndex = 28;
            this.label_AI4.Text = "AI4";
            // 
            // label_AI3
            // 
            this.label_AI3.AutoSize = true;
            this.label_AI3.Location = new System.Drawing.Point(22, 90);
            this.label_AI3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_AI3.Name = "label_AI3";
            this.label_AI3.Size = new System.Drawing.Size(23, 12);
            this.label_AI3.TabIndex = 27;
            this.label_AI3.Text = "AI3";
            // 
            // label_AI2
            // 
            this.label_AI2.AutoSize = true;
            this.label_AI2.Location = new System.Drawing.Point(22, 70);
            this.label_AI2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_AI2.Name = "label_AI2";
            this.label_AI2.Size = new System.Drawing.Size(23, 12);
            this.label_AI2.TabIndex = 26;
            this.label_AI2.Text = "AI2";
            // 
            // label_AI1
            // 
            this.label_AI1.AutoSize = true;
            this.label_AI1.Location = new System.Drawing.Point(22, 49);
            this.label_AI1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_AI1.Name = "label_AI1";
            this.label_AI1.Size = new System.Drawing.Size(23, 12);
            this.label_AI1.TabIndex = 25;
            this.label_AI1.Text = "AI1";
            // 
            // label_AI0
            // 
            this.label_AI0.AutoSize = true;
            this.label_AI0.Location = new System.Drawing.Point(22, 28);
            this.label_AI0.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_AI0.Name = "label_AI0";
            this.label_AI0.Size = new System.Drawing.Size(23, 12);
            this.label_AI0.TabIndex = 24;
            this.label_AI0.Text = "AI0";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_AO3);
            this.groupBox1.Controls.Add(this.label_AO2);
            this.groupBox1.Controls.Add(this.label_AO1);
            this.groupBox1.Controls.Add(this.label_AO0);
            this.groupBox1.Controls.Add(this.tBox_AO3);
            this.groupBox1.Controls.Add(this.tBox_AO2);
            this.groupBox1.Controls.Add(this.tBox_AO1);
            this.groupBox1.Controls.Add(this.tBox_AO0);
            this.groupBox1.Controls.Add(this.tBar_Ch3);
            this.groupBox1.Controls.Add(this.tBar_Ch2);
            this.groupBox1.Controls.Add(this.tBar_Ch1);
            this.groupBox1.Controls.Add(this.tBar_Ch0);
            this.groupBox1.Location = new System.Drawing.Point(10, 130);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(295, 169);
            this.groupBox1.TabIndex = 71;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Analog Output";
            // 
            // label_AO3
            // 
            this.label_AO3.AutoSize = true;
            this.label_AO3.Location = new System.Drawing.Point(19, 110);
            this.label_AO3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_AO3.Name = "label_AO3";
            this.label_AO3.Size = new System.Drawing.Size(27, 12);
            this.label_AO3.TabIndex = 47;
            this.label_AO3.Text = "AO3";
            // 
            // label_AO2
            // 
            this.label_AO2.AutoSize = true;
            this.label_AO2.Location = new System.Drawing.Point(19, 83);
            this.label_AO2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_AO2.Name = "label_AO2";
            this.label_AO2.Size = new System.Drawing.Size(27, 12);
            this.label_AO2.TabIndex = 46;
            this.label_AO2.Text = "AO2";
            // 
            // label_AO1
            // 
            this.label_AO1.AutoSize = true;
            this.label_AO1.Location = new System.Drawing.Point(19, 57);
            this.label_AO1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_AO1.Name = "label_AO1";
            this.label_AO1.Size = new System.Drawing.Size(27, 12);
            this.label_AO1.TabIndex = 45;
            this.label_AO1.Text = "AO1";
            // 
            // label_AO0
            // 
            this.label_AO0.AutoSize = true;
            this.label_AO0.Location = new System.Drawing.Point(19, 30);
            this.label_AO0.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_AO0.Name = "label_AO0";
            this.label_AO0.Size = new System.Drawing.Size(27, 12);
            this.label_AO0.TabIndex = 44;
            this.label_AO0.Text = "AO0";
            // 
            // tBox_AO3
            // 
            this.tBox_AO3.Location = new System.Drawing.Point(59, 107);
            this.tBox_AO3.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AO3.MaxLength = 6;
            this.tBox_AO3.Name = "tBox_AO3";
            this.tBox_AO3.Size = new System.Drawing.Size(76, 22);
            this.tBox_AO3.TabIndex = 43;
            this.tBox_AO3.TextChanged += new System.EventHandler(this.tBox_AO_TextChanged);
            this.tBox_AO3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBox_AO_KeyPress);
            // 
            // tBox_AO2
            // 
            this.tBox_AO2.Location = new System.Drawing.Point(59, 81);
            this.tBox_AO2.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AO2.MaxLength = 6;
            this.tBox_AO2.Name = "tBox_AO2";
            this.tBox_AO2.Size = new System.Drawing.Size(76, 22);
            this.tBox_AO2.TabIndex = 42;
            this.tBox_AO2.TextChanged += new System.EventHandler(this.tBox_AO_TextChanged);
            this.tBox_AO2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBox_AO_KeyPress);
            // 
            // tBox_AO1
            // 
            this.tBox_AO1.Location = new System.Drawing.Point(59, 54);
            this.tBox_AO1.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AO1.MaxLength = 6;
            this.tBox_AO1.Name = "tBox_AO1";
            this.tBox_AO1.Size = new System.Drawing.Size(76, 22);
            this.tBox_AO1.TabIndex = 41;
            this.tBox_AO1.TextChanged += new System.EventHandler(this.tBox_AO_TextChanged);
            this.tBox_AO1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBox_AO_KeyPress);
            // 
            // tBox_AO0
            // 
            this.tBox_AO0.Location = new System.Drawing.Point(59, 28);
            this.tBox_AO0.Margin = new System.Windows.Forms.Padding(2);
            this.tBox_AO0.MaxLength = 6;
            this.tBox_AO0.Name = "tBox_AO0";
            this.tBox_AO0.Size = new System.Drawing.Size(76, 22);
            this.tBox_AO0.TabIndex = 40;
            this.tBox_AO0.TextChanged += new System.EventHandler(this.tBox_AO_TextChanged);
            this.tBox_AO0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBox_AO_KeyPress);
            // 
            // tBar_Ch3
            // 
            this.tBar_Ch3.Location = new System.Drawing.Point(148, 107);
            this.tBar_Ch3.Margin = new System.Windows.Forms.Padding(2);
            this.tBar_Ch3.Maximum = 1000;
            this.tBar_Ch3.Name = "tBar_Ch3";
            this.tBar_Ch3.Size = new System.Drawing.Size(142, 45);
            this.tBar_Ch3.SmallChange = 21;
            this.tBar_Ch3.TabIndex = 35;
            this.tBar_Ch3.TickFrequency = 200;
            this.tBar_Ch3.Scroll += new System.EventHandler(this.tBar_Scroll);
            // 
            // tBar_Ch2
            // 
            this.tBar_Ch2.Location = new System.Drawing.Point(148, 81);
            this.tBar_Ch2.Margin = new System.Windows.Forms.Padding(2);
            this.tBar_Ch2.Maximum = 1000;
            this.tBar_Ch2.Name = "tBar_Ch2";
            this.tBar_Ch2.Size = new System.Drawing.Size(142, 45);
            this.tBar_Ch2.SmallChange = 21;
            this.tBar_Ch2.TabIndex = 34;
            this.tBar_Ch2.TickFrequency = 200;
            this.tBar_Ch2.Scroll += new System.EventHandler(this.tBar_Scroll);
            // 
            // tBar_Ch1
            // 
            this.tBar_Ch1.Location = new System.Drawing.Point(148, 54);
            this.tBar_Ch1.Margin = new System.Windows.Forms.Padding(2);
            this.tBar_Ch1.Maximum = 1000;
            this.tBar_Ch1.Name = "tBar_Ch1";
            this.tBar_Ch1.Size = new System.Drawing.Size(142, 45);
            this.tBar_Ch1.SmallChange = 21;
            this.tBar_Ch1.TabIndex = 33;
            this.tBar_Ch1.TickFrequency = 200;
            this.tBar_Ch1.Scroll += new System.EventHandler(this.tBar_Scroll);
            // 
            // tBar_Ch0
            // 
            this.tBar_Ch0.Location = new System.Drawing.Point(148, 28);
            this.tBar_Ch0.Margin = new System.Windows.Forms.Padding(2);
            this.tBar_Ch0.Maximum = 1000;
            this.tBar_Ch0.Name = "tBar_Ch0";
            this.tBar_Ch0.Size = new System.Drawing.Size(142, 45);
            this.tBar_Ch0.SmallChange = 21;
            this.tBar_Ch0.TabIndex = 32;
            this.tBar_Ch0.TickFrequency = 200;
            this.tBar_Ch0.Scroll += new System.EventHandler(this.tBar_Scroll);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btn_SetConfig
            // 
            this.btn_SetConfig.BackColor = System.Drawing.Color.Transparent;
            this.btn_SetConfig.ForeColor = System.Drawing.Color.Black;
            this.btn_SetConfig.Location = new System.Drawing.Point(217, 374);
            this.btn_SetConfig.Margin = new System.Windows.Forms.Padding(2);
            this.btn_SetConfig.Name = "btn_SetConfig";
            this.btn_SetConfig.Size = new System.Drawing.Size(89, 26);
            this.btn_SetConfig.TabIndex = 72;
            this.btn_SetConfig.Text = "Set New Config";
            this.btn_SetConfig.UseVisualStyleBackColor = false;
            this.btn_SetConfig.Click += new System.EventHandler(this.btn_SetConfig_Click);
            // 
            // led_warning
            // 
            this.led_warning.Image = global::ElviZa.Properties.Resources.Warnning;
            this.led_warning.Location = new System.Drawing.Point(10, 366);
            this.led_warning.Name = "led_warning";
            this.led_warning.Size = new System.Drawing.Size(140, 35);
            this.led_warning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.led_warning.TabIndex = 5;
            this.led_warning.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel1);
            this.groupBox3.Location = new System.Drawing.Point(10, 302);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox3.Size = new System.Drawing.Size(295, 58);
            this.groupBox3.TabIndex = 78;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Digital Input/Output";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lbl_DO3, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_DO2, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_DO1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_DO0, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_DI0, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(285, 34);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lbl_DO3
            // 
            this.lbl_DO3.AutoSize = true;
            this.lbl_DO3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_DO3.ForeColor = System.Drawing.Color.White;
            this.lbl_DO3.Image = ((System.Drawing.Image)(resources.GetObject("lbl_DO3.Image")));
            this.lbl_DO3.Location = new System.Drawing.Point(228, 0);
            this.lbl_DO3.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_DO3.Name = "lbl_DO3";
            this.lbl_DO3.Size = new System.Drawing.Size(57, 34);
            this.lbl_DO3.TabIndex = 4;
            this.lbl_DO3.Text = "DO3";
            this.lbl_DO3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_DO2
            // 
            this.lbl_DO2.AutoSize = true;
            this.lbl_DO2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_DO2.ForeColor = System.Drawing.Color.White;
            this.lbl_DO2.Image = ((System.Drawing.Image)(resources.GetObject("lbl_DO2.Image")));
            this.lbl_DO2.Location = new System.Drawing.Point(171, 0);
            this.lbl_DO2.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_DO2.Name = "lbl_DO2";
            this.lbl_DO2.Size = new System.Drawing.Size(57, 34);
            this.lbl_DO2.TabIndex = 3;
            this.lbl_DO2.Text = "DO2";
            this.lbl_DO2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_DO1
            // 
            this.lbl_DO1.AutoSize = true;
            this.lbl_DO1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_DO1.ForeColor = System.Drawing.Color.White;
            this.lbl_DO1.Image = ((System.Drawing.Image)(resources.GetObject("lbl_DO1.Image")));
            this.lbl_DO1.Location = new System.Drawing.Point(114, 0);
            this.lbl_DO1.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_DO1.Name = "lbl_DO1";
            this.lbl_DO1.Size = new System.Drawing.Size(57, 34);
            this.lbl_DO1.TabIndex = 2;
            this.lbl_DO1.Text = "DO1";
            this.lbl_DO1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_DO0
            // 
            this.lbl_DO0.AutoSize = true;
            this.lbl_DO0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_DO0.ForeColor = System.Drawing.Color.White;
            this.lbl_DO0.Image = ((System.Drawing.Image)(resources.GetObject("lbl_DO0.Image")));
            this.lbl_DO0.Location = new System.Drawing.Point(57, 0);
            this.lbl_DO0.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_DO0.Name = "lbl_DO0";
            this.lbl_DO0.Size = new System.Drawing.Size(57, 34);
            this.lbl_DO0.TabIndex = 1;
            this.lbl_DO0.Text = "DO0";
            this.lbl_DO0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_DI0
            // 
            this.lbl_DI0.AutoSize = true;
            this.lbl_DI0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_DI0.ForeColor = System.Drawing.Color.White;
            this.lbl_DI0.Image = ((System.Drawing.Image)(resources.GetObject("lbl_DI0.Image")));
            this.lbl_DI0.Location = new System.Drawing.Point(0, 0);
            this.lbl_DI0.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_DI0.Name = "lbl_DI0";
            this.lbl_DI0.Size = new System.Drawing.Size(57, 34);
            this.lbl_DI0.TabIndex = 0;
            this.lbl_DI0.Text = "DI0";
            this.lbl_DI0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Gate_AIOForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 407);
            this.Controls.Add(this.led_warning);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btn_SetConfig);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Gate_AIOForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Gate_AIOForm_Load);
            this.Shown += new System.EventHandler(this.Gate_AIOForm_Shown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Ch0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_warning)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
