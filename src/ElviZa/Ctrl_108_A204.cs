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
            var bars = new[] { trackBar1 = new TrackBar(), trackBar2 = new TrackBar(), trackBar3 = new TrackBar(), trackBar4 = new TrackBar() };
            var boxes = new[] { textBox1 = new TextBox(), textBox2 = new TextBox(), textBox3 = new TextBox(), textBox4 = new TextBox() };
            for (int i = 0; i < 4; i++)
            {
                ushort ch = (ushort)i;
                Controls.Add(new Label { Text = "AO" + i, Location = new Point(4, 8 + 50 * i), Size = new Size(36, 20) });
                bars[i].SetRange(-32768, 32767);
                bars[i].Location = new Point(40, 4 + 50 * i);
                bars[i].Size = new Size(260, 45);
                bars[i].Scroll += (sender, e) => a204.SetAO(ch, ((TrackBar)sender).Value / 100.0, (short)((TrackBar)sender).Value);
                boxes[i].ReadOnly = true;
                boxes[i].Location = new Point(306, 8 + 50 * i);
                boxes[i].Size = new Size(70, 20);
                Controls.Add(bars[i]);
                Controls.Add(boxes[i]);
            }
            Size = new Size(384, 204);
        }
    }
}
