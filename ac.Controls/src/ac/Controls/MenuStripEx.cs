using System;
using System.Windows.Forms;

namespace ac.Controls
{
	/// <summary>
	/// A MenuStrip that accepts clicks while its window is inactive
	/// </summary>
	public class MenuStripEx : MenuStrip
	{
		public MenuStripEx()
		{
			ClickThrough = true;
		}

		public bool ClickThrough { get; set; }

		/// <summary>
		/// Turns "activate and discard the click" into "activate", so the first click on an
		/// inactive window reaches the menu.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
			if (ClickThrough && m.Msg == 0x0021 /*WM_MOUSEACTIVATE*/  &&	m.Result == (IntPtr)2u /*MA_ACTIVATEANDEAT*/)
				m.Result = (IntPtr)1u /*MA_ACTIVATE*/ ;
		}
	}
}
