using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Motionnet;
using Xunit;

namespace ElviZa.Tests
{
    /// <summary>The A204 and A222 panels on a local PCI_L122 card, against the stand-in driver.</summary>
    public class LocalCardTests
    {
        /// <summary>The code an A204 output of the stand-in card holds (stubs/pci_l122).</summary>
        [DllImport("MNet_x64.dll")]
        private static extern int stub_a204_output(ushort ring, ushort ip, ushort ch);

        /// <summary>
        /// Logs in through the main window as a PCI_L122 with no IP and runs the job in it; returns
        /// the messages shown.
        /// </summary>
        private static List<string> OnLocalCard(Action job)
        {
            return Ui.Run(() =>
            {
                var main = ControllerTests.Start();
                job();
                main.Close();
            }, dialog => ControllerTests.FillLogin(dialog, 3, ""));
        }

        [Fact]
        public void A204PanelSlidersSetTheCardsOutputsAndRescaleWithTheValueType()
        {
            var messages = OnLocalCard(() =>
                {
                    var ring0 = MainForm.DeviceTree.Nodes[0].Nodes[0];
                    Assert.Equal("Ring0", ring0.Text);
                    Assert.Equal(new[] { "Slave0 : 108-A204", "Slave1 : 108-A222" }, ring0.Nodes.Cast<TreeNode>().Select(n => n.Text).Where(t => t.StartsWith("Slave")));
                    Assert.Empty(MainForm.master.Ring[1].m_Slave);
                    var a204 = (A204)MainForm.master.Ring[0].m_Slave[0];
                    PanelTests.Open<SF_AIO>(a204);
                    Ui.Pump(() => Ctrl_108_A204.textBox1.Text != "");
                    Assert.Equal(1000, Ctrl_108_A204.trackBar1.Maximum);
                    Ctrl_108_A204.trackBar1.Value = 500;
                    Ui.Call(Ctrl_108_A204.trackBar1, "OnScroll", EventArgs.Empty);
                    Ui.Pump(() => Ctrl_108_A204.textBox1.Text == "5.00");
                    Assert.Equal("5.00", Ctrl_108_A204.textBox1.Text);
                    // 5.00 V of the +-10 V range (65535 codes to 20 V).
                    Assert.Equal(16383, stub_a204_output(0, 0, 0));
                    a204.ValueType = A204.Data.order1;
                    Ui.Pump(() => Ctrl_108_A204.textBox1.Text == "16383");
                    Assert.Equal(32767, Ctrl_108_A204.trackBar1.Maximum);
                    Ctrl_108_A204.trackBar2.Value = -16384;
                    Ui.Call(Ctrl_108_A204.trackBar2, "OnScroll", EventArgs.Empty);
                    Ui.Pump(() => Ctrl_108_A204.textBox2.Text == "-16384");
                    Assert.Equal("-16384", Ctrl_108_A204.textBox2.Text);
                    Assert.Equal(-16384, stub_a204_output(0, 0, 1));
                });
            Assert.Empty(messages);
        }

        [Fact]
        public void A222PanelReadsItsOutputsBackOnItsInputs()
        {
            var messages = OnLocalCard(() =>
                {
                    var a222 = (A222)MainForm.master.Ring[0].m_Slave[1];
                    var panel = PanelTests.Open<AIForm>(a222);
                    Ui.Call(Ui.Get<CheckBox>(panel, "cBox_AO0"), "OnClick", EventArgs.Empty);
                    Ui.Get<TextBox>(panel, "tBox_AO0").Text = "5";
                    var slider = Ui.Get<TrackBar>(panel, "tBar_Ch1");
                    slider.Value = 1024;
                    Ui.Call(panel, "tBar_Scroll", slider, EventArgs.Empty);
                    Assert.Equal("2.50 V", PanelTests.Text(panel, "tBox_AO1"));
                    // Input n reads output n, on the 0~10 V range of 4095 codes.
                    Ui.Pump(() => PanelTests.Text(panel, "tBox_AI1") == "2.50  V");
                    Assert.Equal(new[] { "5.00  V", "2.50  V", "0.00  V" }, new[] { "tBox_AI0", "tBox_AI1", "tBox_AI2" }.Select(b => PanelTests.Text(panel, b)));
                    // The grid's mode and gain reach the card: differential input n (box n) reads
                    // output n, on the 20 mA range.
                    a222.InputGain = A222.Gain.Gain2;
                    a222.Type = A222.InputType.Differential;
                    Ui.Pump(() => Ui.Get<Label>(panel, "label_AI0").Text == "A1");
                    Assert.Equal(new[] { "10.00  mA", "5.00  mA" }, new[] { "tBox_AI0", "tBox_AI1" }.Select(b => PanelTests.Text(panel, b)));
                    a222.ValueType = A222.OutputType.Type0;
                    Ui.Pump(() => PanelTests.Text(panel, "tBox_AI0") == "2048");
                    Assert.Equal("1024", PanelTests.Text(panel, "tBox_AI1"));
                });
            Assert.Empty(messages);
        }
    }
}
