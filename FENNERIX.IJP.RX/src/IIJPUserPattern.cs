using System.Drawing;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// User written pattern(Picture format, 44x44pix).
    /// </summary>
    [ComVisible(true)]
    [Guid("0F891074-42D7-4e8c-895F-9123CA19CDCF")]
    public interface IIJPUserPattern
    {
        /// <summary>
        /// Range depends on the kind: fixed patterns 1-8, free patterns 1-32.
        /// </summary>
        int Number { get; set; }

        /// <summary>
        /// Gets or sets bitmap, which 44x44pix size.
        /// </summary>
        Bitmap Pattern { get; set; }
    }
}
