/*
 * Logs the user on to a motion-network master. The constructor fills the controls from saved
 * settings, and the combo-box handler turns the IP and baud-rate fields on or off for the selected
 * master. On OK, the choices are saved, a TCP link (when an IP is given) or a local driver is
 * opened into MainForm.mnet, the matching master object is built in MainForm.master, and Init is
 * called. Type checks run before and after Init, and the dialog returns OK only if every step
 * succeeds. The static stream and Master fields keep their values across instances of this form.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using Motionnet;

namespace ElviZa
{
    public partial class SettingForm : Form
    {
        private readonly bool[] flag_Master = new bool[7];
        /// <summary>
        /// Each position is the eMasterType value and the saved MNetMaster index, so the
        /// constructor loads this list in place of the designer's items. Position 1 is empty and no
        /// case in btnOK_Click handles it, so choosing it ends in the "type of Master" error.
        /// </summary>
        private readonly string[] Mastertype = {"EasyPAC", "", "PCI_L112", "PCI_L122", "PCI_L122_DSF",
                         "PCI_M114_GL", "SPC-2000","SPC-5000","EPC-1800","EPC-1820","PCI_M114_GH","EPC-1801","EPC-1821" };
        private Properties.Settings setting = new Properties.Settings();

        /// <summary>
        /// Set by cmbMaster_SelectedIndexChanged from the combo index. It is used only to name the
        /// master in the connection error messages.
        /// </summary>
        public static eMasterType Master;

        public SettingForm sf;
        /// <summary>
        /// Static, so a stream opened by one instance is closed by the next OK click. It is passed
        /// by ref into MNetClient.
        /// </summary>
        public static NetworkStream stream;

        private TcpClient client;
        private int iret;
        private short ret;


        /// <summary>
        /// bInitialed only controls whether the form shows in the taskbar.
        /// </summary>
        public SettingForm(bool bInitialed)
        {
            InitializeComponent();

            Text = "ElviZa Login (Ver " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version + ")";

            // Baud-rate indices (0..3 for 2.5, 5, 10 and 20 Mbps) are stored as indices, not as
            // bit rates. An out-of-range saved value makes SelectedIndex throw.
            cmbBaudrate0.SelectedIndex = setting.BaudRate0;
            cmbBaudrate1.SelectedIndex = setting.BaudRate1;

            cmbMaster.Items.Clear();
            for (var i = 0; i < Mastertype.Length; i++)
            {
                cmbMaster.Items.Add(Mastertype[i]);
            }
            // After Items.Clear the index is -1, so selecting item 0 first makes
            // SelectedIndexChanged fire even when the saved index is also 0.
            cmbMaster.SelectedItem = cmbMaster.Items[0];
            cmbMaster.SelectedIndex = setting.MNetMaster;
            txtIPAddr.Text = setting.IPAddr;

            sf = this;

            if (bInitialed) ShowInTaskbar = false;

        }
        /// <summary>
        /// Returns 0 when the stream is open, -1 when the connect doesn't finish within 3000 ms, -2
        /// when it finished without connecting, and -3 on any exception. Only the success path sets
        /// the static stream.
        /// </summary>
        private short ClientConnect(string ip)
        {
            client = new TcpClient();

            const int port = 36001;  //Port  
            var server = ip;  // Ip  

            try
            {

                var result = client.BeginConnect(server, port, null, null);
                // The wait result is ignored. IsCompleted is tested next, so a connect that is
                // still pending after 3 s counts as a timeout.
                result.AsyncWaitHandle.WaitOne(3000, true);
                if (!result.IsCompleted)
                {
                    client.Close();
                    return -1;
                }
                if (client.Connected)
                {
                    stream = client.GetStream();
                }
                else
                {
                    return -2;
                }

            }
            catch (Exception)
            {
                return -3;
            }

            return 0;
        }

        /// <summary>
        /// Runs the whole logon. Every failure shows a message and returns without setting
        /// DialogResult, so the dialog stays open for another try.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {

            // Both instrumentation DLLs must sit beside the executable. Without them nothing is
            // saved or opened.
            if (!File.Exists(Path.Combine(Application.StartupPath,
                "Iocomp.Instrumentation.WF20.Common.dll")) ||
                !File.Exists(Path.Combine(Application.StartupPath,
                "Iocomp.Instrumentation.WF20.Std.dll")))
            {
                MessageBox.Show("Can't find dll of Iocomp !!Please check.", "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }
            // Settings are saved before any connection attempt, so the user's choices persist even
            // when the connection then fails.
            setting.MNetMaster = cmbMaster.SelectedIndex;
            MainForm.MasterType = (eMasterType)setting.MNetMaster;
            // The chained assignment stores each ring's baud index both in the settings and in
            // MainForm.R_baud.
            MainForm.R_baud[0] = setting.BaudRate0 = cmbBaudrate0.SelectedIndex;
            MainForm.R_baud[1] = setting.BaudRate1 = cmbBaudrate1.SelectedIndex;
            setting.IPAddr = txtIPAddr.Text;
            setting.Save();

            // Any earlier link is closed first, so a retried OK starts from a fresh connection.
            if (stream != null) stream.Close();
            stream = null;
            if (client != null) client.Close();
            if (txtIPAddr.Text != "")
            {

                // Only a timeout (-1) is reported here. Results -2 and -3 leave stream null and
                // are caught by the next check.
                if (ClientConnect(txtIPAddr.Text) == -1)
                {
                    MessageBox.Show($"Cann't get connect with {Master.ToString()}!!" +
                                    $"Please check the IP of {Master.ToString()}.", "Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return;
                }

                if (stream == null)
                {
                    MessageBox.Show($"Cann't get connect with {Master.ToString()}!!" +
                                    $"Please try again.", "Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return;
                }

                MainForm.mnet = new MNetClient(ref stream);
            }
            else
            {
                // An empty IP selects the local driver, chosen by process bitness: a 4-byte
                // pointer means 32-bit and an 8-byte pointer means 64-bit.
                if (IntPtr.Size == 4)
                    MainForm.mnet = new MNetLocal_QUARITO();

                else if (IntPtr.Size == 8)
                    MainForm.mnet = new MNetLocal_QUARITO_x64();
                else
                {
                    Close();
                    return;
                }
            }

            short num = 0;

            // A link count above 1 is taken to mean another client already holds the master, so
            // this session disconnects.
            MainForm.mnet.get_linknum(ref num);
            if (num > 1)
            {
                MainForm.mnet.DisConnect();
                MessageBox.Show("Master is already connected with other Client!!", "Information",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // MType is set on the link before the master object is built from it.
            MainForm.mnet.MType = (eMasterType)setting.MNetMaster;


            // The case number is the combo index. Rings a master doesn't use get no baud argument,
            // for example index 5 and the 8/11 EPC types, which take only BaudRate0.
            switch (setting.MNetMaster)
            {
                case 0:
                    MainForm.master = new EZPAC(MainForm.mnet); break;
                case 2:
                    MainForm.master = new PCIL112(MainForm.mnet, (ushort) setting.BaudRate0,
                        (ushort) setting.BaudRate1); break;
                case 3:
                    MainForm.master = new PCIL122(MainForm.mnet, (ushort) setting.BaudRate0,
                        (ushort) setting.BaudRate1);
                    break;
                case 4:
                    MainForm.master = new PCIL122DSF(MainForm.mnet, (ushort) setting.BaudRate0,
                        (ushort) setting.BaudRate1);
                    break;
                case 5:
                    MainForm.master = new PCIM114GL(MainForm.mnet, (ushort) setting.BaudRate0);
                    break;
                case 6:
                    MainForm.master = new SmartPAC(MainForm.mnet); break;
                case 7:
                    MainForm.master = new Motionnet.SPC5000
                        (MainForm.mnet, (ushort) setting.BaudRate0, (ushort) setting.BaudRate1); break;
                case 8:
                    MainForm.master = new EPC1800(MainForm.mnet, (ushort) setting.BaudRate0); break;
                case 9:
                    MainForm.master = new EPC1820(MainForm.mnet,(ushort) setting.BaudRate0,
                        (ushort) setting.BaudRate1); break;
                case 10:
                    MainForm.master = new PCIM114GH(MainForm.mnet, (ushort)setting.BaudRate0, (ushort)setting.BaudRate1); break;
                case 11:
                    MainForm.master = new EPC1801(MainForm.mnet, (ushort)setting.BaudRate0); break;
                case 12:
                    MainForm.master = new EPC1821(MainForm.mnet, (ushort)setting.BaudRate0, (ushort)setting.BaudRate1); break;
                default:
                    MainForm.mnet.DisConnect();
                    MessageBox.Show("The type of Master selected  is error!!", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
            }

            // Checks the type the server reports before Init, for EasyPAC, SmartPAC and the
            // EPC-1800/1820. A report of 5 counts as 6 for SmartPAC.
            if (setting.MNetMaster == 0 || setting.MNetMaster == 6
                || setting.MNetMaster == 8 || setting.MNetMaster == 9)
            {
                byte type = 0;

                ret = MainForm.mnet.get_server_type(ref type, ref MainForm.ServerVer);
                // A failed query or an empty version leaves ServerVer set to the fixed text
                // "2.o.l.d", so it is never empty.
                if (ret < 0 || MainForm.ServerVer == "") MainForm.ServerVer = "2.o.l.d";

                if (setting.MNetMaster == 6 && type == 5)
                    type = 6;

                // The type passes if it equals the index, the index minus 8 or the index minus 9.
                // Worked: index 9 accepts 9, 1 or 0; index 8 accepts 8 or 0; indices 0 and 6
                // accept only themselves.
                if (type != setting.MNetMaster &&
                    type != setting.MNetMaster - 8 &&
                    type != setting.MNetMaster - 9)
                {
                    MainForm.mnet.DisConnect();
                    MessageBox.Show("The type of Master selected  is error!!", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Init returns -2 when the dll is missing, -999 when opening fails, -3 when no card is
            // found, and other negatives for a general failure.
            // L122 DSF, M114 GL, SPC-5000 and M114 GH start their card (card 0) in Init(ushort).
            iret = setting.MNetMaster == 4 || setting.MNetMaster == 5 || setting.MNetMaster == 7
                || setting.MNetMaster == 10 ? MainForm.master.Init(0) : MainForm.master.Init();

            // A negative result aborts the logon without disconnecting.
            if (iret < 0)
            {
                if (iret == -2)
                    MessageBox.Show("Can't find dll of " + MainForm.MasterType
                        , "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                else if (iret == -999)
                    MessageBox.Show("Open motionnet fail!!Please close ElviZa and restart."
                        , "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                else if (iret == -3)
                    MessageBox.Show("Cann't find any card!"
                        , "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("Initial Failed!!"
                        , "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // After Init the EPC types must report exactly their own index. Indices 8 and 9, which
            // passed the looser check above, are checked again here strictly.
            if (setting.MNetMaster == 8 || setting.MNetMaster == 9 ||
                setting.MNetMaster == 11 || setting.MNetMaster == 12)
            {
                byte type = 0;

                ret = MainForm.mnet.get_server_type(ref type, ref MainForm.ServerVer);
                if (ret < 0 || MainForm.ServerVer == "") MainForm.ServerVer = "2.o.l.d";

                if (type != setting.MNetMaster)
                {
                    MainForm.mnet.DisConnect();
                    MessageBox.Show("The type of Master selected  is error!!", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;


        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmbMaster_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbMaster.SelectedIndex)
            {
                case 0:  //EasyPAC
                case 6:  //SmartPAC
                    // EasyPAC and SmartPAC take no baud rate but do take an IP address.
                    lblBaudrate0.Enabled = cmbBaudrate0.Enabled = lblBaudrate1.Enabled = cmbBaudrate1.Enabled = false;
                    if (cmbMaster.SelectedIndex == 0 || cmbMaster.SelectedIndex == 6)
                    {
                        txtIPAddr.Enabled = true;
                        txtIPAddr.Text = "0.0.0.0";
                    }
                    else
                    {
                        txtIPAddr.Enabled = false;
                        txtIPAddr.Text = "";
                    }
                    break;

                case 2: //L112
                case 3: //L122
                case 4: //L122 DSF
                case 5: //GL
                case 7: //SPC5000
                case 8: //EPC1800
                case 9: //EPC1820
                case 10: //GH
                case 11: //EPC1801
                case 12: //EPC1821
                    // Among the ring-based masters, only the EPC-1800/1820/1801/1821 are reached
                    // over IP.
                    if (cmbMaster.SelectedIndex == 8 || cmbMaster.SelectedIndex == 9 ||
                        cmbMaster.SelectedIndex == 11 || cmbMaster.SelectedIndex == 12)
                    {
                        txtIPAddr.Enabled = true;
                        txtIPAddr.Text = "0.0.0.0";
                    }
                    else
                    {
                        txtIPAddr.Enabled = false;
                        txtIPAddr.Text = "";
                    }
                    lblBaudrate0.Enabled = true;
                    cmbBaudrate0.Enabled = true;
                    // Masters 5, 8 and 11 use only one ring, so the second baud field is disabled.
                    switch (cmbMaster.SelectedIndex)
                    {
                        case 5:
                        case 8:
                        case 11:
                            cmbBaudrate1.Enabled = lblBaudrate1.Enabled = false;
                            break;
                        default:
                            cmbBaudrate1.Enabled = lblBaudrate1.Enabled = true;
                            break;
                    }
                    break;
            }

            // Only SPC-5000 gets the Ring0/2 and Ring1/3 labels and the tooltips. All other
            // choices reset the labels and clear the tooltips.
            if (cmbMaster.SelectedIndex == 7)
            {
                lblBaudrate0.Text = "Ring0/2 Baud Rate";
                lblBaudrate1.Text = "Ring1/3 Baud Rate";
                toolTip1.SetToolTip(cmbBaudrate0, "This will not wok in SPC5111 ");
                toolTip1.SetToolTip(cmbBaudrate1, "This will not wok in SPC5111 ");
            }
            else
            {
                lblBaudrate0.Text = "Ring0 Baud Rate";
                lblBaudrate1.Text = "Ring1 Baud Rate";

                toolTip1.SetToolTip(cmbBaudrate0, "");
                toolTip1.SetToolTip(cmbBaudrate1, "");
            }
            // The combo index is cast straight to eMasterType, the same mapping used by
            // btnOK_Click.
            Master = (eMasterType)cmbMaster.SelectedIndex;



        }

        /// <summary>
        /// Only typed digits (codes 48–57), backspace (8) and '.' (46) pass. Every other key is
        /// swallowed.
        /// </summary>
        private void txtIPAddr_KeyPress(object sender, KeyPressEventArgs e)
        {
            var key = Convert.ToInt32(e.KeyChar);
            if ((key < 48 || key > 57) && (key != 8) && (key != 46))
                e.Handled = true;

            else
                e.Handled = false;
        }

        /// <summary>
        /// Checks the address only for the four master names listed. For other masters the OK
        /// button keeps whatever enabled state it had.
        /// </summary>
        private void txtIPAddr_TextChanged(object sender, EventArgs e)
        {

            if (cmbMaster.Text == "EasyPAC" || cmbMaster.Text == "SPC-2000" ||
                cmbMaster.Text == "EPC-1800" || cmbMaster.Text == "EPC-1820")
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(txtIPAddr.Text,
                "^(\\d{1,2}|1\\d\\d|2[0-4]\\d|25[0-5])\\." +
                "(\\d{1,2}|1\\d\\d|2[0-4]\\d|25[0-5])\\." +
                "(\\d{1,2}|1\\d\\d|2[0-4]\\d|25[0-5])\\." +
                "(\\d{1,2}|1\\d\\d|2[0-4]\\d|25[0-5])$"))
                {
                    txtIPAddr.ForeColor = Color.Red;
                    btnOK.Enabled = false;
                    return;
                }
                else
                {
                    txtIPAddr.ForeColor = Color.Black;
                    btnOK.Enabled = true;
                }


            }


        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }
    }
}
