/*
 * Panel listing formats in a list box that four touch buttons scroll, two small and two large. The
 * constructor taking a driver and form controller hands both to the base panel, builds the
 * controls, then applies localized texts.
 */
using System;
using System.Windows.Forms;
using ac.aControl.NGResources;
using ac.NGLibrary;

namespace ac.aControl.NGForms.Panels
{
	internal partial class PrinterBrowser : SubPanel
	{
		#region constructors / destructor
		
		public PrinterBrowser()
		{
			InitializeComponent();
		}

		public PrinterBrowser(PrinterDriver driver, FormController formController)
		: base(driver,formController)
		{
			this.InitializeComponent();
			// Must run after InitializeComponent, which creates the buttons it writes to; it also
			// replaces the designer's title and button texts.
			SetTranslation();
		}
		#endregion
		#region translation
		public sealed override void SetTranslation()
		{
			this.PanelTitle = NGResource.StrFile;
			btnUpload.ControlText = NGResource.StrFormatLoad;
			btnDownload.ControlText = NGResource.StrTestPrint;
		}
		
		
		
		#endregion

		void btnDownload_Click(object sender, EventArgs e)
		{
			

		}
		void btnUpload_Click(object sender, EventArgs e)
		{
			
		}

		#region touch
		/// <summary>
		/// The small buttons pass false and the large ones pass true as the second argument to the
		/// scroll helper.
		/// </summary>
		void cmdUpSmall_Click(object sender, EventArgs e)
		{
			Functions.ScrollUp(lstFormats, false);
		}
		
		void cmdDownSmall_Click(object sender, EventArgs e)
		{
			Functions.ScrollDown(lstFormats, false);
		}
		
		
		void cmdUp_Click(object sender, EventArgs e)
		{
			Functions.ScrollUp(lstFormats, true);
		}
		
		void cmdDown_Click(object sender, EventArgs e)
		{
			Functions.ScrollDown(lstFormats, true);
		}
		#endregion
	

	}
}
