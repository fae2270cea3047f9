/*
 * Drives the module panels that the main window opens when a slave's tree node is checked, inside
 * ControllerTests.InMainWindow, and checks what they show against the controller. The helpers
 * reach into the forms by field name through Ui.Get and Ui.Call, and Ui.Pump lets the panels' own
 * update events run until the expected text or lamp colour appears. Every G180 test starts from
 * Search, which opens the gateway panel, puts it in Stop mode and runs the auto search, so the
 * module nodes under the G180 exist before they are checked; most then switch to Run before
 * opening a module panel.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Motionnet;
using Xunit;

namespace ElviZa.Tests
{
    /// <summary>The module panels as the tree opens them, against the stand-in controller.</summary>
    public class PanelTests
    {
        /// <summary>
        /// Returns the first slave of type T on the given ring of the static master; First throws
        /// if the ring has none, which fails the test.
        /// </summary>
        private static T Module<T>(int ring) where T : SLAVE
        {
            return MainForm.master.Ring[ring].m_Slave.OfType<T>().First();
        }

        /// <summary>
        /// Checking the node is what makes the main window open the panel, which is then read from
        /// the node's Tag; Assert.IsType fails the test on any other type and returns the panel
        /// typed.
        /// </summary>
        internal static T Open<T>(SLAVE slave) where T : SlaveForm
        {
            slave.TreeNode.Checked = true;
            return Assert.IsType<T>(slave.TreeNode.Tag);
        }

        /// <summary>
        /// PictureBox and Label have no PerformClick, so their protected OnClick is invoked by
        /// reflection to act like a mouse click.
        /// </summary>
        private static void Click(Control control)
        {
            Ui.Call(control, "OnClick", EventArgs.Empty);
        }

        internal static string Text(Form panel, string box)
        {
            return Ui.Get<TextBox>(panel, box).Text;
        }

        /// <summary>The colour of a lamp or mode button (the images are plain colours).</summary>
        private static string Colour(Image image)
        {
            // Samples the centre pixel: red when R exceeds G, green when G exceeds R, and gray for
            // anything with R equal to G, white and black included.
            var c = ((Bitmap)image).GetPixel(image.Width / 2, image.Height / 2);
            return c.R > c.G ? "red" : c.G > c.R ? "green" : "gray";
        }

        [Fact]
        public void A122PanelReadsBackTheOutputsItDrivesAndZeroesThemOnClose()
        {
            ControllerTests.InMainWindow(main =>
                {
                    // Output 0 is ticked and typed into; setting the slider's Value raises no
                    // Scroll event, so the panel's tBar_Scroll handler is called by name to drive
                    // output 1.
                    var panel = Open<AIForm>(Module<A122>(1));
                    Click(Ui.Get<CheckBox>(panel, "cBox_AO0"));
                    Ui.Get<TextBox>(panel, "tBox_AO0").Text = "5";
                    var slider = Ui.Get<TrackBar>(panel, "tBar_Ch1");
                    slider.Value = -1024;
                    Ui.Call(panel, "tBar_Scroll", slider, EventArgs.Empty);
                    Assert.Equal("-5.00 V", Text(panel, "tBox_AO1"));
                    // The inputs are filled by the panel's own updates, so the test waits until
                    // input 1 shows anything.
                    Ui.Pump(() => Text(panel, "tBox_AI1") != "");
                    // Inputs 0 and 1 of the stand-in's A122 read its outputs 0 and 1; at gain 0 in mV.
                    Assert.Equal("5000.00  mV", Text(panel, "tBox_AI0"));
                    Assert.Equal("-5000.00  mV", Text(panel, "tBox_AI1"));
                    // Closing the panel zeroes the outputs it drove; after the node is checked
                    // again, the test waits until input 0 reads 0.00 mV, and input 1 must read the
                    // same.
                    panel.Close();
                    Module<A122>(1).TreeNode.Checked = true;
                    Ui.Pump(() => Text(panel, "tBox_AI0") == "0.00  mV");
                    Assert.Equal("0.00  mV", Text(panel, "tBox_AI1"));
                });
        }

        [Fact]
        public void T140PanelShowsItsInputsInTheChosenUnit()
        {
            ControllerTests.InMainWindow(main =>
                {
                    var t140 = Module<T140>(1);
                    var panel = Open<AIForm>(t140);
                    Ui.Pump(() => Text(panel, "tBox_AI1") != "");
                    Assert.Equal("1.00  mA", Text(panel, "tBox_AI0"));
                    // As chosen in the property grid: channel 1 an E-type thermocouple, shown in °F.
                    t140.GainT_Ch1 = AI.GainT.GainT1;
                    t140.TempratureType = AI.TEMP.temp1;
                    // The unit changes only on a later update, so the wait is on the ℉ suffix of
                    // input 0's box, while input 1's box still reads mA.
                    Ui.Pump(() => Text(panel, "tBox_AI0").EndsWith("℉"));
                    Assert.Equal("122.7  ℉", Text(panel, "tBox_AI0"));
                    Assert.Equal("2.00  mA", Text(panel, "tBox_AI1"));
                });
        }

        /// <summary>
        /// Mono's WinForms context hands the search's progress and completion to the thread that
        /// first made a control; each test runs on a thread of its own, so they go to this one.
        /// </summary>
        private sealed class ThisThread : System.Threading.SynchronizationContext
        {
            private readonly Control control = new Control();
            public ThisThread()
            {
                control.CreateControl();
            }
            /// <summary>
            /// Only Post is replaced: each posted callback is queued to this thread's message loop,
            /// where the DoEvents in Ui.Pump runs it.
            /// </summary>
            public override void Post(System.Threading.SendOrPostCallback d, object state)
            {
                control.BeginInvoke(d, state);
            }
        }

        /// <summary>Opens the G180's panel, switches it to Stop mode and runs its auto search.</summary>
        private static GateForm Search(G180 g180)
        {
            var gate = Open<GateForm>(g180);
            Click(Ui.Get<PictureBox>(gate, "led_stop"));
            Ui.Get<ProgressBar>(gate, "progressBar_wait").Maximum = 100; // the search's 15 s of pacing, cut short
            // Installed before the click so that the search's posted progress and completion run
            // on this thread while it is pumped.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new ThisThread());
            Ui.Get<Button>(gate, "btn_autosearch").PerformClick();
            // The Get Config button's turning enabled is taken as the end of the search.
            Ui.Pump(() => Ui.Get<Button>(gate, "btn_GetConfig").Enabled);
            return gate;
        }

        [Fact]
        public void G180SwitchesModesAndItsAutoSearchAddsAPanelForEachModule()
        {
            ControllerTests.InMainWindow(main =>
                {
                    var g180 = Module<G180>(1);
                    var gate = Search(g180);
                    Assert.Equal("red", Colour(Ui.Get<PictureBox>(gate, "led_stop").BackgroundImage));
                    // The search adds one child node per module found, titled with its ID and
                    // model, and each child's Tag already holds the matching panel type.
                    Assert.Equal(new[] { "ID1 : ADAM-4050", "ID2 : ADAM-4016", "ID3 : ADAM-4024" }, g180.TreeNode.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    Assert.IsType<Gate_DIOForm>(g180.TreeNode.Nodes[0].Tag);
                    Assert.IsType<Gate_AIOForm>(g180.TreeNode.Nodes[1].Tag);
                    // Switching to Run lights the Run lamp red, turns the Stop lamp gray and
                    // disables the auto search.
                    Click(Ui.Get<PictureBox>(gate, "led_run"));
                    Assert.Equal("red", Colour(Ui.Get<PictureBox>(gate, "led_run").BackgroundImage));
                    Assert.Equal("gray", Colour(Ui.Get<PictureBox>(gate, "led_stop").BackgroundImage));
                    Assert.False(Ui.Get<Button>(gate, "btn_autosearch").Enabled);
                });
        }

        [Fact]
        public void G180DioPanelShowsItsInputsAndTogglesAnOutput()
        {
            ControllerTests.InMainWindow(main =>
                {
                    var g180 = Module<G180>(1);
                    Click(Ui.Get<PictureBox>(Search(g180), "led_run"));
                    g180.TreeNode.Nodes[0].Checked = true;
                    var panel = Assert.IsType<Gate_DIOForm>(g180.TreeNode.Nodes[0].Tag);
                    Assert.True(panel.Visible);
                    // Keyed by lamp text so that each lamp can be found by its label; ToDictionary
                    // would throw if two visible labels shared a text.
                    var lamps = panel.Controls.OfType<Label>().Where(l => l.Visible).ToDictionary(l => l.Text);
                    Assert.Equal(15, lamps.Count);
                    // DI0 turning green marks the first update; the controller reports DI0 and DI2
                    // on and DI1 off.
                    Ui.Pump(() => Colour(lamps["DI0"].Image) == "green");
                    Assert.Equal(new[] { "green", "gray", "green" }, new[] { "DI0", "DI1", "DI2" }.Select(l => Colour(lamps[l].Image)));
                    Click(lamps["DO1"]);
                    Ui.Pump(() => Colour(lamps["DO1"].Image) == "red");
                    // The expected 2 has only bit 1 set, the bit of DO1, so the click wrote that
                    // output alone into the module's data.
                    Assert.Equal(2u, ((DIO_G180)panel.MData).m_Port[1]);
                });
        }

        [Fact]
        public void G180AioPanelShowsItsAnalogInputsAndTogglesAnOutput()
        {
            ControllerTests.InMainWindow(main =>
                {
                    var g180 = Module<G180>(1);
                    Click(Ui.Get<PictureBox>(Search(g180), "led_run"));
                    g180.TreeNode.Nodes[1].Checked = true;
                    var panel = Assert.IsType<Gate_AIOForm>(g180.TreeNode.Nodes[1].Tag);
                    Ui.Pump(() => Colour(Ui.Get<Label>(panel, "lbl_DI0").Image) == "green");
                    Assert.Equal(new[] { "0.5V", "-0.5V" }, new[] { Text(panel, "tBox_AI0"), Text(panel, "tBox_AI1") });
                    Assert.Equal("green", Colour(Ui.Get<Label>(panel, "lbl_DI0").Image));
                    Click(Ui.Get<Label>(panel, "lbl_DO1"));
                    // The condition never holds, so this lets the panel's events run for a fixed
                    // half second before the lamp is read.
                    Ui.Pump(() => false, 0.5);
                    Assert.Equal("red", Colour(Ui.Get<Label>(panel, "lbl_DO1").Image));
                    // 2 is the value with only bit 1 set, matching the DO1 just toggled.
                    Assert.Equal(2u, ((AIO_G180)panel.MData).AIValue[7]);
                });
        }

        /// <summary>
        /// The ADAM-4024's outputs are 4-20 mA: a bare number typed in is written, a text that is
        /// no number is not, and in Stop mode the sliders go back to their 4 mA minimum.
        /// </summary>
        [Fact]
        public void G180AoPanelWritesATypedCurrentAndClearsInStopMode()
        {
            var messages = ControllerTests.InMainWindow(main =>
                {
                    var g180 = Module<G180>(1);
                    var gate = Search(g180);
                    Click(Ui.Get<PictureBox>(gate, "led_run"));
                    g180.TreeNode.Nodes[2].Checked = true;
                    var panel = Assert.IsType<Gate_AIOForm>(g180.TreeNode.Nodes[2].Tag);
                    var output = (AIO_G180)panel.MData;
                    Ui.Get<TextBox>(panel, "tBox_AO0").Text = "8";
                    // The typed text is taken up by the panel's own events, so the test waits for
                    // the raw value to leave 0.
                    Ui.Pump(() => output.AIValue[0] != 0);
                    // A bare 8 becomes 4095 × 8 / 20 in integer arithmetic: 32760 / 20 = 1638.
                    Assert.Equal(4095u * 8 / 20, output.AIValue[0]);
                    Ui.Get<TextBox>(panel, "tBox_AO0").Text = "8.0.mA";
                    Click(Ui.Get<PictureBox>(gate, "led_stop"));
                    Ui.Pump(() => Text(panel, "tBox_AO0") == "");
                    // The slider returns to 400, its value for the 4 mA minimum.
                    Assert.Equal(400, Ui.Get<TrackBar>(panel, "tBar_Ch0").Value);
                });
            // No message box opened, so the text that is no number was dropped without a message.
            Assert.Empty(messages);
        }

        [Fact]
        public void G180ModuleConfigurationIsSetOnlyInInitialMode()
        {
            {
                // The first Set Config, in Run mode, is refused with a message; after the switch
                // to Initial mode the second succeeds, so the two texts must come in that order.
                var messages = ControllerTests.InMainWindow(main =>
                {
                    var g180 = Module<G180>(1);
                    var gate = Search(g180);
                    Click(Ui.Get<PictureBox>(gate, "led_run"));
                    g180.TreeNode.Nodes[0].Checked = true;
                    var set = Ui.Get<Button>((Form)g180.TreeNode.Nodes[0].Tag, "btn_SetConfig");
                    // PerformClick does nothing on a disabled button, so the test waits for it to
                    // be enabled.
                    Ui.Pump(() => set.Enabled);
                    set.PerformClick();
                    Click(Ui.Get<PictureBox>(gate, "led_initial"));
                    set.PerformClick();
                });
                Assert.Equal(new[] { "Mode error,please switch to \"Initial Mode\"!!", "Set Config success" }, messages);
            }
        }
    }
}
