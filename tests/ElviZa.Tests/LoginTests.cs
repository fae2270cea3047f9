using System;
using System.IO;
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

        [Fact]
        public void LocalCardWithoutDriverReportsMissingDll()
        {
            SettingForm form = null;
            var messages = Ui.Run(() =>
            {
                form = Login(3, "");
                Ui.Get<Button>(form, "btnOK").PerformClick();
            });
            Assert.Equal(new[] { "Can't find dll of PCI_L122" }, messages);
            Assert.Equal(DialogResult.None, form.DialogResult);
        }

        [Fact]
        public void AddressWhereNoControllerListensIsRefused()
        {
            var messages = Ui.Run(() =>
            {
                var form = Login(0, "127.0.0.2");
                Ui.Get<Button>(form, "btnOK").PerformClick();
            });
            Assert.Single(messages);
            Assert.StartsWith("Cann't get connect with EasyPAC", messages[0]);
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
