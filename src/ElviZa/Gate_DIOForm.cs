/*
 * Shows one gate module's digital inputs and outputs as a grid of lamp labels and lets the user
 * toggle the outputs. The constructor reads the slave's mask to count inputs and outputs, reveals
 * and labels that many lamps, and resizes the window to fit the rows it uses. A 100 ms timer then
 * checks the module mode on each tick. Outside STOP and INITIAL it reads port 0 into the input
 * lamps, enables the controls by the ring flag and repaints every visible lamp. Clicking an output
 * lamp writes a port 1 word with one bit flipped, and the button sends the module configuration.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Motionnet;

namespace ElviZa
{
    public class Gate_DIOForm : SlaveForm
    {
        /// <summary>
        /// One lamp: pbox is the visible label, Value is whether it is lit, and dio is 1 for an
        /// input lamp and 0 for an output lamp, which picks green or red when lit.
        /// </summary>
        private struct LED
        {
            public System.Windows.Forms.Label pbox;
            public bool Value;
            public byte dio;
        }
        /// <summary>
        /// Thirty-two lamps in four rows of eight; the index is column plus eight times row, so
        /// index 10 is row 1, column 2.
        /// </summary>
        private LED[] picDIO = new LED[32];
        private DIO_G180 dio;
        UInt16 ID;
        /// <summary>
        /// Set bits mark outputs and clear bits mark inputs; only bits 0 to 15 are examined.
        /// </summary>
        uint mask;

        /// <summary>
        /// Single-bit probe that the tick shifts left once per input.
        /// </summary>
        int compare;
        int height;

        private int DOcnt = 0;
        private int DIcnt = 0;
        Slave_Gate g_slave;
        private bool flag_Warn;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btn_SetConfig;
        private System.Windows.Forms.PictureBox led_warning;

        public Gate_DIOForm(Slave_Gate slave) : base(slave)
        {
            g_slave = slave;
            dio = (DIO_G180)MData;
            ID = slave.ID;
            mask = slave.Mask;
			
            InitializeComponent();

            // upDown is used as the x origin and leftRight as the y origin; each lamp is 32 pixels
            // square with no gap between lamps.
            int upDown = 18;
            int leftRight = 13;
            for (int j = 0; j < 8; j++)
            {
                for (int i = 0; i < 4; i++)
                {
                    picDIO[j + 8 * i].pbox = new System.Windows.Forms.Label();
                    picDIO[j + 8 * i].pbox.Size = new System.Drawing.Size(32, 32);
                    picDIO[j + 8 * i].pbox.Location = new System.Drawing.Point(upDown + j * 32, leftRight + 32 * i);
                    picDIO[j + 8 * i].pbox.Image = ElviZa.Properties.Resources.gray32;
                    picDIO[j + 8 * i].pbox.Tag = j + 8 * i;
                    // Every lamp starts hidden and marked as an input; the loops below reveal only
                    // the lamps the mask needs.
                    picDIO[j + 8 * i].pbox.Visible = false;
                    picDIO[j + 8 * i].pbox.ForeColor = Color.White;
                    picDIO[j + 8 * i].pbox.TextAlign = ContentAlignment.MiddleCenter;
                    picDIO[j + 8 * i].Value = false;
                    picDIO[j + 8 * i].dio = 1;
                    this.Controls.Add(picDIO[j + 8 * i].pbox);
                }
            }

            // DIcnt counts the clear bits below the first set bit, and DOcnt counts every set bit
            // among bits 0 to 15. For example, mask 0xFF00 gives DIcnt 8 and DOcnt 8, while mask
            // 0x00F0 gives DIcnt 4 and DOcnt 4, because clear bits above the first set bit are not
            // counted.
            bool Flag = false;
            for (int i = 0; i < 16; i++)
            {
                if ((~(int)mask & (1 << i)) == (1 << i))
                    {
                        if (Flag == false)
                        {
                        DIcnt = DIcnt + 1;
                        } 
                    }
                else if (((int)mask & (1 << i)) == (1 << i))
                    { 
                    Flag = true;
                    DOcnt = DOcnt + 1;
                    }
            }

            // Inputs always take the first DIcnt lamps from index 0, labelled DI0 upward.
            for (int i = 0; i < DIcnt; i++)
            {
                picDIO[i].pbox.Visible = true;
                picDIO[i].dio = 1;
                picDIO[i].pbox.Text = "DI" + i.ToString();
            }


            // With no inputs, outputs start at index 0. Otherwise they start at the row chosen by
            // DOcnt and DIcnt (8, 16 or 24), and their labels restart at DO0.
            if (DIcnt == 0)
            {
                for (int i = 0; i < DOcnt; i++) //DIO 有offset
                {
                    picDIO[i].pbox.Visible = true;
                    picDIO[i].dio = 0;
                    picDIO[i].pbox.Click += new EventHandler(this.picDIO_Click);
                    picDIO[i].pbox.Text = "DO" + Convert.ToString(i);
                }
            }
            else
            {
                // Example: DIcnt 8 and DOcnt 8 put DO0 to DO7 at indexes 8 to 15, the second row.
                // The window is cut to half its outer height plus 15, and the warning image is
                // placed and shown.
                if (DOcnt <= 8 && DIcnt <= 8)
                {
                    for (int i = 8; i < DOcnt + 8; i++) //DIO 有offset
                    {
                        picDIO[i].pbox.Visible = true;
                        picDIO[i].dio = 0;
                        picDIO[i].pbox.Click += new EventHandler(this.picDIO_Click);
                        picDIO[i].pbox.Text = "DO" + Convert.ToString(i - 8);
                    }
                    height = this.Size.Height;
                    this.ClientSize = new System.Drawing.Size(this.Size.Width, (height / 2) + 15);
                    led_warning.Location = new System.Drawing.Point(18, 89);
                    led_warning.Visible = true;
                }

                else if (DOcnt <= 16)
                {
                    // Reached when DIcnt or DOcnt exceeds 8 while DOcnt is at most 16. Outputs
                    // start on the third row at index 16, and the warning and button move down 60
                    // pixels to sit below them.
                    height = this.Size.Height;
                    for (int i = 16; i < DOcnt + 16; i++) //DIO 有offset
                    {
                        picDIO[i].pbox.Visible = true;
                        picDIO[i].dio = 0;
                        picDIO[i].pbox.Click += new EventHandler(this.picDIO_Click);
                        picDIO[i].pbox.Text = "DO" + Convert.ToString(i - 16);
                    }
                    this.ClientSize = new System.Drawing.Size(this.Size.Width, (height / 2) + 65);
                    led_warning.Location = new System.Drawing.Point(led_warning.Location.X, led_warning.Location.Y + 60);
                    btn_SetConfig.Location = new System.Drawing.Point(btn_SetConfig.Location.X, btn_SetConfig.Location.Y + 60);
                }

                else if (DOcnt > 16 && DOcnt <= 24)
                {
                    height = this.Size.Height;
                    for (int i = 24; i < DOcnt + 24; i++) //DIO 有offset
                    {
                        picDIO[i].pbox.Visible = true;
                        picDIO[i].dio = 0;
                        picDIO[i].pbox.Click += new EventHandler(this.picDIO_Click);
                        picDIO[i].pbox.Text = "DO" + Convert.ToString(i-24);
                    }
                    this.ClientSize = new System.Drawing.Size(this.Size.Width, (height / 2) + 115);
                    led_warning.Location = new System.Drawing.Point(led_warning.Location.X, led_warning.Location.Y + 110);
                    btn_SetConfig.Location = new System.Drawing.Point(btn_SetConfig.Location.X, btn_SetConfig.Location.Y + 110);
                }
            }
            // The tick that keeps the lamps current starts only after every lamp is placed.
            this.timer1.Interval = 100;
            this.timer1.Enabled = true;

        }

        private void Gate_DIOForm_Load(object sender, System.EventArgs e)
        {
            Text = dio.ModuleName;
        }

        /// <summary>
        /// Toggles one output bit from a lamp click; only output lamps have this handler. The bit
        /// is the number in the lamp's label, so DO10 toggles bit 10.
        /// </summary>
        private void picDIO_Click(object sender, EventArgs e)
        {
            int i = 1;
            // The Tag holds the lamp's array index, which is where the lit state is kept; the bit
            // number comes from the label text instead.
            int j = (int)(sender as Label).Tag;

            uint[] result = new uint[8];

            // The new word starts from the value last held in m_Port[1], and only the clicked bit
            // changes. Example: m_Port[1] is 0x05 and DO2 is clicked, so the mask is 4; that bit
            // is set, 0x01 is written and the lamp goes dark.
            result[7] = dio.m_Port[1]; 
            i = i << int.Parse((sender as Label).Text.Substring(2));

            if ((result[7] & i) == i)
            {
                result[7] -= (uint)i;

                picDIO[j].Value = false;
            }
            else
            {
                result[7] += (uint)i;
                picDIO[j].Value = true;
            }

            dio.GetValue(ID);
            dio.SetValue(ID, 0, result[7]);
            dio.GetValue(ID);
        }
        protected override void timer1_Tick(object sender, EventArgs e)
        {
            // In STOP and INITIAL the tick returns early, so inputs are not read and the ring-flag
            // enabling below does not run. Any mode other than these three falls through without
            // changing the lamp kinds.
            switch (dio.Mode){
                case (byte)MotionControllers.STOP:
                    for (int i = 0; i < picDIO.Length; i++)
                    {
                        
                        if (picDIO[i].pbox.Visible)
                        {
                            picDIO[i].pbox.Image = ElviZa.Properties.Resources.gray32;
                            // STOP also clears every lamp's lit state, and since output Values
                            // change only on clicks, output lamps stay dark until clicked again.
                            picDIO[i].Value = false;
                        }
                    }
                    btn_SetConfig.Enabled = false;
                    flag_Warn = true;
                    led_warning.Visible = flag_Warn;
                    return;
                // INITIAL greys the lamps but keeps their Values, and it enables the configuration
                // button.
                case (byte)MotionControllers.INITIAL:
                    for (int i = 0; i < picDIO.Length; i++)
                    {
                        
                        if (picDIO[i].pbox.Visible)
                        {
                            picDIO[i].pbox.Image = ElviZa.Properties.Resources.gray32;
                        }
                    }
                    btn_SetConfig.Enabled = true;
                    flag_Warn = true;
                    led_warning.Visible = flag_Warn;
                    return;
                case (byte)MotionControllers.RUNNING:
                    for (int i = 0; i < DIcnt; i++)
                    {
                        picDIO[i].dio = 1;
                    }
                    // With no inputs the inner loop runs zero times; otherwise every visible lamp
                    // from index 8 up is marked as an output.
                    if (DIcnt == 0)
                    {
                        for (int i = 0; i < DIcnt; i++)
                        {
                            picDIO[i].dio = 0;
                        }
                    }
                    else
                    {
                        for (int i = 8; i < picDIO.Length; i++)
                        {
                            if (picDIO[i].pbox.Visible)
                            {
                                picDIO[i].dio = 0;
                            }
                        }
                    }
                    btn_SetConfig.Enabled = false;
                    flag_Warn = false;
                    // The chained assignment sets the button to flag_Warn, which is false here,
                    // and hides the warning.
                    led_warning.Visible = btn_SetConfig.Enabled = flag_Warn;
 
                    break;
            }

            compare = 1;

            // Only the low DIcnt bits of port 0 are copied, into the input lamps. For example, a
            // port value of 0x05 lights DI0 and DI2.
            dio.GetValue(ID);
            for (int i = 0; i < DIcnt; i++)
            {
                if (((int)dio.m_Port[0] & compare) == compare)
                {
                    picDIO[i].Value = true;
                }
                else
                {
                    picDIO[i].Value = false;
                }
                compare = compare << 1;
            }


            // This runs after the switch, so when the ring flag for this gate is true it enables
            // every control, including the button the RUNNING case just disabled. When the flag is
            // false it disables all controls, lamps included.
            if (MainForm.flag_ring[g_slave.Gate_Ring] == false)
            {
                foreach (Control Ctl in this.Controls)
                    Ctl.Enabled = false;
            }
            else
            {
                foreach (Control Ctl in this.Controls)
                    Ctl.Enabled = true;
            }
            // Lit output lamps show red and lit input lamps show green; visible lamps that are not
            // lit show gray.
            for (int i = 0; i < picDIO.Length; i++)
            {
                if (picDIO[i].pbox.Visible == true)
                {
                    if (picDIO[i].Value == true)
                    {
                        if (picDIO[i].dio == 0)
                        {
                            picDIO[i].pbox.Image = ElviZa.Properties.Resources.red32;
                        }
                        else if (picDIO[i].dio == 1)
                        {
                            picDIO[i].pbox.Image = ElviZa.Properties.Resources.green32;
                        }
                    }
                    else
                    {
                        picDIO[i].pbox.Image = ElviZa.Properties.Resources.gray32;
                    }
                }
            }
        }

        private void Gate_DIOForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hide runs only on a user close; other close reasons pass through untouched.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                Hide();
            }
        }

        private void btn_SetConfig_Click(object sender, EventArgs e)
        {
            // On SUCCESS, once the message is dismissed with OK, the shared G180_Mode is set to
            // STOP. Code 51 gets the message asking for Initial mode, and any other code is shown
            // as a number.
            byte Error = dio.SetConfiguration();
            if (Error == (byte)MotionErrors.SUCCESS)
            {
                if (MessageBox.Show("Set Config success") == DialogResult.OK)
                {
                    MainForm.G180_Mode = (byte)MotionControllers.STOP;
                }
            }
            else if (Error == 51)
            {
                MessageBox.Show("Mode error,please switch to \"Initial Mode\"!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show(String.Format("Set Config fail!!\nErrorCode: {0}", Error));
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the timer, the configuration button and the warning image and wires their
        /// events. The 333×199 client size and the button and warning positions set here are
        /// starting values that the constructor then changes to fit the lamp rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btn_SetConfig = new System.Windows.Forms.Button();
            this.led_warning = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.led_warning)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btn_SetConfig
            // 
            this.btn_SetConfig.BackColor = System.Drawing.Color.Transparent;
            this.btn_SetConfig.ForeColor = System.Drawing.Color.Black;
            this.btn_SetConfig.Location = new System.Drawing.Point(208, 93);
            this.btn_SetConfig.Margin = new System.Windows.Forms.Padding(2);
            this.btn_SetConfig.Name = "btn_SetConfig";
            this.btn_SetConfig.Size = new System.Drawing.Size(89, 26);
            this.btn_SetConfig.TabIndex = 74;
            this.btn_SetConfig.Text = "Set New Config";
            this.btn_SetConfig.UseVisualStyleBackColor = false;
            this.btn_SetConfig.Click += new System.EventHandler(this.btn_SetConfig_Click);
            // 
            // led_warning
            // 
            this.led_warning.Image = ElviZa.Properties.Resources.Warnning;
            this.led_warning.Location = new System.Drawing.Point(18, 89);
            this.led_warning.Name = "led_warning";
            this.led_warning.Size = new System.Drawing.Size(140, 35);
            this.led_warning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.led_warning.TabIndex = 107;
            this.led_warning.TabStop = false;
            // 
            // Gate_DIOForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(333, 199);
            this.Controls.Add(this.led_warning);
            this.Controls.Add(this.btn_SetConfig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Gate_DIOForm";
            this.ShowIcon = false;
            this.Text = "Gate_DIOForm";
            this.Load += new System.EventHandler(this.Gate_DIOForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Gate_DIOForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.led_warning)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
