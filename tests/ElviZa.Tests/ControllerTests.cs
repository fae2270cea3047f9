using System.Linq;
using System.Windows.Forms;
using Motionnet;
using Xunit;

namespace ElviZa.Tests
{
    /// <summary>The login and the ring scan over TCP, against the stand-in controller.</summary>
    public class ControllerTests
    {
        /// <summary>Starts the program's main window, whose login the test's dialog callback fills in.</summary>
        internal static MainForm Start()
        {
            MainForm.master = null;
            var main = new MainForm();
            main.Show();
            Ui.Pump(() => MainForm.master != null || main.IsDisposed);
            return main;
        }

        /// <summary>
        /// Starts the stand-in as an EasyPAC, logs in through the main window and runs the job in
        /// it; returns the messages shown.
        /// </summary>
        internal static System.Collections.Generic.List<string> InMainWindow(System.Action<MainForm> job)
        {
            using (new Controller(0))
                return Ui.Run(() =>
                {
                    var main = Start();
                    job(main);
                    main.Close();
                }, dialog => FillLogin(dialog, 0));
        }

        internal static void FillLogin(Form dialog, int master, string ip = "127.0.0.1")
        {
            Ui.Get<ComboBox>(dialog, "cmbMaster").SelectedIndex = master;
            Ui.Get<TextBox>(dialog, "txtIPAddr").Text = ip;
            Ui.Get<Button>(dialog, "btnOK").PerformClick();
        }

        [Fact]
        public void LoginAsEasyPacOpensTheMainWindowWithTheMaster()
        {
            using (new Controller(0))
            {
                var messages = Ui.Run(() =>
                {
                    var main = Start();
                    Assert.False(main.IsDisposed);
                    Assert.IsType<EZPAC>(MainForm.master);
                    Assert.Same(MainForm.master, MainForm.mnet.Master);
                    Assert.Same(MainForm.master.TreeNode, MainForm.DeviceTree.Nodes[0]);
                    Assert.Contains(MainForm.lView_Information.Items.Cast<ListViewItem>(), i => i.SubItems[2].Text.StartsWith("Connected to EasyPAC"));
                    // The ring scan finds each module with its model class.
                    var ring0 = MainForm.master.Ring[0].m_Slave.Select(s => s.GetType().Name);
                    var ring1 = MainForm.master.Ring[1].m_Slave.Select(s => s.GetType().Name);
                    Assert.Equal(new[] { "M1x1a", "M1x1", "M1x1m204", "M1x1m204", "M1x1m204", "M1x1m204", "DIO", "A104", "A180" }, ring0);
                    Assert.Equal(new[] { "C144", "P144", "A204", "A222", "G180", "A122", "T140", "P120" }, ring1);
                    Assert.All(MainForm.master.Ring[1].m_Slave, s => Assert.Same(MainForm.master.Ring[1].TreeNode, s.TreeNode.Parent));
                    main.Close();
                }, dialog => FillLogin(dialog, 0));
                Assert.Empty(messages);
            }
        }
    }
}
