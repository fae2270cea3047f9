/*
 * Drives the backup and recovery dialogs end to end against a Controller started per test. Run
 * logs in, runs the test's menu steps on the main window and answers every dialog that opens: the
 * login is filled, SaveDlg and LoadDlg go to the test's fill delegate, and any other dialog is
 * treated as a file dialog and given the next queued name. Each test changes module settings,
 * backs them up (to a PC file, the PAC or the EEPROM, or by copying from another item), overwrites
 * them, recovers them, then compares the collected messages and the restored values. Values are
 * read from the static MainForm.master between and after the steps, and Dir is a per-test temp
 * folder removed in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Motionnet;
using Xunit;

namespace ElviZa.Tests
{
    /// <summary>
    /// The backup (SaveDlg) and recovery (LoadDlg) dialogs, opened from the main window's menu,
    /// against the stand-in controller with its extra modules (ring 1 axes at IPs 1-2, a second A122).
    /// </summary>
    public class BackupTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own GUID-named folder under the temp path, and xUnit builds
        /// one instance per test, so tests never share files and Dispose clears each test's folder.
        /// </summary>
        private readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "elviza-backup-" + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose()
        {
            // The recursive delete also removes what the dialogs wrote there, such as ring0.pccfg
            // and the ring0.ini written beside it.
            Directory.Delete(Dir, true);
        }

        /// <summary>
        /// Logs in as the master and runs the steps; each dialog they open from the menu is filled
        /// in by fill, and each file dialog is answered with the next of files.
        /// </summary>
        internal static List<string> Run(int master, Action<MainForm> steps, Action<Form> fill, params string[] files)
        {
            // Names are used in order, one per file dialog; a run that shows more file dialogs
            // than names makes Dequeue throw, which is caught below and recorded in error.
            var answers = new Queue<string>(files);
            // A failure inside a dialog handler is kept here instead of being thrown on the UI
            // side, so the run can still close its windows and end.
            Exception error = null;
            // The returned list holds the message texts that the tests compare with their expected
            // messages, in the order they appeared.
            var messages = Ui.Run(() =>
            {
                var main = ControllerTests.Start();
                steps(main);
                main.Close();
            }, dialog =>
            {
                // The login is always filled, even after an error, so the main window can start
                // and later be closed.
                if (dialog is SettingForm) ControllerTests.FillLogin(dialog, master);
                else
                {
                    try
                    {
                        // After the first error, dialogs are no longer filled or answered; they
                        // only reach the close below.
                        if (error == null && (dialog is SaveDlg || dialog is LoadDlg)) fill(dialog);
                        else if (error == null) Answer(dialog, answers.Dequeue());
                    }
                    catch (Exception e) { error = e; }
                    // A dialog left open (its job failed, or a file was refused) is closed so the run ends.
                    if (!dialog.IsDisposed && dialog.Visible) dialog.Close();
                }
            });
            // The dialog's exception becomes the inner exception, so its cause is reported once
            // the UI run has finished.
            if (error != null) throw new Exception("filling a dialog failed", error);
            return messages;
        }

        /// <summary>Types the name into Mono's file dialog and presses its Open/Save button.</summary>
        internal static void Answer(Form fileDialog, string name)
        {
            // The file dialog form is reached by reflection: its private owner field holds the
            // FileDialog, whose private combo box takes the name and whose button is clicked. If a
            // field name is absent, GetField gives null and the next call throws, which Run
            // records as the error.
            const BindingFlags all = BindingFlags.NonPublic | BindingFlags.Instance;
            var owner = fileDialog.GetType().GetField("owner", all).GetValue(fileDialog);
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", all).GetValue(owner)).Text = name;
            ((Button)typeof(FileDialog).GetField("openSaveButton", all).GetValue(owner)).PerformClick();
        }

        internal static void Menu(MainForm main, string item)
        {
            Ui.Get<ToolStripMenuItem>(main, item).PerformClick();
        }

        internal static void Click(Form dialog, string button)
        {
            Ui.Get<Button>(dialog, button).PerformClick();
        }

        /// <summary>
        /// Flattens the tree depth first, each node before its children, so Node finds the first
        /// node with that text at any depth in display order; First throws when no node matches.
        /// </summary>
        private static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));
        }

        private static TreeNode Node(Form dialog, string tree, string text)
        {
            return All(Ui.Get<TreeView>(dialog, tree).Nodes).First(n => n.Text == text);
        }

        /// <summary>
        /// Only sets Checked to true and never unchecks, so nodes checked earlier stay checked;
        /// every text must exist or Node throws.
        /// </summary>
        internal static void Check(Form dialog, string tree, params string[] texts)
        {
            foreach (var text in texts)
                Node(dialog, tree, text).Checked = true;
        }

        /// <summary>
        /// Takes the first module with that IP on the ring; a module of another type throws
        /// InvalidCastException, and a missing IP throws InvalidOperationException.
        /// </summary>
        private static T Slave<T>(int ring, int ip) where T : SLAVE
        {
            return (T)MainForm.master.Ring[ring].m_Slave.First(s => s.IP == ip);
        }

        /// <summary>
        /// The settings a copy is expected to carry, in a fixed order, so Assert.Equal can compare
        /// two axes element by element.
        /// </summary>
        private static object[] Settings(Axis a)
        {
            return new object[] { a.ALM_Logic, a.INP_Logic, a.EL_Logic, a.ORG_Logic, a.Home_Mode, a.StopMode, a.VelProfile, a.Dist, a.StrVel, a.MaxVel, a.Tacc, a.Tdec, a.Ratio };
        }

        /// <summary>
        /// A ring's PC file gives each checked axis its own entry, found by IP, on an EasyPAC and
        /// on a master of the Local2 kind (EPC-1800).
        /// </summary>
        [Theory]
        [InlineData(0)]
        [InlineData(8)]
        public void ARingSavedToAPcFileRestoresEachCheckedAxisFromItsOwnEntry(int master)
        {
            // The same path answers both file dialogs, the save and then the recovery.
            var file = Path.Combine(Dir, "ring0.pccfg");
            using (new Controller(master))
            {
                var messages = Run(master, main =>
                {
                    // Each axis gets a different value, so after the recovery it shows which axis
                    // was restored: IP 1 must come back to 23456 while IP 0 keeps the overwritten
                    // 1.
                    Slave<Axis>(0, 0).MaxVel = 12345;
                    Slave<Axis>(0, 1).MaxVel = 23456;
                    Menu(main, "menu_Backup");
                    // Both axes are overwritten between backup and recovery, so a restored value
                    // can only come from the file.
                    Slave<Axis>(0, 0).MaxVel = Slave<Axis>(0, 1).MaxVel = 1;
                    Menu(main, "menu_Recovery");
                }, dialog =>
                {
                    if (dialog is SaveDlg)
                    {
                        Click(dialog, "btn_SaveFilePath");
                        // Selecting the Ring0 node makes Save All write the whole ring, which
                        // gives the "Save 6 axes" message.
                        Ui.Get<TreeView>(dialog, "treeView1").SelectedNode = Node(dialog, "treeView1", "Ring0");
                        Click(dialog, "btn_SaveAll");
                        return;
                    }
                    Ui.Get<RadioButton>(dialog, "radio_File").Checked = true;
                    Click(dialog, "btn_FilePath");
                    // Only the IP 1 axis is checked, so the recovery reports 1 axis and IP 0 is
                    // left alone.
                    Check(dialog, "tvAxis", "M1x1-(1)");
                    Click(dialog, "btn_SaveAll");
                }, file, file);
                // The ring's axes in file order: M1x1a, M1x1, then the four of the M224 module.
                Assert.Equal(new[] { "Save 6 axes to PC success!!", $"Recovery 1 axes(axis) from {file} success." }, messages);
                Assert.Equal(new[] { 1.0, 23456.0 }, new[] { Slave<Axis>(0, 0).MaxVel, Slave<Axis>(0, 1).MaxVel });
                // The save also writes an .ini named after the ring in the same folder, which
                // holds the axis values as text.
                Assert.Contains("MAX_VEL        = 23456", File.ReadAllLines(Path.Combine(Dir, "ring0.ini")));
            }
        }

        [Fact]
        public void RingAxesSavedToThePacAreRestoredFromItsAxisKwcfg()
        {
            var ai = Path.Combine(Dir, "ai.kwcfg");
            // A file named ai.kwcfg that the recovery refuses, as the second expected message
            // shows.
            File.WriteAllBytes(ai, new byte[128]);
            // LoadDlg fetches the PAC's .kwcfg templates to CurrentDirectory + "\\" + name, one plain file name.
            var template = Environment.CurrentDirectory + "\\axis.kwcfg";
            // Removed first, so the File.Exists check at the end shows that LoadDlg fetched the
            // template during this run.
            File.Delete(template);
            Axis a1 = null, a2 = null;
            using (var controller = new Controller(0, "--more-slaves"))
            {
                var messages = Run(0, main =>
                {
                    a1 = Slave<Axis>(1, 1);
                    a2 = Slave<Axis>(1, 2);
                    a1.MaxVel = 11111;
                    a2.MaxVel = 22222;
                    Menu(main, "menu_Backup");
                    // The PAC keeps the axes file it was sent among its templates.
                    Directory.CreateDirectory(Path.Combine(controller.Files, "ide", "ElviZa"));
                    // File.Copy throws if the target exists, and the directory is created first
                    // because Copy does not create it.
                    File.Copy(Path.Combine(controller.Files, "send_type1.bin"), Path.Combine(controller.Files, "ide", "ElviZa", "axis.kwcfg"));
                    a1.MaxVel = a2.MaxVel = 1;
                    // Recovery is opened twice: the first run is answered with ai.kwcfg and
                    // refused, the second with the fetched axis template; this order matches the
                    // queued names ai, then template.
                    Menu(main, "menu_Recovery");
                    Menu(main, "menu_Recovery");
                }, dialog =>
                {
                    if (dialog is SaveDlg)
                    {
                        // Tab index 1 saves to the PAC, as the "Saved 2 axes to PAC" message
                        // shows.
                        Ui.Get<TabControl>(dialog, "tabCtrl_Save").SelectedIndex = 1;
                        Click(dialog, "btn_SaveAll");
                        return;
                    }
                    Ui.Get<RadioButton>(dialog, "radio_File").Checked = true;
                    Click(dialog, "btn_FilePath");
                    // The axes are checked only for the axis template; for the refused ai.kwcfg
                    // the dialog is left open and Run closes it.
                    if (Ui.Get<TextBox>(dialog, "tBox_FilePath").Text.EndsWith("axis.kwcfg"))
                        Check(dialog, "tvAxis", "M1x1a-(1)", "M1x1a-(2)");
                    Click(dialog, "btn_SaveAll");
                }, ai, template);
                Assert.Equal(new[] { "Saved 2 axes to PAC success!!", "Not support ai.kwcfg!!", "Recovery 2 axes(axis) from axis.kwcfg success." }, messages);
                Assert.Equal(new[] { 11111.0, 22222.0 }, new[] { a1.MaxVel, a2.MaxVel });
                Assert.True(File.Exists(template));
                // The recovery also leaves axis.kwcfg and axis.ini under the application's startup
                // folder, and they are deleted here so later runs start without them.
                foreach (var written in new[] { "axis.kwcfg", "axis.ini" })
                    File.Delete(Application.StartupPath + "\\" + written);
            }
        }

        [Fact]
        public void ModulesBackedUpToTheirEepromReadTheirValuesBack()
        {
            A122 a122 = null;
            P120 p120 = null;
            M1x1a axis = null;
            // The same node texts name the modules in the backup's EEPROM tree and in the
            // recovery's tree.
            string[] modules = { "108-A122(13)", "108-P120(15)", "M1x1a-(1)" };
            using (new Controller(0, "--more-slaves"))
            {
                var messages = Run(0, main =>
                {
                    a122 = Slave<A122>(1, 13);
                    p120 = Slave<P120>(1, 15);
                    axis = Slave<M1x1a>(1, 1);
                    a122.Gain_Ch2 = A122.Gain.Gain4;
                    p120.UpperLimitCh0 = 1234;
                    axis.Home_Mode = Axis.eHomeMode.Mode3;
                    Menu(main, "menu_Backup");
                    a122.Gain_Ch2 = A122.Gain.Gain1;
                    p120.UpperLimitCh0 = 1;
                    axis.Home_Mode = Axis.eHomeMode.Mode0;
                    Menu(main, "menu_Recovery");
                }, dialog =>
                {
                    if (dialog is SaveDlg)
                    {
                        Ui.Get<TabControl>(dialog, "tabCtrl_Save").SelectedIndex = 2;
                        // The first Save All, with nothing checked, is refused with the "Nothing
                        // checked" message; the dialog stays open, so the modules are checked and
                        // it is saved again.
                        Click(dialog, "btn_SaveAll");
                        Check(dialog, "tree_EEPROM", modules);
                        Click(dialog, "btn_SaveAll");
                        return;
                    }
                    Ui.Get<RadioButton>(dialog, "radio_EEPROM").Checked = true;
                    Check(dialog, "tvAxis", modules);
                    Click(dialog, "btn_SaveAll");
                });
                Assert.Equal(new[] { "Nothing checked in EEPROM,please select again.", "Backup to EEPROM success 3 modules.", "Recovery from EEPROM success 3 modules." }, messages);
                Assert.Equal(A122.Gain.Gain4, a122.Gain_Ch2);
                Assert.Equal(1234u, p120.UpperLimitCh0);
                Assert.Equal(Axis.eHomeMode.Mode3, axis.Home_Mode);
                // The recovered axis goes back under its ring, and axis groups left empty are taken off.
                Assert.DoesNotContain(MainForm.master.Ring[1].TreeNode.Nodes.Cast<TreeNode>(), n => n.Text.StartsWith("AxisGroup") && n.Nodes.Count == 0);
            }
        }

        [Fact]
        public void CopyingGivesTheTargetsTheSettingsOfTheSource()
        {
            string source = null;
            string[] targets = null;
            Axis axis = null;
            A122 a122 = null;
            using (new Controller(0, "--more-slaves"))
            {
                var messages = Run(0, main =>
                {
                    // The source is ring 0's axis at IP 1, not ring 1's (M1x1a-(1)).
                    axis = Slave<Axis>(0, 1);
                    axis.MaxVel = 9999;
                    axis.Dist = 31;
                    axis.Home_Mode = Axis.eHomeMode.Mode3;
                    axis.Ratio = 2.5f;
                    // Ring 1's axis at the same IP gets a different value, so copying from it
                    // instead of the chosen source would fail the asserts.
                    Slave<Axis>(1, 1).MaxVel = 5555;
                    // The fill delegate reads source and targets only when the dialog opens, so
                    // each pair is set just before its Menu call and the closure sees the current
                    // values.
                    source = "M1x1-(1)";
                    targets = new[] { "M1x1a-(0)", "M1x1a-(2)" };
                    Menu(main, "menu_Recovery");
                    a122 = Slave<A122>(1, 13);
                    a122.Gain_Ch5 = A122.Gain.Gain2;
                    source = "108-A122(13)";
                    targets = new[] { "108-A122(16)" };
                    Menu(main, "menu_Recovery");
                }, dialog =>
                {
                    Ui.Get<RadioButton>(dialog, "radio_otherAxis").Checked = true;
                    Ui.Get<TreeView>(dialog, "tV_SourceAxis").SelectedNode = Node(dialog, "tV_SourceAxis", source);
                    Check(dialog, "tvAxis", targets);
                    Click(dialog, "btn_SaveAll");
                });
                Assert.Equal(new[] { "Recovery from other item success!!Count of Copied : 2", "Recovery from other item success!!Count of Copied : 1" }, messages);
                // The targets M1x1a-(0) and M1x1a-(2) are ring 0's axis at IP 0 and ring 1's axis
                // at IP 2, and both must match the source in every compared setting.
                Assert.Equal(Settings(axis), Settings(Slave<Axis>(0, 0)));
                Assert.Equal(Settings(axis), Settings(Slave<Axis>(1, 2)));
                // The whole m_gain must match, not just the channel changed on the source before
                // the copy.
                Assert.Equal(a122.m_gain, Slave<A122>(1, 16).m_gain);
                Assert.Equal(A122.Gain.Gain2, Slave<A122>(1, 16).Gain_Ch5);
            }
        }
    }
}
