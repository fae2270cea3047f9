/*
 * Drives the main window's system configuration and path menu items against a Controller started
 * as an EPC-1820 on the network and disposed at the end of each test. Open logs in, runs the
 * chosen menu item and answers the forms it opens: the login form is filled, each file dialog
 * takes the next queued file name, and any other form gets the test's job. The jobs save to the
 * PAC, edit the PAC's copy of the file on disk through Controller.Files, load it back and compare
 * what the form shows before and after, so a matching load proves it fetched the PAC's copy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ElviZa.Tests
{
    /// <summary>
    /// The system configuration and path jobs of the main window's menu, against the stand-in
    /// controller as an EPC-1820 with its two rings (ring 0 I/O, ring 1 axes 1 and 2).
    /// </summary>
    public class PathTests
    {
        /// <summary>
        /// Passed both to the login form and to each Controller, so that the two agree.
        /// </summary>
        private const int Epc1820 = 9;

        /// <summary>
        /// Logs in, puts axes 1 and 2 in group 1 as a recovery would, opens the menu item and does
        /// the job in the form it opens; each file dialog gets the next of the file names, and is
        /// cancelled for a null one.
        /// </summary>
        private static List<string> Open(string menu, Action<Form> job, params string[] fileNames)
        {
            // Each file dialog dequeues one name in the order the dialogs open; a dialog beyond
            // the given names makes Dequeue throw, which fails the run.
            var names = new Queue<string>(fileNames);
            // A failure in the job is kept here rather than thrown, so the dialog is still closed
            // and its modal loop returns.
            Exception failed = null;
            var messages = Ui.Run(() =>
            {
                var main = ControllerTests.Start();
                // Set before the menu item is clicked, so the group's axes are in place when the
                // form reads them.
                MainForm.master.Ring[1].AxGrps[1].Axes = new ushort[] { 1, 2 };
                Ui.Get<ToolStripMenuItem>(main, menu).PerformClick();
                // Closing the main window ends the action, so Ui.Run returns the texts of the
                // message boxes shown.
                main.Close();
            }, dialog =>
            {
                if (dialog is SettingForm)
                    ControllerTests.FillLogin(dialog, Epc1820);
                else if (dialog.GetType().Name == "DialogForm")     // Mono's file dialog
                {
                    var name = names.Dequeue();
                    if (name == null) dialog.Close();
                    else BackupTests.Answer(dialog, name);
                }
                else
                {
                    try { job(dialog); }
                    catch (Exception e) { failed = e; }
                    dialog.Close();
                }
            });
            // Rethrown only after the run, with the job's own exception kept as the inner one.
            if (failed != null)
                throw new Exception("the job failed", failed);
            return messages;
        }

        private static string[] Texts(TreeView tree)
        {
            // Flattens two levels, each root's text followed by its children's texts; deeper nodes
            // are left out.
            return tree.Nodes.Cast<TreeNode>().SelectMany(r => new[] { r.Text }.Concat(r.Nodes.Cast<TreeNode>().Select(n => n.Text))).ToArray();
        }

        [Fact]
        public void SystemConfigurationSavedToThePacLoadsBackAsTheSameTree()
        {
            string[] saved = null, loaded = null;
            using (var pac = new Controller(Epc1820, "--network epc"))
            {
                var messages = Open("menu_System", sys =>
                {
                    Ui.Get<Button>(sys, "btn_SaveSYS").PerformClick();
                    Ui.Get<Button>(sys, "btn_LoadSYS").PerformClick();
                    saved = Texts(Ui.Get<TreeView>(sys, "treeView_SaveSYS"));
                    loaded = Texts(Ui.Get<TreeView>(sys, "treeView_LoadSYS"));
                });
                Assert.Equal(new[] { "Send file success!!", "Load SYS file success" }, messages);
                // Each ring is followed by its slaves: ring 0's I/O modules, then ring 1's two
                // axis modules.
                Assert.Equal(new[] { "Ring0", "Slave3 -- I16Q16", "Slave49 -- A104", "Slave50 -- A122", "Ring1", "Slave1 -- M1x1a", "Slave2 -- M1x1a" }, saved);
                Assert.Equal(saved, loaded);
                // The group set in Open is written to the PAC's file with CRLF line ends, its two
                // axes by number.
                Assert.Contains("[Ring1.AxisGroup1]\r\nAxisCount=2\r\nAxis1.IP=1\r\nAxis2.IP=2", File.ReadAllText(Path.Combine(pac.Files, "usb", "KW", "Sys.mcg")));
            }
        }

        /// <summary>
        /// Makes the cell the current one and types the value into its text box, or picks it
        /// in its combo box.
        /// </summary>
        private static void Edit(DataGridView grid, int row, int column, object value)
        {
            // Making the cell current first is what lets BeginEdit work on it.
            grid.CurrentCell = grid[column, row];
            if (grid[column, row] is DataGridViewTextBoxCell)
            {
                // A text cell is edited through its editing control, so the value passes through
                // the grid's edit handling as if typed; other cells, such as combo boxes, get the
                // value set directly.
                grid.BeginEdit(true);
                grid.EditingControl.Text = (string)value;
                grid.EndEdit();
            }
            else
                grid[column, row].Value = value;
        }

        /// <summary>The base row, the Dist headers and what the file keeps of each segment.</summary>
        private static string Shown(DataGridView b, DataGridView g)
        {
            // Joined with |: the first five base cells, the headers from column 9 on, then for
            // each segment row columns 0 and 1 plus columns 2 to 8 for an Arc or columns 9 on for
            // any other type. A Line row 1 with distances 1000 and -500 and an empty third gives
            // 1|Line|1000|-500|.
            return string.Join("|",
                b.Rows[0].Cells.Cast<DataGridViewCell>().Take(5).Select(c => Convert.ToString(c.Value))
                .Concat(g.Columns.Cast<DataGridViewColumn>().Skip(9).Select(c => c.HeaderText))
                .Concat(g.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()
                    .Where(c => c.ColumnIndex < 2 || (c.ColumnIndex < 9) == ((string)r.Cells[1].Value == "Arc"))
                    .Select(c => Convert.ToString(c.Value)))));
        }

        [Fact]
        public void PathSavedToThePacLoadsBackIntoTheGrid()
        {
            // Eight hex digits of a new GUID keep the name unique; the local file is deleted at
            // the end.
            var file = Path.Combine(Path.GetTempPath(), "elviza-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".kwpts");
            var name = Path.GetFileName(file);
            string before = null, after = null;
            bool arcEditable = false;
            using (var pac = new Controller(Epc1820, "--network epc"))
            {
                var messages = Open("menu_PathSetting", form =>
                {
                    var b = Ui.Get<DataGridView>(form, "dataGV_Base");
                    var g = Ui.Get<DataGridView>(form, "dataGV_Parameters");
                    // Typed into the value cell with no segment yet, the value has no current cell to go to.
                    b.CurrentCell = b[6, 0];
                    b[6, 0].Value = "7";
                    // Only the first four base cells are typed; the fifth keeps its default, shown
                    // as T Curve.
                    Edit(b, 0, 0, "100"); Edit(b, 0, 1, "5000"); Edit(b, 0, 2, "0.3"); Edit(b, 0, 3, "0.2");
                    Ui.Get<Button>(form, "btn_AddSeg").PerformClick();
                    // A save while every distance is still 0 is refused with the first expected
                    // message.
                    Ui.Get<Button>(form, "btn_save2file").PerformClick();
                    // Row 0 becomes a Line of 1000 and -500, row 1 an Arc filled in columns 2 to
                    // 8, and row 2 a Line of 300.
                    Edit(g, 0, 9, "1000"); Edit(g, 0, 10, "-500");
                    Edit(g, 1, 1, "Arc");
                    // Choosing Arc must make the arc cells editable, checked here at columns 4 and
                    // 8.
                    arcEditable = !g[4, 1].ReadOnly && !g[8, 1].ReadOnly;
                    Edit(g, 1, 2, (ushort)1); Edit(g, 1, 3, (ushort)2); Edit(g, 1, 4, "500"); Edit(g, 1, 6, "1000"); Edit(g, 1, 8, "Ccw");
                    Edit(g, 2, 9, "300");
                    before = Shown(b, g);
                    Ui.Get<Button>(form, "btn_save2file").PerformClick();
                    // The Load fetches the PAC's copy, edited there in between.
                    var onPac = Path.Combine(pac.Files, "ide", "KW", name);
                    // StrVel is changed only in the PAC's copy, so the grid shows 200 after the
                    // load only if the load fetched that copy.
                    File.WriteAllText(onPac, File.ReadAllText(onPac).Replace("StrVel=100", "StrVel=200"));
                    Ui.Get<Button>(form, "btn_loadfile").PerformClick();
                    after = Shown(b, g);
                    // With no path file left on the PAC, a Load fetches nothing; its dialog is cancelled.
                    File.Delete(onPac);
                    Ui.Get<Button>(form, "btn_loadfile").PerformClick();
                }, file, Path.GetFullPath(@"C:\QUARITO\kwpts\" + name), null);
                Assert.Equal(new[] { "The distance of line can't be all \"0\"!!", $"Upload \"{name}\" to EasyPAC success!!" }, messages);
                Assert.True(arcEditable);
                Assert.StartsWith("100|5000|0.3|0.2|T Curve|Dist1|Dist2|Dist-|", before);
                Assert.Contains("|1|Line|1000|-500||", before);
                // The Arc row keeps columns 0 to 8 and the Line after it columns 9 on, with unset
                // cells shown as 0 or empty.
                Assert.Contains("|2|Arc|1|2|500|0|1000|0|Ccw|3|Line|300|0||", before);
                // Everything but StrVel must match, and StrVel reads 200, the change made on the
                // PAC.
                Assert.Equal(before.Replace("100|5000|", "200|5000|"), after);
            }
            File.Delete(file);
        }

        [Fact]
        public void PathBuiltAndSavedToThePacIsListedAndFetchedOverFtp()
        {
            // A fresh name, which the FTP listing and the PAC's file path are checked against.
            var name = "p" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string countError = null;
            string[] listed = null, shown = null, loaded = null;
            using (var pac = new Controller(Epc1820, "--network epc"))
            {
                var messages = Open("menu_MovePath", form =>
                {
                    Action<string, string> type = (box, text) => Ui.Get<TextBox>(form, box).Text = text;
                    Action<string> click = button => Ui.Get<Button>(form, button).PerformClick();
                    click("btn_LoadPath"); // with no file listed yet, nothing to load
                    type("tBox_PathName", name);
                    type("tBox_Count", "2");
                    // Read right after 2 is typed, which is below the count's minimum of 3.
                    countError = Ui.Get<ErrorProvider>(form, "errorProvider1").GetError(Ui.Get<TextBox>(form, "tBox_Count"));
                    type("tBox_Count", "3"); type("tBox_StrVel", "100"); type("tBox_MaxVel", "5000"); type("tBox_Tacc", "0.1"); type("tBox_Tdec", "0.2");
                    click("btn_AddPP");
                    type("tBox_DistX", "1000"); type("tBox_DistY", "-500"); click("btn_AddSeg"); click("btn_NextSeg");
                    // Index 1 gives Arc, as Seg2.Type=Arc in the expected list bears out; the
                    // direction's index 1 likewise gives CCw.
                    Ui.Get<ComboBox>(form, "cBox_Type").SelectedIndex = 1;
                    type("tBox_Cx", "500"); type("tBox_Ex", "1000"); Ui.Get<ComboBox>(form, "cBox_Dir").SelectedIndex = 1; click("btn_AddSeg"); click("btn_NextSeg");
                    type("tBox_DistX", "300"); type("tBox_DistY", "0"); click("btn_AddSeg");
                    // Blank lines in the list box are dropped before comparing.
                    shown = Ui.Get<ListBox>(form, "lBox_Path").Items.Cast<string>().Where(l => l != "").ToArray();
                    click("btn_Save2PAC");
                    // Lists the PAC's files over FTP into the combo box, where the new file must
                    // be the only entry.
                    click("btn_ShowFile");
                    listed = Ui.Get<ComboBox>(form, "cBox_FTPFile").Items.Cast<string>().ToArray();
                    // The Load fetches the PAC's copy, edited there in between.
                    var onPac = Path.Combine(pac.Files, "usb", "KW", name + ".kwpts");
                    // Seg3's distance is changed only in the PAC's copy in its usb folder, so the
                    // loaded list may differ from the shown one only there.
                    File.WriteAllText(onPac, File.ReadAllText(onPac).Replace("Seg3.Dist1=300", "Seg3.Dist1=400"));
                    click("btn_LoadPath");
                    loaded = Ui.Get<ListBox>(form, "lBox_Path").Items.Cast<string>().Where(l => l != "").ToArray();
                });
                Assert.Equal("Enter error!!The input cann't less than 3!!!", countError);
                Assert.Equal(new[] { "[path]", "Count=3", "StrVel=100", "MaxVel=5000", "Tacc=0.1", "Tdec=0.2", "Curve=T", "[segments]",
                    "Seg1.Type=Line", "Seg1.Dist1=1000", "Seg1.Dist2=-500", "Seg2.Type=Arc", "Seg2.Ax=1", "Seg2.Ay=2", "Seg2.Cx=500", "Seg2.Cy=0",
                    "Seg2.Ex=1000", "Seg2.Ey=0", "Seg2.Dir=CCw", "Seg3.Type=Line", "Seg3.Dist1=300", "Seg3.Dist2=0" }, shown);
                Assert.Equal(new[] { name + ".kwpts" }, listed);
                Assert.Equal(shown.Select(l => l.Replace("Dist1=300", "Dist1=400")), loaded);
                // No message box was shown at all; the refused count reported its error through
                // the error provider instead.
                Assert.Empty(messages);
            }
        }
    }
}
