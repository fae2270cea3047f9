/*
 * Runs in the logged-in main window and checks three jobs. An edit made through the property
 * grid's converters must reach the module and come back on new objects after a rescan. Checking a
 * module's tree node must open its panel as an MDI child, and closing the panel must hide it and
 * uncheck the node. Losing the controller link must be logged only once. NodeOf and Module read
 * the static MainForm.master, which the rescan replaces, so Module is called again after scanning.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Motionnet;
using Xunit;

namespace ElviZa.Tests
{
    /// <summary>The main window's jobs after the login, against the stand-in controller.</summary>
    public class MainFormTests
    {
        private static TreeNode NodeOf(SLAVE slave)
        {
            return slave.TreeNode;
        }

        private static T Module<T>(int ring) where T : SLAVE
        {
            return MainForm.master.Ring[ring].m_Slave.OfType<T>().First();
        }

        [Fact]
        public void PropertyEditedInTheGridIsWrittenToTheModuleAndReadBackAfterARescan()
        {
            ControllerTests.InMainWindow(main =>
                {
                    var grid = Ui.Get<PropertyGrid>(main, "propertyGrid");
                    MainForm.DeviceTree.SelectedNode = NodeOf(Module<A122>(1));
                    Assert.IsType<A122>(grid.SelectedObject);
                    // The property descriptor's converter gives the grid's display text, so the
                    // gain is read and set through the same text the user sees.
                    var gain = TypeDescriptor.GetProperties(grid.SelectedObject)["Gain_Ch2"];
                    Assert.Equal("+/-80mV", gain.Converter.ConvertToString(gain.GetValue(grid.SelectedObject)));
                    gain.SetValue(grid.SelectedObject, gain.Converter.ConvertFromString("+/-1.28V"));
                    // In volts (the default value type): the module keeps 2.5 * 4096 / 20 = 512 counts.
                    var powerOn = TypeDescriptor.GetProperties(grid.SelectedObject)["PowerOnValue_Ch1"];
                    powerOn.SetValue(grid.SelectedObject, "2.5");

                    // A rescan builds new module objects from the controller, so asserting on them
                    // proves the values were written to the module and not only kept in the old
                    // object.
                    Ui.Get<ToolStripMenuItem>(main, "menu_Scan").PerformClick();
                    var rescanned = Module<A122>(1);
                    Assert.NotSame(grid.SelectedObject, rescanned);
                    // Gain4 is the value the converter gave for "+/-1.28V".
                    Assert.Equal(A122.Gain.Gain4, rescanned.Gain_Ch2);
                    Assert.Equal("2.50", rescanned.PowerOnValue_Ch1);
                    Assert.Equal(8, MainForm.master.Ring[1].m_Slave.Count);
                });
        }

        [Fact]
        public void CheckingAModuleOpensItsPanelAndClosingThePanelUnchecksIt()
        {
            ControllerTests.InMainWindow(main =>
                {
                    // Each pair is a module and the type of panel its node must open.
                    foreach (var pair in new[] {
                        new object[] { Module<A122>(1), typeof(AIForm) }, new object[] { Module<A204>(1), typeof(SF_AIO) },
                        new object[] { Module<G180>(1), typeof(GateForm) } })
                    {
                        var slave = (SLAVE)pair[0];
                        var panel = (System.Type)pair[1];
                        NodeOf(slave).Checked = true;
                        var form = Assert.IsAssignableFrom<SlaveForm>(NodeOf(slave).Tag);
                        Assert.IsType(panel, form);
                        Assert.Same(main, form.MdiParent);
                        Assert.True(form.Visible);
                        // Closing only hides the panel: checking the node again shows the same
                        // form from Tag instead of building a new one.
                        form.Close();
                        Assert.False(NodeOf(slave).Checked);
                        Assert.False(form.Visible);
                        NodeOf(slave).Checked = true;
                        Assert.Same(form, NodeOf(slave).Tag);
                        Assert.True(form.Visible);
                    }
                    // The node of ring 0's DIO module, never checked here, holds no form in Tag.
                    Assert.Null(NodeOf(Module<DIO>(0)).Tag);
                });
        }

        [Fact]
        public void ALostLinkIsReportedOnce()
        {
            // Not in a using block, because the controller is disposed in the middle of the run to
            // cut the link.
            var controller = new Controller(0);
            Ui.Run(() =>
            {
                var main = ControllerTests.Start();
                // Waits until ring 0 is marked live, so the later loss is a real change of state.
                Ui.Pump(() => MainForm.flag_ring[0]);
                Assert.True(MainForm.flag_ring[0]);
                controller.Dispose();
                Ui.Pump(() => MainForm.flag_message);
                // The condition is never true, so the pump runs for its whole limit, long enough
                // for a repeated report to arrive and be counted.
                Ui.Pump(() => false, 2);
                var lost = MainForm.lView_Information.Items.Cast<ListViewItem>().Count(i => i.SubItems[2].Text == "The link to EasyPAC is lost!!");
                Assert.Equal(1, lost);
                main.Close();
            }, dialog => ControllerTests.FillLogin(dialog, 0));
        }
    }
}
