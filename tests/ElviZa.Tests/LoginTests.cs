using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ElviZa.Tests
{
    public class LoginTests
    {
        private static SettingForm Login(int master, string ip)
        {
            var form = new SettingForm(false);
            form.Show();
            Ui.Get<ComboBox>(form, "cmbMaster").SelectedIndex = master;
            Ui.Get<TextBox>(form, "txtIPAddr").Text = ip;
            return form;
        }

        /// <summary>
        /// Makes each try in turn, as a user clicking OK again: a try starts only after the
        /// login's modal loop has run, and records whether the login is still open.
        /// </summary>
        private static void Try(Form dialog, Queue<object[]> tries, List<bool> stillOpen)
        {
            dialog.BeginInvoke((Action)(() =>
            {
                stillOpen.Add(dialog.Visible);
                var attempt = tries.Dequeue();
                var master = (int)attempt[0];
                var ip = (string)attempt[1];
                ControllerTests.FillLogin(dialog, master, ip);
                if (tries.Count > 0)
                    Try(dialog, tries, stillOpen);
            }));
        }

        /// <summary>
        /// At start-up and from the menu, each failed login (nothing listening, a type the
        /// controller does not report, the blank entry of the master list, a local card without its
        /// driver) leaves the login open, and the next try with the right input logs in; the
        /// re-login leaves nothing selected.
        /// </summary>
        [Fact]
        public void FailedLoginsLeaveTheLoginOpenForAnotherTry()
        {
            var stillOpen = new List<bool>();
            using (new Controller(0))
            {
                var messages = Ui.Run(() =>
                {
                    var main = ControllerTests.Start();
                    var grid = Ui.Get<PropertyGrid>(main, "propertyGrid");
                    // A module with its panel open, whose node keeps the panel as its Tag.
                    var a122 = MainForm.master.Ring[1].m_Slave.OfType<Motionnet.A122>().First();
                    a122.TreeNode.Checked = true;
                    MainForm.DeviceTree.SelectedNode = a122.TreeNode;
                    Assert.NotNull(grid.SelectedObject);
                    Ui.Get<ToolStripMenuItem>(main, "menu_Login").PerformClick();
                    Assert.False(main.IsDisposed);
                    Assert.Null(grid.SelectedObject);
                    main.Close();
                }, dialog => Try(dialog, new Queue<object[]>(new[] { new object[] { 0, "127.0.0.2" }, new object[] { 6, "127.0.0.1" }, new object[] { 1, "127.0.0.1" }, new object[] { 2, "" }, new object[] { 0, "127.0.0.1" } }), stillOpen));
                var failures = new[] { "Cann't get connect with EasyPAC!!Please try again.", "The type of Master selected  is error!!",
                    "The type of Master selected  is error!!", "Can't find dll of APE_L122" };
                Assert.Equal(failures.Concat(failures), messages);
                Assert.Equal(Enumerable.Repeat(true, 10), stillOpen);
            }
        }

        [Fact]
        public void MissingIocompLibrariesStopTheLogin()
        {
            var messages = Ui.Run(() =>
            {
                foreach (var dll in Ui.Iocomp)
                    File.Delete(Path.Combine(Application.StartupPath, dll));
                var form = Login(3, "");
                Ui.Get<Button>(form, "btnOK").PerformClick();
            });
            Assert.Equal(new[] { "Can't find dll of Iocomp !!Please check." }, messages);
        }

        [Fact]
        public void MalformedAddressDisablesLogin()
        {
            Ui.Run(() =>
            {
                var form = Login(0, "127.0.0.256");
                Assert.False(Ui.Get<Button>(form, "btnOK").Enabled);
                Ui.Get<TextBox>(form, "txtIPAddr").Text = "127.0.0.1";
                Assert.True(Ui.Get<Button>(form, "btnOK").Enabled);
            });
        }
    }
}
