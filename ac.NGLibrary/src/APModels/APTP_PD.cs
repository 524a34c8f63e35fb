/*
 * Printer driver subtype that fixes its format size at 53 by 1000 when constructed.
 */
namespace ac.NGLibrary.APModels
{
	public sealed class APTP_PD : APCPrinterDriver
	{
		internal APTP_PD()
		{
			this.FormatSize = new System.Drawing.Size(53, 1000);
		}

		public override string ToString()
		{
			return ("MLi");
		}
	}
}
