/*
 * Borderless child form that, when loaded while the program runs, attaches itself to the shared
 * MDI window and lets that window position it and size it to fill its client area.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace ac.aControl
{
	public class frmMDIChild : Form
	{
		private Container components = null;
		
		public frmMDIChild()
		{
			this.InitializeComponent();
			this.DoubleBuffered = true;
		}
		
		private void frmMDIChild_Load(object sender, EventArgs e)
		{
			if (Program.Running)
			{
				MdiParent = frmMDI.DefInstance();
				frmMDI.DefInstance().ResizeChild(this);
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmMDIChild
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 171);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMDIChild";
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmMDIChild_Load);
            this.ResumeLayout(false);

		}
	}
}
