/*
 * Base window for one Motionnet slave, built either empty or around a Motionnet.SLAVE held in
 * MData. On load it builds the title from MData, choosing one of three formats by device type and
 * ring. A 50 ms timer runs only while the form is visible and calls a virtual tick that derived
 * forms override. Closing by the user is cancelled and reported through evtClose with
 * MData.TreeNode as the sender.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ElviZa
{
	public class SlaveForm : Form
	{
		#region variable
		public Motionnet.SLAVE MData;
		public bool m_bTimer = false;	
		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.Timer timer1;
		#endregion

		#region event
 
		public delegate void CloseEvtHandler(object sender, EventArgs e);	//Close event delegate
		public event CloseEvtHandler evtClose = null;
		#endregion

		//----------------------------------------------//
		//                                              //
		// Construction                 	
		//                                              //
		//----------------------------------------------//		 
		public SlaveForm()
		{
			InitializeComponent();
		}
		public SlaveForm(Motionnet.SLAVE slv)
		{
			this.MData = slv;
			InitializeComponent();
		}
		public bool bTimer 
		{
			get { return m_bTimer; }
			set { m_bTimer = value; }
		}
		//----------------------------------------------//
		//                                              //
		// About events	
		//                                              //
		//----------------------------------------------//
 
        private void SlaveForm_FormClosing(object sender, FormClosingEventArgs e)
        {
		  // Only user-initiated closes are cancelled and reported; other close reasons let the
		  // form close normally.
		  if (e.CloseReason == CloseReason.UserClosing)	
		  {
			        	e.Cancel = true;
			        	evtClose(MData.TreeNode, e);
		  }       
        }

        private void SlaveForm_VisibleChanged(object sender, EventArgs e)
        {
            // Ties the timer to visibility, so a hidden form stops ticking.
            timer1.Enabled = this.Visible;
        }

        /// <summary>
        /// Empty hook that derived forms override to refresh every 50 ms while shown.
        /// </summary>
        protected virtual void timer1_Tick(object sender, EventArgs e)
        {
            
        }

        private void SlaveForm_Load(object sender, EventArgs e)
        {
            // With the parameterless constructor MData is null, so the title set in
            // InitializeComponent stays.
            if(MData!=null)
            {
                // For example, an M224 on Ring 1, IP 3, AxisNo 0 gives "M224 [ Ring1 : IP3 :
                // AxisNo(0) ]".
                if( (MData.Type == "M224") || (MData.Type == "M304T"))
                    this.Text =  string.Format("{0} [ Ring{1} : IP{2} : AxisNo({3}) ]", MData.Type, MData.Ring.ToString(), MData.IP.ToString(), MData.AxisNo.ToString() );
                else
                {
                    // Ring 255 selects the local format, which takes the type from m_MNet.MType
                    // and shows the IP value under the AxisNo label.
                    if(MData.Ring != 255)
                        this.Text = string.Format("{0} ( Ring{1} : IP{2})", MData.Type, MData.Ring.ToString(), MData.IP.ToString());
                    else
                        this.Text =  string.Format("{0} [ Local : AxisNo({1})]", MData.m_MNet.MType, MData.IP.ToString() );
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // SlaveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(267, 171);
            this.Name = "SlaveForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Unkonwn";
            this.VisibleChanged += new System.EventHandler(this.SlaveForm_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SlaveForm_FormClosing);
            this.Load += new System.EventHandler(this.SlaveForm_Load);
            this.ResumeLayout(false);
        }
	}
}
