using System.ComponentModel;
using System.IO;
using System.Linq;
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

        private static void Click(MainForm main, string button) => Ui.Get<ToolStripButton>(main, button).PerformClick();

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

        [Fact]
        public void GroupRunsAPathFileAndMissingFileIsRefused()
        {
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "<MPath><Points>" +
                "<Point Type=\"Line2\" Ex=\"500\" Ey=\"600\" />" +
                "<Point Type=\"Arc\" Cx=\"500\" Cy=\"0\" Ex=\"1000\" Ey=\"0\" Dir=\"Positive\" />" +
                "</Points></MPath>");
            ControllerTests.InMainWindow(main =>
            {
                var group = MainForm.master.Ring[0].AxGrps[1];
                group.Axes = new ushort[] { 0, 1 };
                MainForm.DeviceTree.SelectedNode = group.Treenode;
                Edit(group, "PathFile", file + ".missing");
                Assert.StartsWith("The file '", MainForm.lView_Information.Items[0].SubItems[2].Text);
                Edit(group, "PathFile", file);
                Click(main, "btn_RunPath");
                Ui.Pump(() => Status(main) != "Cmd: 0, 0  Pos: 0, 0");
                Assert.NotEqual("Cmd: 0, 0  Pos: 0, 0", Status(main));
                Click(main, "btn_Stop");
            });
            File.Delete(file);
        }
    }
}
