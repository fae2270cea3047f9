/*
 * Shows the analog inputs of one Motionnet slave and lets the user drive its analog outputs, with
 * the layout chosen by the slave's Type string ("108-A122", "108-A222" or "108-T140"). The
 * constructor relabels, hides and enables controls and stores each channel index in the controls'
 * Tag, which the shared handlers read back. Each timer tick calls GetAI, formats Value or Voltage
 * into the input boxes, and follows mode changes and ring status. An output flows from checkbox,
 * to track bar Scroll writing the text box, to TextChanged validating, calling SetOutput and
 * moving the bar. Closing the form sends zero outputs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Motionnet;
using System.Threading;

namespace ElviZa {
    public partial class AIForm : SlaveForm {
        // 變數宣告
        private A122 a122;                          // a122 analog slave
        /// <summary>
        /// Set only in the "108-A222" branch; the A222 paths in the timer, text and scroll handlers
        /// dereference it without a check, so they must run only when Type is "108-A222".
        /// </summary>
        private A222 a222;                          // a222 analog slave
        /// <summary>
        /// Its Type string selects every per-model branch in this class, and its Ring indexes
        /// MainForm.flag_ring in the timer.
        /// </summary>
        private SLAVE AnalogSlave;                  // Analog IO slave
        /// <summary>
        /// Set true at the end of the SLAVE constructor; timer1_Tick does nothing while it is
        /// false.
        /// </summary>
        private bool flag_Timer = false;            // Timer 狀態
        /// <summary>
        /// Output voltage computed from the track bar position in tBar_Scroll before it is
        /// formatted into the output text box.
        /// </summary>
        private double volt;                        // 類比輸出電壓
        /// <summary>
        /// Snapshot of groupBox2's size taken just before the input group is halved or doubled, so
        /// the new size is computed from the current one.
        /// </summary>
        private int newWidth;                       // 類比輸入：區段寬度參數
        private int newHeight;                      // 類比輸入：區段高度參數
        /// <summary>
        /// The five control arrays are filled in channel order 0–7, so index i refers to the same
        /// channel in each of them.
        /// </summary>
        private Label[] label;                      // 類比輸入、輸出通道標籤        
        private CheckBox[] cBox;                    // 類比輸出通道 CheckBox        
        private TextBox[] tBox;                     // 類比輸入通道數值顯示        
        private TextBox[] tBoxAO;                   // 類比輸出通道數值顯示        
        private TrackBar[] tBar;                    // 類比輸出通道拖移桿
        /// <summary>
        /// Raw readings written by GetAI through ref on each tick; the A122 path clamps them in
        /// place before display.
        /// </summary>
        private int[] Value = new int[8];           // ch0~7 接收數值  
        /// <summary>
        /// Scaled readings from GetAI; the A122 shows them in mV or V, the A222 in V or mA, and the
        /// T140 as temperature or mA.
        /// </summary>
        private double[] Voltage = new double[8];   // ch0~7 接收電壓值
        /// <summary>
        /// The same MData object viewed through the AI type; only the T140 branch of the timer
        /// reads through it.
        /// </summary>
        private AI ai;
        private ushort[] uValue = new ushort[8];

        // 類比輸出
        private bool[] AOChSel = new bool[8 + 1];   // AOxxx 按鈕狀態 
        /// <summary>
        /// Only entries set true get their input label and box enabled; the A122, A222 and T140
        /// branches set all eight.
        /// </summary>
        private bool[] flag_moduleAI = new bool[8]; // 判斷類比輸入模組型號
        /// <summary>
        /// Entries 0–3 are set true for the A122 and A222; cBox_CheckedChanged keeps a channel's
        /// box and bar disabled while its entry is false.
        /// </summary>
        private bool[] flag_moduleAO = new bool[8]; // 判斷類比輸出模組型號
        /// <summary>
        /// Last voltage sent per channel in voltage mode; tBar_Scroll also stores its two-decimal
        /// value here.
        /// </summary>
        private double[] AOF = new double[8];         // ch0~7 輸出數值
        /// <summary>
        /// Last raw count sent per channel in value mode.
        /// </summary>
        private short[] AOI = new short[8];
        /// <summary>
        /// Counts T140 ticks in which GetAI returned non-zero.
        /// </summary>
        private short Err;
        /// <summary>
        /// Track bar position last acted on by tBar_Scroll; paired with buf_channel to skip small
        /// drags.
        /// </summary>
        private int buf_trackbar;
        /// <summary>
        /// Channel last acted on by tBar_Scroll; -1 matches no channel, so the next scroll always
        /// passes the threshold check.
        /// </summary>
        private int buf_channel = -1;
        private double Vo;
        private byte step;
        private ushort count;


        #region AIForm建構函式

        /// <summary>
        /// Builds only the designer layout; no arrays, handlers or slave fields are set, and
        /// flag_Timer stays false, so timer1_Tick does nothing.
        /// </summary>
        public AIForm() {
            InitializeComponent();
        }

        /// <summary>
        /// MData comes from the base SlaveForm and is cast to the model type matching Type, so the
        /// two must agree or the explicit cast throws InvalidCastException.
        /// </summary>
        public AIForm(SLAVE s) : base(s) {
            InitializeComponent();
            // 宣告標籤、輸出選擇、數值 屬性
            label = new Label[] { label_AI0, label_AI1, label_AI2, label_AI3, label_AI4, label_AI5, label_AI6, label_AI7 };
            cBox = new CheckBox[] { cBox_AO0, cBox_AO1, cBox_AO2, cBox_AO3, cBox_AO4, cBox_AO5, cBox_AO6, cBox_AO7 };
            tBox = new TextBox[] { tBox_AI0, tBox_AI1, tBox_AI2, tBox_AI3, tBox_AI4, tBox_AI5, tBox_AI6, tBox_AI7 };
            tBoxAO = new TextBox[] { tBox_AO0, tBox_AO1, tBox_AO2, tBox_AO3, tBox_AO4, tBox_AO5, tBox_AO6, tBox_AO7 };
            tBar = new TrackBar[] { tBar_Ch0, tBar_Ch1, tBar_Ch2, tBar_Ch3, tBar_Ch4, tBar_Ch5, tBar_Ch6, tBar_Ch7 };

            // 宣告主軸
            this.AnalogSlave = s;
            // This cast runs for every Type, so MData must be convertible to AI for the A122 and
            // A222 as well.
            ai = (AI)MData;
            if (this.AnalogSlave.Type == "108-A122") {
                // 宣告母軸
                this.a122 = (Motionnet.A122)this.MData;
                for (int i = 0; i < 8; i++) {
                    flag_moduleAI[i] = true;
                    // The channel index in Tag lets the shared handlers find their channel from
                    // sender; tBox_AO2, for example, carries 2.
                    cBox[i].Tag = tBox[i].Tag = tBoxAO[i].Tag = tBar[i].Tag = label[i].Tag = i;
                    // Scroll is wired by the designer for bars 0–3; MouseUp, TextChanged and
                    // KeyPress are added only in the A122 and A222 branches.
                    tBar[i].MouseUp += tBar_MouseUp;
                    tBoxAO[i].TextChanged += tBoxAO_TextChanged;
                    tBoxAO[i].KeyPress += tBoxAO_KeyPress;
                }
                for (int i = 0; i < 4; i++) {
                    flag_moduleAO[i] = true;
                    // The output boxes stay disabled until their channel checkbox is ticked.
                    tBoxAO[i].Enabled = false;
                }
                for (int i = 0; i < 4; i++) {
                    cBox[i].Text = "AO" + i.ToString();
                }
                this.newWidth = groupBox2.Size.Width;
                this.newHeight = groupBox2.Size.Height;
                // Mode channel 0 value 0 uses eight inputs labelled as +/- pairs at full group
                // width; value 1 uses four inputs, hides boxes and labels 4–7 and halves
                // groupBox2's width, e.g. 334 becomes 167.
                if (a122.AIE.Mode.bCh[0] == 0) {
                    label_AI0.Text = "A1+";
                    label_AI1.Text = "A1-";
                    label_AI2.Text = "A2+";
                    label_AI3.Text = "A2-";
                    label_AI4.Text = "A3+";
                    label_AI5.Text = "A3-";
                    label_AI6.Text = "A4+";
                    label_AI7.Text = "A4-";
                    for (int i = 4; i < 8; i++) {
                        tBox[i].Enabled = true;
                    }
                    groupBox2.Size = new Size(newWidth, newHeight);
                }
                else if (a122.AIE.Mode.bCh[0] == 1) {
                    for (int i = 0; i < 4; i++) {
                        label[i].Text = "A" + Convert.ToString(i + 1);
                    }
                    for (int i = 4; i < 8; i++) {
                        tBox[i].Visible = false;
                    }
                    label_AI4.Visible = label_AI5.Visible = label_AI6.Visible = label_AI7.Visible = false;
                    groupBox2.Size = new Size(newWidth / 2, newHeight);
                }
                if (a122.ValueType == 0) {
                    for (int i = 0; i > 4; i++) {
                        label[i].Text = "";
                    }
                }
                else {
                    for (int i = 0; i > 4; i++) {
                        label[i].Text = "V";
                    }
                }
                this.Text = s.Type;
                // Output controls for channels 4 and 5 are hidden explicitly; the designer already
                // creates all of channels 4–7 hidden.
                cBox_AO4.Visible = tBox_AO4.Visible = tBar_Ch4.Visible = cBox_AO5.Visible = tBox_AO5.Visible = tBar_Ch5.Visible = false;
                label_ch4.Visible = label_ch5.Visible = false;
                // Enables input boxes and labels for all eight channels and output checkboxes for
                // channels 0–3, following the two flag arrays.
                for (int i = 0; i < 8; i++) {
                    if (flag_moduleAI[i]) {
                        tBox[i].Enabled = label[i].Enabled = true;
                    }
                    if (flag_moduleAO[i]) {
                        cBox[i].Enabled = true;
                    }
                }
            }
            else if (this.AnalogSlave.Type == "108-T140") {
                // The T140 has inputs only: all eight input flags are set, output flags 0–3 are
                // cleared, and the output group is hidden below.
                for (int i = 0; i < 8; i++) {
                    flag_moduleAI[i] = true;
                }
                for (int i = 0; i < 4; i++) {
                    flag_moduleAO[i] = false;
                }
                for (int i = 0; i < 8; i++) {
                    label[i].Text = "AI" + Convert.ToString(i + 1);
                }
                // The form height is scaled by the input row's percentage: RowStyles[0] is
                // 44.8718, truncated to 44, so a height of 300 becomes 44 * 300 / 100 + 20 = 152;
                // the input row then takes 100% and the output row 0%.
                newHeight = (int)tableLayoutPanel3.RowStyles[0].Height;
                this.Height = newHeight * this.Height / 100 + 20;
                tableLayoutPanel3.RowStyles[0].Height = 100;
                tableLayoutPanel3.RowStyles[1].Height = 0;
                // The control at column 0, row 1 of tableLayoutPanel3 is groupBox1, the Analog
                // Output group.
                tableLayoutPanel3.GetControlFromPosition(0, 1).Visible = false;
                for (int i = 0; i < 8; i++) {
                    if (flag_moduleAI[i]) {
                        tBox[i].Enabled = label[i].Enabled = true;
                    }
                    if (flag_moduleAO[i]) {
                        cBox[i].Enabled = true;
                    }
                }
                this.Text = "108-T140";
            }
            else if (this.AnalogSlave.Type == "108-A222") {
                // 宣告母軸
                this.a222 = (Motionnet.A222)this.MData;
                // Same Tag and handler setup as the A122 branch.
                for (int i = 0; i < 8; i++) {
                    flag_moduleAI[i] = true;
                    cBox[i].Tag = tBox[i].Tag = tBoxAO[i].Tag = tBar[i].Tag = label[i].Tag = i;
                    tBar[i].MouseUp += tBar_MouseUp;
                    tBoxAO[i].TextChanged += tBoxAO_TextChanged;
                    tBoxAO[i].KeyPress += tBoxAO_KeyPress;
                }
                for (int i = 0; i < 4; i++) {
                    flag_moduleAO[i] = true;
                    tBoxAO[i].Enabled = false;
                    cBox[i].Text = "AO" + i.ToString();
                }
                this.newWidth = groupBox2.Size.Width;
                this.newHeight = groupBox2.Size.Height;
                // For the A222 the eight- or four-input layout is chosen by AIE.Type channel 0
                // rather than AIE.Mode.
                if (a222.AIE.Type.bCh[0] == 0) {
                    label_AI0.Text = "A1+";
                    label_AI1.Text = "A1-";
                    label_AI2.Text = "A2+";
                    label_AI3.Text = "A2-";
                    label_AI4.Text = "A3+";
                    label_AI5.Text = "A3-";
                    label_AI6.Text = "A4+";
                    label_AI7.Text = "A4-";
                    for (int i = 4; i < 8; i++) {
                        tBox[i].Enabled = true;
                    }
                    groupBox2.Size = new Size(newWidth, newHeight);
                }
                else if (a222.AIE.Type.bCh[0] == 1) {
                    for (int i = 0; i < 4; i++) {
                        label[i].Text = "A" + Convert.ToString(i + 1);
                    }
                    for (int i = 4; i < 8; i++) {
                        tBox[i].Visible = false;
                    }
                    label_AI4.Visible = label_AI5.Visible = label_AI6.Visible = label_AI7.Visible = false;
                    groupBox2.Size = new Size(newWidth / 2, newHeight);
                }
                if (a222.ValueType == 0) {
                    for (int i = 0; i > 4; i++) {
                        label[i].Text = "";
                    }
                }
                else {
                    for (int i = 0; i > 4; i++) {
                        label[i].Text = "V";
                    }
                }
                this.Text = s.Type;
                cBox_AO4.Visible = tBox_AO4.Visible = tBar_Ch4.Visible = cBox_AO5.Visible = tBox_AO5.Visible = tBar_Ch5.Visible = false;
                label_ch4.Visible = label_ch5.Visible = false;
                // The A222 bars run 0–4095 instead of the designer's -2048..2047, matching the
                // range tBoxAO_TextChanged accepts for the A222 in value mode.
                for (int i = 0; i < 8; i++) {
                    tBar[i].Maximum = 4095;
                    tBar[i].Minimum = 0;
                    tBar[i].Value = 0;
                }
                for (int i = 0; i < 8; i++) {
                    if (flag_moduleAI[i]) {
                        tBox[i].Enabled = label[i].Enabled = true;
                    }
                    if (flag_moduleAO[i]) {
                        cBox[i].Enabled = true;
                    }
                }
            }

            else {
                // 判斷模組裡每個通道係支援AI或AO
                if (flag_moduleAI[0]) {
                    label_AI0.Enabled = tBox_AI0.Enabled = true;
                }
                if (flag_moduleAI[1]) {
                    label_AI1.Enabled = tBox_AI1.Enabled = true;
                }
                if (flag_moduleAI[2]) {
                    label_AI2.Enabled = tBox_AI2.Enabled = true;
                }
                if (flag_moduleAI[3]) {
                    label_AI3.Enabled = tBox_AI3.Enabled = true;
                }
                if (flag_moduleAI[4]) {
                    label_AI4.Enabled = tBox_AI4.Enabled = true;
                }
                if (flag_moduleAI[5]) {
                    label_AI5.Enabled = tBox_AI5.Enabled = true;
                }
                if (flag_moduleAI[6]) {
                    label_AI6.Enabled = tBox_AI6.Enabled = true;
                }
                if (flag_moduleAI[7]) {
                    label_AI7.Enabled = tBox_AI7.Enabled = true;
                }
                if (flag_moduleAO[0]) {
                    cBox_AO0.Enabled = true;
                }
                if (flag_moduleAO[1]) {
                    cBox_AO1.Enabled = true;
                }
                if (flag_moduleAO[2]) {
                    cBox_AO2.Enabled = true;
                }
                if (flag_moduleAO[3]) {
                    cBox_AO3.Enabled = true;
                }
                if (flag_moduleAO[4]) {
                    cBox_AO4.Enabled = true;
                }
                if (flag_moduleAO[5]) {
                    cBox_AO5.Enabled = true;
                }
                if (flag_moduleAO[6]) {
                    cBox_AO6.Enabled = true;
                }
                if (flag_moduleAO[7]) {
                    cBox_AO7.Enabled = true;
                }
            }
            // The tick handler is gated by flag_Timer, which becomes true only here, after the
            // arrays and slave fields are set; an interval of 200 ms gives about five reads per
            // second.
            flag_Timer = this.timer1.Enabled = true;
            timer1.Interval = 200;
        }

        #endregion

        #region 更新資訊

        /// <summary>
        /// Each tick reads all channels with GetAI, formats them by the model's value type, then
        /// applies any pending mode change and the ring status.
        /// </summary>
        protected override void timer1_Tick(object sender, EventArgs e) {
            if (flag_Timer) {
                switch (AnalogSlave.Type) {
                    case "108-A122":
                        a122.GetAI(ref this.Value, ref this.Voltage);
                        // ValueType channel 0 decides the format for all eight channels: 1 shows
                        // scaled voltages, 0 shows raw counts.
                        if (a122.AIE.ValueType.bCh[0] == 1) //voltage
                        {
                            for (int i = 0; i < 8; i++) {
                                // Readings below -5.12 are shown as -5.12.
                                if (Voltage[i]<-5.12)
                                {
                                    Voltage[i] = -5.12;
                                }
                                // At gain settings below Gain4 the reading is shown in millivolts.
                                // For example, 0.0123 V is shown as "12.30  mV".
                                if (a122.m_gain[i] < Motionnet.A122.Gain.Gain4) {
                                    this.tBox[i].Text = (1000 * this.Voltage[i]).ToString("F2") + "  mV";
                                }
                                else {
                                    tBox[i].Text = Voltage[i].ToString("F2") + "  V";
                                }
                            }

                        }
                        else {
                            if (a122.AIE.ValueType.bCh[0] == 0) {
                                for (int i = 0; i < 8; i++) {
                                    // Raw counts below -1024 are clamped to -1024 in the shared
                                    // Value array before display.
                                    if (Value[i] < -1024) {
                                        Value[i] = -1024;
                                    }
                                    tBox[i].Text = Value[i].ToString();
                                }
                            }
                        }
                        // The flag is cleared before the relabel, so one mode change rebuilds the
                        // layout once.
                        if (a122.flag_ModeChange == true) {
                            a122.flag_ModeChange = false;
                            this.newWidth = groupBox2.Size.Width;
                            this.newHeight = groupBox2.Size.Height;
                            if (a122.AIE.Mode.bCh[0] == 0) {
                                label_AI0.Text = "A1+";
                                label_AI1.Text = "A1-";
                                label_AI2.Text = "A2+";
                                label_AI3.Text = "A2-";
                                label_AI4.Text = "A3+";
                                label_AI5.Text = "A3-";
                                label_AI6.Text = "A4+";
                                label_AI7.Text = "A4-";
                                for (int i = 4; i < 8; i++) {
                                    tBox[i].Visible = label[i].Visible = true;
                                }
                                // The width is doubled here and halved in the other branch, so
                                // going from four inputs back to eight restores the earlier width,
                                // e.g. 167 to 334.
                                groupBox2.Size = new Size(newWidth * 2, newHeight);
                            }
                            else if (a122.AIE.Mode.bCh[0] == 1) {
                                for (int i = 0; i < 4; i++) {
                                    label[i].Text = "A" + Convert.ToString(i + 1);
                                }
                                for (int i = 4; i < 8; i++) {
                                    tBox[i].Visible = label[i].Visible = false;
                                }
                                groupBox2.Size = new Size(newWidth/2, newHeight);
                            }
                        }
                        break;
                    case "108-A222":
                        a222.GetAI(ref this.Value, ref this.Voltage);
                        if (a222.AIE.ValueType.bCh[0] == 1)             //voltage
                        {
                            // In the four-input layout only even readings are shown: box i
                            // displays Voltage[i * 2], so boxes 0–3 show readings 0, 2, 4 and 6.
                            if (a222.AIE.Type.bCh[0] == 0)             //8 ch 
                            {
                                for (int i = 0; i < 8; i++) {
                                    // Gain channel 0 value 2 switches the unit suffix to mA for
                                    // every channel; other gains show V.
                                    if (a222.AIE.Gain.bCh[0] == 2) {
                                        tBox[i].Text = Voltage[i].ToString("F2") + "  mA";
                                    }
                                    else {
                                        tBox[i].Text = Voltage[i].ToString("F2") + "  V";
                                    }
                                }
                            }
                            else                                    //4 ch
                            {
                                for (int i = 0; i < 4; i++) {
                                    if (a222.AIE.Gain.bCh[0] == 2) {
                                        tBox[i].Text = Voltage[i * 2].ToString("F2") + "  mA";
                                    }
                                    else {
                                        tBox[i].Text = Voltage[i * 2].ToString("F2") + "  V";
                                    }
                                }
                            }
                        }
                        else {                                              //value
                            if (a222.AIE.ValueType.bCh[0] == 0) {
                                if (a222.AIE.Type.bCh[0] == 0)             //8Ch
                                {
                                    for (int i = 0; i < 8; i++) {
                                        tBox[i].Text = Value[i].ToString();
                                    }
                                }
                                else                                                    //4Ch
                                {
                                    // Raw counts follow the same even-index rule in the four-input
                                    // layout.
                                    for (int i = 0; i < 4; i++) {
                                        tBox[i].Text = Value[i * 2].ToString();
                                    }
                                }
                            }
                        }
                        if (a222.flag_ModeChange == true) {
                            a222.flag_ModeChange = false;
                            this.newWidth = groupBox2.Size.Width;
                            this.newHeight = groupBox2.Size.Height;
                            if (a222.AIE.Type.bCh[0] == 0) {
                                label_AI0.Text = "A1+";
                                label_AI1.Text = "A1-";
                                label_AI2.Text = "A2+";
                                label_AI3.Text = "A2-";
                                label_AI4.Text = "A3+";
                                label_AI5.Text = "A3-";
                                label_AI6.Text = "A4+";
                                label_AI7.Text = "A4-";
                                for (int i = 4; i < 8; i++) {
                                    tBox[i].Visible = label[i].Visible = true;
                                }
                                groupBox2.Size = new Size(newWidth * 2, newHeight);
                            }
                            else if (a222.AIE.Type.bCh[0] == 1) {
                                for (int i = 0; i < 4; i++) {
                                    label[i].Text = "A" + Convert.ToString(i + 1);
                                }
                                for (int i = 4; i < 8; i++) {
                                    tBox[i].Visible = label[i].Visible = false;
                                }
                                groupBox2.Size = new Size(newWidth / 2, newHeight);
                            }
                        }
                        break;
                    case "108-T140":
                        // A non-zero return from GetAI counts as a failed read: Err is incremented
                        // and the boxes keep their previous text.
                        if (ai.GetAI(ref this.Value, ref this.Voltage) != 0) {
                            Err++;

                        }
                        else {
                            for (int i = 0; i < 8; i++) {
                                // A non-zero m_gainT entry marks a temperature channel, shown with
                                // one decimal in ℃ when m_temp is 0 and ℉ otherwise; other
                                // channels show mA with two decimals.
                                if (ai.m_gainT[i] != 0) // is Temperature
                                {
                                    string s = ai.m_temp == 0 ? "℃" : "℉";
                                    tBox[i].Text = Voltage[i].ToString("F1") + "  " + s;
                                }
                                else {
                                    tBox[i].Text = Voltage[i].ToString("F2") + "  mA";
                                }
                            }
                        }
                        break;
                }
                // When the slave's ring is flagged false every top-level control is disabled,
                // which also greys out the children of tableLayoutPanel3; re-enabling sets only
                // the top-level controls, leaving each child's own Enabled value as it was.
                if (MainForm.flag_ring[Convert.ToUInt16(AnalogSlave.Ring)] == false) {
                    foreach (Control ctrl in this.Controls)
                        ctrl.Enabled = false;
                }
                else {
                    foreach (Control ctrl in this.Controls)
                        ctrl.Enabled = true;
                }
            }
        }

        #endregion

        #region AO function


        #region checkbox
        /// <summary>
        /// ALL sets or clears every channel checkbox and enables or disables all eight output boxes
        /// and bars at once.
        /// </summary>
        private void cBox_AOAll_CheckedChanged(object sender, EventArgs e) {
            if (cBox_AOAll.Checked) {
                this.AOChSel[8] = true;
                for (int i = 0; i < 8; i++) {
                    this.cBox[i].Checked = this.tBoxAO[i].Enabled = this.tBar[i].Enabled = true;
                }
            }
            else {
                this.AOChSel[8] = false;
                for (int i = 0; i < 8; i++) {
                    this.cBox[i].Checked = this.tBoxAO[i].Enabled = this.tBar[i].Enabled = false;
                }
            }
        }
        // AO CHANNEL事件
        private void cBox_CheckedChanged(object sender, EventArgs e) {
            // Wired to the channel checkboxes' Click; it recomputes all eight channels from their
            // checkboxes, and a checked channel whose flag_moduleAO entry is false stays disabled,
            // as channels 4–7 do on the A122 and A222.
            for (int i = 0; i < 8; i++) {
                if (cBox[i].Checked == true && flag_moduleAO[i]) {
                    this.AOChSel[i] = this.tBoxAO[i].Enabled = this.tBar[i].Enabled = true;
                }
                else {
                    this.AOChSel[i] = this.tBoxAO[i].Enabled = this.tBar[i].Enabled = false;
                }
            }
        }
        #endregion
        #region textBox
        /// <summary>
        /// Lets through only digits (48–57), backspace (8), '-' (45) and '.' (46); Handled = true
        /// drops any other key. Pasted text is not filtered here, so tBoxAO_TextChanged validates
        /// again with a regular expression.
        /// </summary>
        private void tBoxAO_KeyPress(object sender, KeyPressEventArgs e) {
            const char Delete = (char)8;
            const char minus = (char)45;
            const char point = (char)46;
            Int32 A = Convert.ToInt32(e.KeyChar);
            if ((A >= 48 && A <= 57) || (A == Delete) || (A == minus) || (A == point)) {
                e.Handled = false;
            }
            else {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Runs on each edit and also when tBar_Scroll or the closing code sets the text, so every
        /// value accepted here is sent to the slave at once.
        /// </summary>
        private void tBoxAO_TextChanged(object sender, EventArgs e) {
            int channel = (int)((TextBox)sender).Tag;
            string Str = string.Empty;
            // Unit suffixes written by tBar_Scroll, such as "5.00 V", are removed before parsing;
            // Trim strips the listed characters from both ends only.
            if (tBoxAO[channel].Text.Contains("mV")) {
                Str = tBoxAO[channel].Text.Trim("mV".ToCharArray());
            }
            else if (tBoxAO[channel].Text.Contains("V")) {
                Str = tBoxAO[channel].Text.Trim('V');
            }
            else if (tBoxAO[channel].Text.Contains("mA")) {
                Str = tBoxAO[channel].Text.Trim("mA".ToCharArray());
            }
            else {
                Str = tBoxAO[channel].Text;
            }
            if (AnalogSlave.Type == "108-A122") {
                // In value mode the text must be an optional minus followed by digits; an empty
                // box or a lone "-" fails the pattern and shows "Input error!!".
                if (a122.AIE.ValueType.bCh[0] == 0)             //Value
                {
                    if (System.Text.RegularExpressions.Regex.IsMatch(Str.Trim(' '), @"^-?\d+$") == false) {
                        errorProvider1.SetError(tBoxAO[channel], "Input error!!");
                    }
                    else {
                        // The accepted range -2048..2047 matches the designer limits of bars 0–3,
                        // so the Value assignment below stays in range.
                        if (Int32.Parse(Str) < -2048 | Int32.Parse(Str) > 2047) {
                            errorProvider1.SetError(tBoxAO[channel], "Out of range!!");
                            MainForm.lView_Information.Items.Insert(0, MainForm.SetMessage(0, "Invalid Value!!", MainForm.LII));
                        }
                        else {
                            errorProvider1.SetError(tBoxAO[channel], "");
                            AOI[channel] = (Int16)Int32.Parse(Str);
                            // The A122 selects channels by bit mask, e.g. channel 2 becomes 1 << 2
                            // = 4; the raw count goes in the second argument and the voltage
                            // argument is 0.
                            a122.SetOutput((ushort)(1 << channel), AOI[channel], 0);
                            tBar[channel].Value = AOI[channel];
                        }
                    }
                }
                else if (a122.AIE.ValueType.bCh[0] == 1 && Str != "" && Str != "-" && Str != ".")    //Voltage
                {
                    // Empty, "-" and "." are skipped before this point, so partial typing in
                    // voltage mode shows no error; the pattern needs digits before any fraction,
                    // so ".5" is rejected.
                    if (System.Text.RegularExpressions.Regex.IsMatch(Str.Trim(' '), @"^(-?\d+)(\.\d+)?$") == false) {
                        errorProvider1.SetError(tBoxAO[channel], "Input error!!");
                    }
                    else {
                        if (double.Parse(Str) < -10 || double.Parse(Str) > 10) {
                            errorProvider1.SetError(tBoxAO[channel], "Out of range!!");
                            MainForm.lView_Information.Items.Insert(0, MainForm.SetMessage(0, "Invalid Value!!", MainForm.LII));
                        }
                        else if (double.Parse(Str) > 9.995 && double.Parse(Str) <= 10)   // 10V fix to 9.995
                        {
                            errorProvider1.SetError(tBoxAO[channel], "");
                            AOF[channel] = 9.995;
                            a122.SetOutput((ushort)(1 << channel), 0, AOF[channel]);
                            // The bar goes to its maximum 2047 for any input above 9.995 up to 10.
                            tBar[channel].Value = 2047;
                        }
                        else {
                            errorProvider1.SetError(tBoxAO[channel], "");
                            AOF[channel] = double.Parse(Str);
                            a122.SetOutput((ushort)(1 << channel), 0, AOF[channel]);
                            // The bar maps -10..10 V onto counts: 2.5 V gives 2.5 * 4096 / 20 =
                            // 512, and -10 V gives -2048.
                            tBar[channel].Value = System.Convert.ToInt32(AOF[channel] * 4096 / 20);
                        }
                    }
                }
            }
            else if (AnalogSlave.Type == "108-A222") {
                if (a222.AIE.ValueType.bCh[0] == 0)             //Value
                {
                    if (System.Text.RegularExpressions.Regex.IsMatch(Str.Trim(' '), @"^-?\d+$") == false) {
                        errorProvider1.SetError(tBoxAO[channel], "Input error!!");
                    }
                    else {
                        // The A222 accepts 0..4095 in value mode, the same range its bars get in
                        // the constructor.
                        if (Int32.Parse(Str) < 0 | Int32.Parse(Str) > 4095) {
                            errorProvider1.SetError(tBoxAO[channel], "Out of range!!");
                            MainForm.lView_Information.Items.Insert(0, MainForm.SetMessage(0, "Invalid Value!!", MainForm.LII));
                        }
                        else {
                            errorProvider1.SetError(tBoxAO[channel], "");
                            AOI[channel] = (Int16)Int32.Parse(Str);
                            // Unlike the A122 call, the A222 receives the plain channel index
                            // rather than a bit mask.
                            a222.SetOutput((ushort)channel, AOI[channel], 0);
                            tBar[channel].Value = AOI[channel];
                        }
                    }
                }
                else if (a222.AIE.ValueType.bCh[0] == 1 && Str != "" && Str != "-" && Str != ".")    //Voltage
                {
                    if (System.Text.RegularExpressions.Regex.IsMatch(Str.Trim(' '), @"^(-?\d+)(\.\d+)?$") == false) {
                        errorProvider1.SetError(tBoxAO[channel], "Input error!!");
                    }
                    else {
                        // A222 voltages must lie in 0..10, so negative input is out of range.
                        if (double.Parse(Str) < 0 || double.Parse(Str) > 10) {
                            errorProvider1.SetError(tBoxAO[channel], "Out of range!!");
                            MainForm.lView_Information.Items.Insert(0, MainForm.SetMessage(0, "Invalid Value!!", MainForm.LII));
                        }
                        else {
                            errorProvider1.SetError(tBoxAO[channel], "");
                            AOF[channel] = double.Parse(Str);
                            a222.SetOutput((ushort)channel, 0, AOF[channel]);
                            // 2.5 V gives 2.5 * 4095 / 10 = 1023.75, which Convert.ToInt32 rounds
                            // to 1024; 10 V gives 4095.
                            tBar[channel].Value = System.Convert.ToInt32(AOF[channel] * 4095 / 10);
                        }
                    }
                }
            }
        }
        #endregion

        #region trackbar
        /// <summary>
        /// Only turns the bar position into text; the TextChanged event this raises does the
        /// validation, sends the output and sets the bar to the value derived from the text.
        /// </summary>
        private void tBar_Scroll(object sender, EventArgs e) {
            int channel = (int)((TrackBar)sender).Tag;

            if (AnalogSlave.Type == "108-A122") {
                // While the mouse drags the same channel, moves of fewer than 20 counts since the
                // last accepted position are skipped, which limits how often outputs are sent.
                // Releasing the mouse sends the final position.
                if (channel == buf_channel && Control.MouseButtons == MouseButtons.Left && Math.Abs(tBar[channel].Value - buf_trackbar) < 20) //scroll threshold
                {
                    return;
                }
                if (a122.AIE.ValueType.bCh[0] == 0) {
                    tBoxAO[channel].Text = tBar[channel].Value.ToString();
                    AOI[channel] = (Int16)tBar[channel].Value;
                }
                else if (a122.AIE.ValueType.bCh[0] == 1) {
                    // The top position 2047 is shown as 10 V rather than 2047 * 20 / 4096 = 9.995;
                    // TextChanged then sends 9.995 and keeps the bar at 2047. Other positions
                    // scale linearly, e.g. 1024 gives 5.00 V.
                    if (tBar[channel].Value == 2047) {
                        volt = 10;
                    }
                    else {
                        volt = (tBar[channel].Value * 20.0) / 4096;
                    }
                    tBoxAO[channel].Text = volt.ToString("F2") + " V";
                    // AOF keeps the value rounded to two decimals, matching the text just written.
                    AOF[channel] = double.Parse(volt.ToString("F2"));
                }
            }
            else if (AnalogSlave.Type == "108-A222") {
                // Same drag threshold as the A122 branch, but of 10 counts.
                if (channel == buf_channel && Control.MouseButtons == MouseButtons.Left && Math.Abs(tBar[channel].Value - buf_trackbar) < 10) //scroll threshold
                {
                    return;
                }
                if (a222.AIE.ValueType.bCh[0] == 0) {
                    tBoxAO[channel].Text = tBar[channel].Value.ToString();
                    AOI[channel] = (Int16)tBar[channel].Value;
                }
                else if (a222.AIE.ValueType.bCh[0] == 1) {
                    // Positions map as value * 10 / 4096, e.g. 4095 gives 9.9976, shown as "10.00
                    // V"; TextChanged then parses 10 and sets the bar to 4095.
                    volt = (double)(tBar[channel].Value * 10) / 4096;
                    tBoxAO[channel].Text = volt.ToString("F2") + " V";
                    AOF[channel] = double.Parse(volt.ToString("F2"));
                }

            }
            // Recorded after every accepted scroll, so the next drag event on the same channel is
            // measured against this position.
            buf_trackbar = tBar[channel].Value;
            buf_channel = channel;

        }

        /// <summary>
        /// If the released position differs from the last one acted on, buf_channel is set to -1 so
        /// the threshold test in tBar_Scroll fails and the final position is converted and sent.
        /// </summary>
        private void tBar_MouseUp(object sender, MouseEventArgs e) {
            int channel = (int)((TrackBar)sender).Tag;
            if (channel != buf_channel || tBar[channel].Value != buf_trackbar) {
                buf_channel = -1;
                tBar_Scroll(sender, e);
            }
        }


        #endregion

        #endregion

        /// <summary>
        /// Zeroes the outputs before the form closes and resets the output controls for channels
        /// 0–3.
        /// </summary>
        private void AIForm_FormClosing(object sender, FormClosingEventArgs e) {
            if (AnalogSlave != null) {
                if (AnalogSlave.Type == "108-A122") {
                    // 15 is the mask for channels 0–3 under the A122's 1 << channel scheme, with
                    // count and voltage both 0.
                    a122.SetOutput(15, 0, 0);
                    // Blocks the calling thread for 100 ms before the controls are reset.
                    Thread.Sleep(100);
                    cBox_AOAll.Checked = cBox_AO0.Checked = cBox_AO1.Checked = cBox_AO2.Checked = cBox_AO3.Checked = false;
                    
                    if (a122.AIE.ValueType.bCh[0] == 0) {
                        tBar_Ch0.Value = tBar_Ch1.Value = tBar_Ch2.Value = tBar_Ch3.Value = 0;
                        // Setting the text raises tBoxAO_TextChanged for each box whose text
                        // changes, which sends 0 to that channel again; setting the bar Value does
                        // not raise Scroll.
                        tBox_AO0.Text = tBox_AO1.Text = tBox_AO2.Text = tBox_AO3.Text = "0";
                        
                    }
                    else if (a122.AIE.ValueType.bCh[0] == 1) {
                        tBar_Ch0.Value = tBar_Ch1.Value = tBar_Ch2.Value = tBar_Ch3.Value = 0;
                        tBox_AO0.Text = tBox_AO1.Text = tBox_AO2.Text = tBox_AO3.Text = "0.00";
                    }
                }
                else if (AnalogSlave.Type == "108-A222") {
                    // The A222 gets the same value 15 in its channel argument; the control reset
                    // mirrors the A122 branch.
                    a222.SetOutput(15, 0, 0);
                    Thread.Sleep(100);
                    cBox_AOAll.Checked = cBox_AO0.Checked = cBox_AO1.Checked = cBox_AO2.Checked = cBox_AO3.Checked = false;
                    if (a222.AIE.ValueType.bCh[0] == 0) {
                        tBar_Ch0.Value = tBar_Ch1.Value = tBar_Ch2.Value = tBar_Ch3.Value = 0;
                        tBox_AO0.Text = tBox_AO1.Text = tBox_AO2.Text = tBox_AO3.Text = "0";
                    }
                    else if (a222.AIE.ValueType.bCh[0] == 1) {
                        tBar_Ch0.Value = tBar_Ch1.Value = tBar_Ch2.Value = tBar_Ch3.Value = 0;
                        tBox_AO0.Text = tBox_AO1.Text = tBox_AO2.Text = tBox_AO3.Text = "0.00";
                    }

                }
            }
        }
    }
}
