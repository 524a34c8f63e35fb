/*
 * Edits the driver's NumberOfAdvances in a masked text box, typed directly or through a number pad
 * shown only in touch mode. Load copies the driver value into the box. Apply, by button or Return
 * key, writes the checked text to the driver, reads it back and logs the old and new values. If
 * the input is rejected or the read-back differs, the box shows the driver's value again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TorviNor.Buttons;
using ac.aControl.NGResources;
using ac.Controls;

namespace ac.aControl.NGForms.Panels.ParameterForms
{
	public partial class NumberOfPartialAdvances : SubPanel
	{

		public NumberOfPartialAdvances()
		{
			InitializeComponent();
		}

		public NumberOfPartialAdvances(NGLibrary.PrinterDriver driver, FormController formController) : base(driver, formController)
		{
			InitializeComponent();
			ScaleControls(touchNumPad);

			SetTranslation();
		}

		public sealed override void SetTranslation()
		{
			PanelTitle = NGResource.StrNumberOfAdvances;
			label1.Text = NGResource.StrNumberOfAdvances;
			cmdApply.ControlText = NGResource.StrApply;
		}

		private void NumberOfPartialAdvancesPanel_Load(object sender, EventArgs e)
		{

			// Selecting the whole text lets the first digit typed replace the shown value.
			txtNumberOfPartialAdvances.Text = PrinterDriver.NumberOfAdvances.ToString();
			txtNumberOfPartialAdvances.Focus();
			txtNumberOfPartialAdvances.SelectAll();
			touchNumPad.Visible = Program.Touch;
			touchNumPad.BackColor = BackColor;
			touchNumPad.SetColor();
		}

		private void txtNumberOfPartialAdvances_Click(object sender, EventArgs e)
		{
			txtNumberOfPartialAdvances.SelectAll();
		}

		private void touchNumPad_OnTouchPadEnter(string output)
		{
			// Focus moves to the box first so the simulated keystrokes land in it.
			txtNumberOfPartialAdvances.Select();
			TorviNor.Others.TouchKeyboard.SendKeys(output);
		}

		private void cmdApply_Click(object sender, EventArgs e)
		{

			Cursor.Current = Cursors.WaitCursor;
			cmdApply.Enabled = false;
			try
			{
				// Read before any write, so a rejected entry puts back the value the driver
				// already holds.
				int tmpfeeds = PrinterDriver.NumberOfAdvances;
				if (CheckValue(txtNumberOfPartialAdvances.Text, 1, 9999)) {
                    int cached = PrinterDriver.NumberOfAdvances;
					PrinterDriver.NumberOfAdvances = Functions.Val(txtNumberOfPartialAdvances.Text);
					tmpfeeds = PrinterDriver.NumberOfAdvances;
                    LogManager.GetInstance().AppendLogEntry("setNumberOfPartialAdvances " + cached.ToString() + " -> " + tmpfeeds.ToString(), "AppLog", FormController.Printer.PrinterName, true);
					// Both sides are padded to two digits, so an entry like "07" matches a
					// read-back of 7; any other difference, e.g. "150" against a read-back of 120,
					// shows a parameter error and the box takes the read-back.
					if (txtNumberOfPartialAdvances.Text.PadLeft(2, '0') != tmpfeeds.ToString().PadLeft(2, '0'))
					{
						aControl.MessageBoxes.ErrorMessage.ShowMessage(NGResource.MsgErrorParameter);
						txtNumberOfPartialAdvances.Text = tmpfeeds.ToString().PadLeft(2, '0');
					}
					else {
						ShowMsgValueAssumed();
                    }
				}
				else
				{
					txtNumberOfPartialAdvances.Text = tmpfeeds.ToString().PadLeft(2, '0');
				}
				txtNumberOfPartialAdvances.Mask = "";
				txtNumberOfPartialAdvances.Focus();
				txtNumberOfPartialAdvances.SelectAll();
				Cursor.Current = Cursors.Default;
			}
			catch (Exception ex)
			{
				Logger.Log(ex, "", this);
			}
			cmdApply.Enabled = true;
			Cursor.Current = Cursors.Default;
		}

		private void txtNumberOfPartialAdvances_KeyDown(object sender, KeyEventArgs e)
		{
			// Apply ignores its sender and event arguments, so passing nulls here is fine.
			if (e.KeyCode == Keys.Return)
				cmdApply_Click(null, null);
		}

	}
}
