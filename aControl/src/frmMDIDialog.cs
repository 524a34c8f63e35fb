/*
 * Borderless dialog form that joins the shared MDI window in its constructor when the program
 * runs; unlike the child form, it is not resized.
 */
using System.ComponentModel;
using System.Windows.Forms;
namespace ac.aControl
{
    public class frmMDIDialog : Form
	{
		private Container components = null;
		
		public frmMDIDialog()
		{
			InitializeComponent();
			if (Program.Running)
				MdiParent = frmMDI.DefInstance();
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
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(408, 171);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmMDIDialog";
			this.RightToLeftLayout = true;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
