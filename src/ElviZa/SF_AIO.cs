/*
 * Shows a panel for an analog slave of type "108-A204": the constructor casts the slave to A204,
 * adds a Ctrl_108_A204 panel and sizes the form around it. On each timer tick while the form is
 * visible, the four track bars, reached through the Ctrl_108_A204 type, follow the slave's
 * ValueType. For order0 they use a ±1000 scale shown with two decimals; otherwise they use a raw
 * -32768..32767 scale. flag_typechanged makes the values rescale only once per switch, and the
 * text boxes are refreshed on every tick.
 */
namespace ElviZa
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Motionnet;
	public class SF_AIO : SlaveForm
	{
		//控制区，自已添加
		private Ctrl_108_A204 C_A204;
		
		/// <summary>
		/// Row 0 is the order0 scale and row 1 the raw scale; the columns are maximum, minimum and
		/// LargeChange, so SetRange takes column 1 then column 0.
		/// </summary>
		int[,] range = new int[,]{{1000,-1000,100},{32767, -32768,3276}};
		Motionnet.A204 a204;
        IContainer components;
		int[] Data=new int[4];
		/// <summary>
		/// Element 0 marks the order0 scale as set up and element 1 the raw one; each branch clears
		/// the other flag, so switching back rescales again.
		/// </summary>
		bool[] flag_typechanged=new bool[]{false, false};
		public SF_AIO(Motionnet.SLAVE s):base(s)
		{
			a204 = (Motionnet.A204)s;
			InitializeComponent();
			
			//控制区 是用户定义的控件，添加到自定义的面板上
			if(s.Type == "108-A204")
			{
				this.C_A204 = new Ctrl_108_A204(s);
				C_A204.Show();
				this.Controls.Add(this.C_A204);
				Size = new System.Drawing.Size(this.C_A204.Size.Width + 15, this.C_A204.Size.Height + 35);
			}
		}
		
		void TransferA204Value()
		{
			if (a204.Type == "108-A204") 
			{
			}
		}
		
		//加载控制区的内容，模拟板的加载方法可如下：
		protected override void timer1_Tick(object sender, EventArgs e)
		{
			// A hidden form skips all track bar and text updates.
			if(this.Visible == false)
				return;
			if(a204.Type == "108-A204")
			{
				if (a204.ValueType == A204.Data.order0)
				{
					flag_typechanged[1] = false;
					if (!flag_typechanged[0])
					{
						flag_typechanged[0]=true;
						// Maps a raw value onto ±1000 in steps of 20: 32767/65535 rounds to 0.50,
						// and times 2000 gives 1000.
						double m0 = System.Math.Round((Ctrl_108_A204.trackBar1.Value) / 65535.0, 2) * 2000;
						double n0 = System.Math.Round((Ctrl_108_A204.trackBar2.Value) / 65535.0, 2) * 2000;
						double o0 = System.Math.Round((Ctrl_108_A204.trackBar3.Value) / 65535.0, 2) * 2000;
						double p0 = System.Math.Round((Ctrl_108_A204.trackBar4.Value) / 65535.0, 2) * 2000;
						// The values are written while the wider raw range is still in force,
						// because assigning a Value outside the current range throws.
						Ctrl_108_A204.trackBar1.Value = System.Convert.ToInt32(m0);
						Ctrl_108_A204.trackBar2.Value = System.Convert.ToInt32(n0);
						Ctrl_108_A204.trackBar3.Value = System.Convert.ToInt32(o0);
						Ctrl_108_A204.trackBar4.Value = System.Convert.ToInt32(p0);
						
						Ctrl_108_A204.trackBar1.SetRange(range[0,1],range[0,0]);
						Ctrl_108_A204.trackBar2.SetRange(range[0,1],range[0,0]);
						Ctrl_108_A204.trackBar3.SetRange(range[0,1],range[0,0]);
						Ctrl_108_A204.trackBar4.SetRange(range[0,1],range[0,0]);
						
						Ctrl_108_A204.trackBar1.LargeChange = Ctrl_108_A204.trackBar2.LargeChange = Ctrl_108_A204.trackBar3.LargeChange = Ctrl_108_A204.trackBar4.LargeChange = range[0,2];
						Ctrl_108_A204.trackBar1.TickFrequency = Ctrl_108_A204.trackBar2.TickFrequency = Ctrl_108_A204.trackBar3.TickFrequency = Ctrl_108_A204.trackBar4.TickFrequency = 100;
					}
					// The scale is in hundredths, so 1000 shows as 10.00.
					Ctrl_108_A204.textBox1.Text = string.Format("{0:F2}", (Ctrl_108_A204.trackBar1.Value) / 100.0);
					Ctrl_108_A204.textBox2.Text = string.Format("{0:F2}", (Ctrl_108_A204.trackBar2.Value) / 100.0);
					Ctrl_108_A204.textBox3.Text = string.Format("{0:F2}", (Ctrl_108_A204.trackBar3.Value) / 100.0);
					Ctrl_108_A204.textBox4.Text = string.Format("{0:F2}", (Ctrl_108_A204.trackBar4.Value) / 100.0);
				}
				else
				{
					flag_typechanged[0] = false;
					if (!flag_typechanged[1])
					{
						flag_typechanged[1] = true;
						// The range is widened before the values are scaled up, because a Value
						// outside the current range throws ArgumentOutOfRangeException.
						Ctrl_108_A204.trackBar1.SetRange(range[1,1],range[1,0]);
						Ctrl_108_A204.trackBar2.SetRange(range[1,1],range[1,0]);
						Ctrl_108_A204.trackBar3.SetRange(range[1,1],range[1,0]);
						Ctrl_108_A204.trackBar4.SetRange(range[1,1],range[1,0]);
						
						Ctrl_108_A204.trackBar1.LargeChange = Ctrl_108_A204.trackBar2.LargeChange = Ctrl_108_A204.trackBar3.LargeChange = Ctrl_108_A204.trackBar4.LargeChange = range[1,2];
						Ctrl_108_A204.trackBar1.TickFrequency = Ctrl_108_A204.trackBar2.TickFrequency = Ctrl_108_A204.trackBar3.TickFrequency = Ctrl_108_A204.trackBar4.TickFrequency = 3276;
						
						// Integer arithmetic gives 1000 * 65535 / 2000 = 32767, the top of the raw
						// range, and the product stays well within int.
						Ctrl_108_A204.trackBar1.Value = Ctrl_108_A204.trackBar1.Value * 65535 / 2000;
						Ctrl_108_A204.trackBar2.Value = Ctrl_108_A204.trackBar2.Value * 65535 / 2000;
						Ctrl_108_A204.trackBar3.Value = Ctrl_108_A204.trackBar3.Value * 65535 / 2000;
						Ctrl_108_A204.trackBar4.Value = Ctrl_108_A204.trackBar4.Value * 65535 / 2000;
					}
                    // Raw values are shown unscaled.
                    Ctrl_108_A204.textBox1.Text = string.Format("{0}", Ctrl_108_A204.trackBar1.Value);
                    Ctrl_108_A204.textBox2.Text = string.Format("{0}", Ctrl_108_A204.trackBar2.Value);
                    Ctrl_108_A204.textBox3.Text = string.Format("{0}", Ctrl_108_A204.trackBar3.Value);
                    Ctrl_108_A204.textBox4.Text = string.Format("{0}", Ctrl_108_A204.trackBar4.Value);
                }
            }
		}
		
		#region Windows Form Designer generated code
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit Dispose, not from a finalizer.
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		
		void InitializeComponent()
		{
			this.SuspendLayout();
			
			this.timer1.Enabled = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(213,72);
			this.Name = "SF_AIO";
			this.Text = "SF_AIO";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
