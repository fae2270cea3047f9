using System;
using System.Drawing;
using System.Windows.Forms;
using Motionnet;

namespace ElviZa
{
    /// <summary>
    /// The output panel of a 108-A204: one slider and one text box per channel. SF_AIO rescales
    /// the sliders when the value type changes; moving a slider writes that channel's output,
    /// in hundredths of a volt in "Volt" mode and as the raw value otherwise.
    /// </summary>
    public class Ctrl_108_A204 : UserControl
    {
        public static TrackBar trackBar1, trackBar2, trackBar3, trackBar4;
        public static TextBox textBox1, textBox2, textBox3, textBox4;
        private readonly A204 a204;

        public Ctrl_108_A204(SLAVE s)
        {
            a204 = (A204)s;
            trackBar1 = new TrackBar();
            trackBar2 = new TrackBar();
            trackBar3 = new TrackBar();
            trackBar4 = new TrackBar();
            textBox1 = new TextBox();
            textBox2 = new TextBox();
            textBox3 = new TextBox();
            textBox4 = new TextBox();
            TrackBar[] bars = new TrackBar[] { trackBar1, trackBar2, trackBar3, trackBar4 };
            TextBox[] boxes = new TextBox[] { textBox1, textBox2, textBox3, textBox4 };
            for (int i = 0; i < 4; i++)
            {
                Label label = new Label();
                label.Text = "AO" + i;
                label.Location = new Point(4, 8 + 50 * i);
                label.Size = new Size(36, 20);
                Controls.Add(label);
                bars[i].SetRange(-32768, 32767);
                bars[i].Location = new Point(40, 4 + 50 * i);
                bars[i].Size = new Size(260, 45);
                bars[i].Tag = (ushort)i;
                bars[i].Scroll += new System.EventHandler(this.trackBar_Scroll);
                boxes[i].ReadOnly = true;
                boxes[i].Location = new Point(306, 8 + 50 * i);
                boxes[i].Size = new Size(70, 20);
                Controls.Add(bars[i]);
                Controls.Add(boxes[i]);
            }
            Size = new Size(384, 204);
        }

        private void trackBar_Scroll(object sender, EventArgs e)
        {
            TrackBar bar = (TrackBar)sender;
            a204.SetAO((ushort)bar.Tag, bar.Value / 100.0, (short)bar.Value);
        }
    }
}
