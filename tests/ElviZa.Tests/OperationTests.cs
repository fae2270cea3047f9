using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Motionnet;
using Xunit;

namespace ElviZa.Tests
{
    /// <summary>Axis, axis-group and DIO operation from the main window, against the stand-in.</summary>
    public class OperationTests
    {
        private static void Edit(object device, string property, string text)
        {
            var descriptor = TypeDescriptor.GetProperties(device)[property];
            descriptor.SetValue(device, descriptor.Converter.ConvertFromString(text));
        }

        private static void Click(MainForm main, string button)
        {
            Ui.Get<ToolStripButton>(main, button).PerformClick();
        }

        private static string Status(MainForm main)
        {
            Ui.Pump(() => false, 0.5);
            return Ui.Get<ToolStripStatusLabel>(main, "lbl_Status").Text;
        }

        [Fact]
        public void AxisMovesRelativeThenAbsoluteAndStops()
        {
            ControllerTests.InMainWindow(main =>
            {
                var axis = MainForm.master.Ring[0].m_Slave.OfType<M1x1a>().First();
                MainForm.DeviceTree.SelectedNode = axis.TreeNode;
                Edit(axis, "Dist", "1000");
                Click(main, "btn_MovePos");
                Assert.StartsWith("Cmd: 1000  Pos: 1000", Status(main));
                Edit(axis, "Move_Mode", "Absolute");
                Edit(axis, "Dist2", "250");
                Click(main, "btn_MoveNeg");
                Assert.StartsWith("Cmd: 250  Pos: 250", Status(main));
                // Move - goes to the smaller position, also when that is Dist.
                Edit(axis, "Dist2", "2000");
                Click(main, "btn_MoveNeg");
                Assert.StartsWith("Cmd: 1000  Pos: 1000", Status(main));
                Edit(axis, "Move_Mode", "Continuous");
                Click(main, "btn_MovePos");
                Assert.Contains("Motion: 1", Status(main));
                Click(main, "btn_Stop");
                Assert.Contains("Motion: 0", Status(main));
            });
        }

        [Fact]
        public void RepeatMovesTheAxisBackAndForthUntilStopped()
        {
            ControllerTests.InMainWindow(main =>
            {
                var axis = MainForm.master.Ring[0].m_Slave.OfType<M1x1a>().First();
                MainForm.DeviceTree.SelectedNode = axis.TreeNode;
                Edit(axis, "Dist", "300");
                Click(main, "btn_RepeatStart");
                Ui.Pump(() => Status(main).StartsWith("Cmd: 300"));
                Ui.Pump(() => Status(main).StartsWith("Cmd: 0 "));
                Assert.StartsWith("Cmd: 0 ", Status(main));
                Click(main, "btn_RepeatStop");
                var stopped = Status(main);
                // A repeat that went on would move the axis within half a cycle (about ten ticks
                // of the main timer).
                Ui.Pump(() => Status(main) != stopped, 3);
                Assert.Equal(stopped, Status(main));
            });
        }

        [Fact]
        public void OutputBitClickedTogglesAndReadsBack()
        {
            ControllerTests.InMainWindow(main =>
            {
                MainForm.DeviceTree.SelectedNode = MainForm.master.Ring[0].m_Slave.OfType<DIO>().First().TreeNode;
                var points = Ui.Get<FlowLayoutPanel>(main, "panel_DIO").Controls.Cast<CheckBox>().ToList();
                Assert.Equal(32, points.Count);
                Assert.False(points.Single(p => (int)p.Tag == 0).Enabled);
                var output = points.Single(p => (int)p.Tag == 17);
                Ui.Call(output, "OnClick", System.EventArgs.Empty);
                Ui.Pump(() => output.Checked);
                Assert.True(output.Checked);
                Ui.Call(output, "OnClick", System.EventArgs.Empty);
                Ui.Pump(() => !output.Checked);
                Assert.False(output.Checked);
            });
        }

        /// <summary>
        /// Sets the value of a property shown in the main window's grid, as the grid writes it;
        /// the path names an item and the items below it, e.g. DistArray, [1].
        /// </summary>
        private static void InGrid(MainForm main, string text, params string[] path)
        {
            var grid = Ui.Get<PropertyGrid>(main, "propertyGrid");
            var item = grid.SelectedGridItem;
            while (item.Parent != null)
                item = item.Parent;
            foreach (var label in path)
                item = item.GridItems.Cast<GridItem>().SelectMany(i => i.GridItemType == GridItemType.Category ? i.GridItems.Cast<GridItem>() : new[] { i })
                    .Single(i => i.Label == label);
            var owner = item.Parent.GridItemType == GridItemType.Property ? item.Parent.Value : grid.SelectedObject;
            item.PropertyDescriptor.SetValue(owner, item.PropertyDescriptor.Converter.ConvertFromString(text));
        }

