using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
	#region Unit of IJP 'User-Pattern'

	/// <summary>
	/// Specifies the 'User-Pattern'.
	/// This is a fixed-size pattern (that is, available values of dot matrix are limited.).
	/// </summary>
	[Guid("7A1EF8E0-E404-4fe9-B130-90CF4C9D3198")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class IJPFixedUserPattern : IJPUserPattern
	{
		/// <summary>
		/// Relational table.
		/// Key: available values of dot matrix | Value: Pattern size (dots of pix).
		/// </summary>
		internal static Dictionary<IJPDotMatrix, Size> DotMatrixToSizeDictionary;

		/// <summary>
		/// Relational table.
		/// Key: available values of dot matrix | Value: Bitmap size (number of bytes).
		/// </summary>
		internal static Dictionary<IJPDotMatrix, Size> DotMatrixToNumberOfBytesDictionary;

		/// <summary>
		/// Max of pattern number.
		/// </summary>
		public static int MaxPatternNumber = 200;

		/// <summary>
		/// Min of pattern number.
		/// </summary>
		public static int MinPatternNumber = 1;

		static IJPFixedUserPattern()
		{
			DotMatrixToSizeDictionary = new Dictionary<IJPDotMatrix, Size>();
			DotMatrixToNumberOfBytesDictionary = new Dictionary<IJPDotMatrix, Size>();

			// Pattern sizes are in dots. The widths here are wider than the nominal matrix names,
			// for example 7x7 gives a width of 16.
			DotMatrixToSizeDictionary.Add(IJPDotMatrix.Size4x5, new Size(8, 5));
			DotMatrixToSizeDictionary.Add(IJPDotMatrix.Size5x5, new Size(8, 5));
			DotMatrixToSizeDictionary.Add(IJPDotMatrix.Size5x7, new Size(8, 7));
			DotMatrixToSizeDictionary.Add(IJPDotMatrix.Size7x7, new Size(16, 7));
			DotMatrixToSizeDictionary.Add(IJPDotMatrix.Size7x10, new Size(8, 10));
			DotMatrixToSizeDictionary.Add(IJPDotMatrix.Size10x10, new Size(16, 12));
			DotMatrixToSizeDictionary.Add(IJPDotMatrix.Size10x14, new Size(16, 16));
			DotMatrixToSizeDictionary.Add(IJPDotMatrix.Size14x14, new Size(24, 24));
			DotMatrixToSizeDictionary.Add(IJPDotMatrix.Size16x16, new Size(32, 32));
			DotMatrixToSizeDictionary.Add(IJPDotMatrix.Size7x16, new Size(16, 11));

			DotMatrixToSizeDictionary.Add(IJPDotMatrix.Small4x3, new Size(5, 3));
			DotMatrixToSizeDictionary.Add(IJPDotMatrix.Small5x3, new Size(5, 5));
			DotMatrixToSizeDictionary.Add(IJPDotMatrix.Small5x5, new Size(7, 5));

			// Byte sizes are the pattern sizes rounded up to whole 8-row bands. Every height here
			// is a multiple of 8, and every width matches the pattern width.
			DotMatrixToNumberOfBytesDictionary.Add(IJPDotMatrix.Size4x5, new Size(8, 8));
			DotMatrixToNumberOfBytesDictionary.Add(IJPDotMatrix.Size5x5, new Size(8, 8));
			DotMatrixToNumberOfBytesDictionary.Add(IJPDotMatrix.Size5x7, new Size(8, 8));
			DotMatrixToNumberOfBytesDictionary.Add(IJPDotMatrix.Size7x7, new Size(16, 8));
			DotMatrixToNumberOfBytesDictionary.Add(IJPDotMatrix.Size7x10, new Size(8, 16));
			DotMatrixToNumberOfBytesDictionary.Add(IJPDotMatrix.Size10x10, new Size(16, 16));
			DotMatrixToNumberOfBytesDictionary.Add(IJPDotMatrix.Size10x14, new Size(16, 16));
			DotMatrixToNumberOfBytesDictionary.Add(IJPDotMatrix.Size14x14, new Size(24, 24));
			DotMatrixToNumberOfBytesDictionary.Add(IJPDotMatrix.Size16x16, new Size(32, 32));
			DotMatrixToNumberOfBytesDictionary.Add(IJPDotMatrix.Size7x16, new Size(16, 16));

			DotMatrixToNumberOfBytesDictionary.Add(IJPDotMatrix.Small4x3, new Size(5, 8));
			DotMatrixToNumberOfBytesDictionary.Add(IJPDotMatrix.Small5x3, new Size(5, 8));
			DotMatrixToNumberOfBytesDictionary.Add(IJPDotMatrix.Small5x5, new Size(7, 8));
		}

		private IJPFixedUserPattern()
		{
		}

		/// <summary>
		/// Initializes a new instance of the IJPFixedUserPattern class.
		/// </summary>
		/// <param name="patternNumber">Pattern number.</param>
		/// <param name="dotMatrix">Select a one from available values.</param>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// The value of pattern number is out of range.
		/// </exception>
		/// <exception cref="System.ArgumentException">
		/// Value of size: cannot select it.
		/// </exception>
		public IJPFixedUserPattern(int patternNumber, IJPDotMatrix dotMatrix) : base(patternNumber)
		{
			//Property Method: For check index of array.                      
			this.DotMatrix = dotMatrix;
		}

		/// <summary>
		/// Initializes a new instance of the IJPFixedUserPattern class.
		/// </summary>
		/// <param name="patternNumber">Pattern number.</param>
		/// <param name="dotMatrix">Select a one from available values.</param>
		/// <param name="patternImage">Bitmap of the Pattern.</param>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// The value of pattern number is out of range.
		/// </exception>
		/// <exception cref="System.ArgumentNullException">
		/// Input value is null.
		/// </exception>
		/// <exception cref="System.ArgumentException">
		/// Value of size: cannot select it.
		/// </exception>
		public IJPFixedUserPattern(int patternNumber, IJPDotMatrix dotMatrix, Bitmap patternImage) : base(patternNumber, patternImage)
		{
            // Property Method: For check index of array. 
			this.DotMatrix = dotMatrix;
		}

		private IJPDotMatrix dotMatrix = IJPDotMatrix.Size4x5;

		/// <summary>
		/// Gets and sets the size of the pattern.
		/// </summary>
		/// <exception cref="System.ArgumentException">
		/// Value of size: cannot select it.
		/// </exception>
		public IJPDotMatrix DotMatrix
		{
			get { return dotMatrix; }

			set
			{
				// Only a value declared in IJPDotMatrix is accepted. Each enum member is a static
				// field, so any other cast integer throws ArgumentException.
				if (Array.Exists(typeof(IJPDotMatrix).GetFields(),
					delegate(System.Reflection.FieldInfo field)
					{
						if ((field.IsStatic) && ((IJPDotMatrix)(field.GetValue(null)) == value)) { return true; }
						return false;
					}))
				{
					dotMatrix = value;
				}
				else
				{
					throw new ArgumentException();
				}
			}
		}

		/// <summary>
		/// Gets and sets the pattern number.
		/// </summary>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// The value of pattern number is out of range.
		/// </exception>
		public override int Number
		{
			get { return number; }

			set
			{
				// Both bounds are inclusive, so the accepted numbers run from 1 to 200.
				if ((MinPatternNumber <= value) && (MaxPatternNumber >= value))
				{
					number = value;
				}
				else
				{
					throw new ArgumentOutOfRangeException();
				}
			}
		}

		/// <summary>
		/// Gets and sets the Pattern image.
		/// </summary>
		/// <exception cref="System.ArgumentNullException">
		/// Input value is null.
		/// </exception>
		public override Bitmap Pattern
		{
			get
			{
				if (pattern == null) { return null; }
				// A new Bitmap is returned on every read, sized to the current dot matrix and
				// filled with white behind the stored image. The caller owns this copy and should
				// dispose it.
				Bitmap answer = new Bitmap(Size.Width, Size.Height);
				
				// DrawImage make separate effects to Pattern Image.
				// So Pattern Image refuse by DrawImage.
				using (Graphics g = Graphics.FromImage(answer))
				{
					// High Quality Bicubic
					g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

					using (Brush brush = new SolidBrush(Color.White))
					{
						g.FillRectangle(brush, 0, 0, Size.Width, Size.Height);
						// The stored image is drawn at its own size from the top-left corner, not
						// scaled. Any part beyond Size is cut off, and any uncovered area stays
						// white.
						g.DrawImage(pattern, 0, 0);
					}
				}
				return answer;
			}

			set
			{
				if (value == null) { throw new ArgumentNullException(); }
				pattern = value;
			}
		}

		/// <summary>
		/// Gets the pattern size.
		/// </summary>
		public Size Size
		{
			get { return DotMatrixToSizeDictionary[dotMatrix]; }
		}

		internal override byte[] GetBytes()
		{
			// A pattern built with only a number and a dot matrix has no image, so it cannot be
			// encoded.
			if (pattern == null) { throw new InvalidOperationException(); }

			Size bitmapSize = DotMatrixToNumberOfBytesDictionary[dotMatrix];
			// The image goes through the Pattern getter first, so it is cut or padded to the
			// pattern size before it is placed in the larger byte grid.
			return GetBytes(this.Pattern, bitmapSize.Width, bitmapSize.Height);
		}

		protected internal static IIJPUserPattern FromBytes(int patternNumber, IJPDotMatrix dotMatrix, byte[] sourceBytes)
		{
            if (sourceBytes == null) { throw new ArgumentNullException(); }
			
            // Convert to Bitmap from byte array.
			Size bitmapSize = DotMatrixToNumberOfBytesDictionary[dotMatrix];
			Bitmap src = GetBitmap(sourceBytes, bitmapSize.Width, bitmapSize.Height);
			
			Size patternSize = DotMatrixToSizeDictionary[dotMatrix];
			// The stored bitmap can be taller than the pattern, for example 16 rows for a 10-row
			// 7x10 pattern. The negative Y offset keeps the bottom rows and drops the extra rows
			// at the top, so the pattern stays aligned to the bottom edge.
			Point position = new Point(0, patternSize.Height - bitmapSize.Height);
			Bitmap answer = new Bitmap(patternSize.Width, patternSize.Height);

			using(Graphics g = Graphics.FromImage(answer))
			{
				g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				using (Brush brush = new SolidBrush(Color.White))
				{
					g.FillRectangle(brush, 0, 0, patternSize.Width, patternSize.Height);
				}

				// Note: Afterwards DrawImage will overwrite the object(s) as image
				g.DrawImage(src, position);
			}
			// The new pattern takes ownership of the answer bitmap, which it frees on Dispose. The
			// intermediate src bitmap is never disposed here.
			return new IJPFixedUserPattern(patternNumber, dotMatrix, answer);
		}
	}
	#endregion

	#region Unit of IJP-RX 'User-Pattern'

	/// <summary>
	/// Specifies the 'User-Pattern'.
	/// </summary>
	[Guid("FED89EE9-AD45-4016-B93E-A11A057A1DEA")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public abstract class IJPUserPattern : IIJPUserPattern, IDisposable
	{
		public IJPUserPattern() { }

		/// <summary>
		/// Initializes a new instance of the IJPUserPattern class.
		/// </summary>
		/// <param name="patternNumber">Pattern number.</param>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// The value of pattern number is out of range.
		/// </exception>
		public IJPUserPattern(int patternNumber)
        {
            // Property Method: For check index of array. 
            this.Number = patternNumber;
        }

        /// <summary>
		/// Initializes a new instance of the IJPUserPattern class.
		/// </summary>
        /// <param name="patternNumber">Pattern number.</param>
		/// <param name="patternImage">Bitmap of the Pattern.</param>
		/// <exception cref="System.ArgumentOutOfRangeException">
		/// The value of pattern number is out of range.
		/// </exception>
		/// <exception cref="System.ArgumentNullException">
		/// Input value is null.
		/// </exception>
		public IJPUserPattern(int patternNumber, Bitmap patternImage)
		{
			if (patternImage == null) { throw new ArgumentNullException(); }
            // Property Method: For check index of array. 
            this.Number = patternNumber;
            // The assignment goes through the overriding Pattern setter.
            this.Pattern = patternImage;
		}

        protected int number;
        /// <summary>
        /// Gets and sets the pattern number.
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// The value of pattern number is out of range.
        /// </exception>
		public abstract int Number { get; set; }

        protected Bitmap pattern;
        /// <summary>
        /// Gets and sets the Pattern image.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">
        /// Input value is null.
        /// </exception>
        public abstract Bitmap Pattern { get; set; }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, 
        /// releasing, or resetting unmanaged resources.
        /// </summary>
		public void Dispose()
		{
			// Dispose frees the bitmap that was assigned as the pattern, which may be the caller's
			// own instance. Copies returned by the Pattern getter are not freed here.
			if (pattern != null) { pattern.Dispose(); }
		}

		/// <summary>
		/// Convert byte array to a Bitmap.
		/// </summary>
		/// <param name="sourceBytes">Source of byte array.</param>
		/// <param name="width">Width of Bitmap.</param>
		/// <param name="height">Height of Bitmap.</param>
		/// <returns>Bitmap converted from sourceBytes.</returns>
		/// <exception cref="System.ArgumentNullException">
		/// Input value is null.
		/// </exception>
		protected internal static Bitmap GetBitmap(byte[] sourceBytes, int width, int height)
		{
			if(sourceBytes==null){throw new ArgumentNullException();}
			Bitmap answer = new Bitmap(width, height);

            // Bytes are column-major: for each column, one byte per 8-row band, so the row count
            // is rounded up to whole bytes. For example, a height of 10 gives 2 bytes per column.
            int r_max = height / 8;
            if (height != r_max * 8) { r_max++; }
            int n;
            int index = 0;

			for (int i = 0; i < width; i++)
			{
                // Bands are read from the bottom band up, so the first byte of each column holds
                // the lowest 8 rows. GetBytes writes in the same order, so both must change
                // together.
                for (int j =r_max - 1; j >= 0; j-- )
				{
					n = j * 8;
					for (int k = 0; k < 8; k++)
					{
						// The most significant bit is the top row of the band. A set bit is black
						// and a clear bit is white. The source must hold at least width times
						// band-count bytes, or indexing throws.
						if ((sourceBytes[index] & (Byte)(0x80 >> k)) == 0)
						{
							answer.SetPixel(i, k + n, Color.White);
						}
						else
						{
							answer.SetPixel(i, k + n, Color.Black);
						}
					}
					index++;
				}
			}
            return answer;
		}

        /// <summary>
        /// Convert Bitmap to a byte array.
        /// </summary>
        /// <param name="bitmap">The Bitmap.</param>
        /// <param name="width">Width of Bitmap.</param>
        /// <param name="height">Height of Bitmap.</param>
        /// <returns>A byte converted from Bitmap.</returns>
        /// <exception cref="System.ArgumentNullException">
        /// Input value is null.
        /// </exception>
        protected internal static byte[] GetBytes(Bitmap bitmap, int width, int height)
        {
            if (bitmap == null) { throw new ArgumentNullException(); }

            List<byte> answerList = new List<byte>();

            using (Bitmap resize = new Bitmap(width, height))
			{
				using (Graphics g = Graphics.FromImage(resize))
				{
					g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
					using (Brush brush = new SolidBrush(Color.White))
					{
						g.FillRectangle(brush, 0, 0, width, height);
					}
					// The image is placed against the bottom edge, so any padding rows at the top
					// stay white and encode as zero bits. This matches the bottom-first band order
					// and the bottom alignment in FromBytes.
					g.DrawImage(bitmap, new Point(0, height - bitmap.Height));
				}

                int r_max = resize.Height / 8;
                if (resize.Height != r_max * 8) { r_max++; }
                int n = 0;
                byte src = 0;

                for (int i = 0; i < resize.Size.Width; i++)
                {
                    for (int j = r_max - 1; j >= 0; j--)
                    {
                        n = j * 8;
                        src = 0;
                        for (int k = 0; k < 8; k++)
                        {
                            // Only a pixel with a red channel of exactly zero counts as a dot. A
                            // gray pixel left by the bicubic draw is therefore written as white.
                            if (resize.GetPixel(i, k + n).R == 0)
                            {
                                // Each of the 8 bits is set at most once per byte, so this sum
                                // never passes 0xFF.
                                src = (Byte)(src + (0x80 >> k));
                            }
                        }
                        answerList.Add((byte)src);
                    }
                }
            }
            return answerList.ToArray();
        }

        internal abstract byte[] GetBytes();
	}
	#endregion
}