        /// <summary>
        /// A group gets its axes from a recovery of their EEPROM (the stand-in's ring 1 axes were
        /// set up in group 1), its distances, arc and path file in the grid; the toolbar moves it,
        /// runs the path, stops and resets it. An empty group is not acted on.
        /// </summary>
        [Fact]
        public void GroupFromARecoveryMovesAndRunsItsPathFromTheGrid()
        {
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "<MPath><Points>" +
                "<Point Type=\"Arc\" Cx=\"500\" Cy=\"0\" Ex=\"1000\" Ey=\"0\" Dir=\"Positive\" />" +
                "<Point Type=\"Line2\" Ex=\"500\" Ey=\"600\" />" +
                "</Points></MPath>");
            var status = new List<string>();
            string missing = null;
            using (new Controller(0, "--more-slaves"))
            {
                var messages = BackupTests.Run(0, main =>
                {
                    var group = MainForm.master.Ring[1].AxGrps[1];
                    MainForm.DeviceTree.SelectedNode = group.Treenode;
                    Assert.False(Ui.Get<ToolStripButton>(main, "btn_MovePos").Enabled);
                    BackupTests.Menu(main, "menu_Recovery");
                    Assert.Equal(new ushort[] { 1, 2 }, group.Axes);
                    Assert.Equal(new[] { "Slave1", "Slave2" }, group.Treenode.Nodes.Cast<TreeNode>().Select(n => n.Name));
                    MainForm.DeviceTree.SelectedNode = MainForm.master.Ring[1].TreeNode;
                    MainForm.DeviceTree.SelectedNode = group.Treenode;
                    InGrid(main, "1000", "DistArray", "[0]");
                    InGrid(main, "-500", "DistArray", "[1]");
                    Click(main, "btn_MovePos");
                    status.Add(Status(main));
                    InGrid(main, "Arc", "InterpolationMode");
                    InGrid(main, "500", "Cx");
                    InGrid(main, "1000", "Ex");
                    InGrid(main, "0", "Ey");
                    Click(main, "btn_MovePos");
                    status.Add(Status(main));
                    InGrid(main, file + ".missing", "PathFile");
                    missing = MainForm.lView_Information.Items[0].SubItems[2].Text;
                    InGrid(main, file, "PathFile");
                    Click(main, "btn_RunPath");
                    status.Add(Status(main));
                    Click(main, "btn_Stop");
                    Click(main, "btn_Reset");
                    status.Add(Status(main));
                    // A re-scan shows each module once, and leaves no old axis in the group.
                    BackupTests.Menu(main, "menu_Scan");
                    foreach (var slave in MainForm.master.Ring[1].m_Slave)
                        Assert.Same(slave.TreeNode, Assert.Single(MainForm.master.Ring[1].TreeNode.Nodes.Find(slave.TreeNode.Name, true)));
                    Assert.Empty(group.Axes);
                    // The grid and toolbar follow the selection that the scan leaves.
                    var selected = typeof(MainForm).GetProperty("Selected", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
                    Assert.Same(selected, Ui.Get<PropertyGrid>(main, "propertyGrid").SelectedObject);
                    Assert.False(Ui.Get<ToolStripButton>(main, "btn_Reset").Enabled);
                }, dialog =>
                {
                    Ui.Get<RadioButton>(dialog, "radio_EEPROM").Checked = true;
                    BackupTests.Check(dialog, "tvAxis", "M1x1a-(1)", "M1x1a-(2)");
                    BackupTests.Click(dialog, "btn_SaveAll");
                });
                Assert.Equal(new[] { "Recovery from EEPROM success 2 modules." }, messages);
                Assert.Equal($"The file '{file}.missing' does not exist!", missing);
                // Relative line and arc, then the path's absolute points (the arc last), then the
                // reset; a path still running after Stop would move the axes again.
                Assert.Equal(new[] { "Cmd: 1000, -500  Pos: 1000, -500", "Cmd: 2000, -500  Pos: 2000, -500",
                    "Cmd: 1000, 0  Pos: 1000, 0", "Cmd: 0, 0  Pos: 0, 0" }, status);
            }
            File.Delete(file);
        }
    }
}
