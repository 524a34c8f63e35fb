/*
 * Represents a user-drawn pattern of up to 320 by 32 dots, numbered 1 to 50, and converts it to
 * and from a fixed 1284-byte record. GetBytes writes a big-endian height and then width, then the
 * image bytes from the base class helper called at the full 320 by 32 size, then zero padding up
 * to 1284 bytes. FromBytes reads the same header, rebuilds the full-size bitmap with the base
 * helper and crops it to the header size. The Number and Pattern setters keep the ranges, and
 * FromBytes assigns through Pattern, so decoded sizes are checked as well.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// IJプリンタに登録するユーザパターンの情報を扱います。
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("E0CEC581-6C02-4b02-9BF3-558D11B592EA")]
    public class IJPFreeUserPattern : IJPUserPattern
    {
        #region "Constant"
        /// <summary>
        /// ユーザパターン番号の最大値を表します。（50）
        /// </summary>
        public const int MaxPatternNumber = 50;

        /// <summary>
        /// ユーザパターン番号の最小値を表します。（1）
        /// </summary>
        public const int MinPatternNumber = 1;

        /// <summary>
        /// ユーザパターンの垂直方向サイズの最大値を表します。（32）
        /// </summary>
        public const int MaxVerticalSize = 32;

        /// <summary>
        /// ユーザパターンの垂直方向サイズの最小値を表します。（1）
        /// </summary>
        public const int MinVerticalSize = 1;

        /// <summary>
        /// ユーザパターンの水平方向サイズの最大値を表します。（320）
        /// </summary>
        public const int MaxHorizontalSize = 320;

        /// <summary>
        /// ユーザパターンの水平方向サイズの最小値を表します。（1）
        /// </summary>
        public const int MinHorizontalSize = 1;
        #endregion

        #region "Constructor"
        /// <summary>
        /// IJPFreeUserPatternクラスの新しいインスタンスを初期化します。
        /// </summary>
        public IJPFreeUserPattern() : base()
        {
        }

        /// <summary>
        /// IJPFreeUserPatternクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="patternNumber">パターン番号を表す整数値。</param>
        public IJPFreeUserPattern(int patternNumber) :
            base(patternNumber)
        {
        }

        /// <summary>
        /// IJPFreeUserPatternクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="patternNumber">パターン番号を表す整数値。</param>
        /// <param name="patternImage">ユーザパターンを表すビットマップイメージ。</param>
        public IJPFreeUserPattern(int patternNumber, Bitmap patternImage)
            : base(patternNumber, patternImage)
        {
        }
        #endregion

        #region "Properties"
        /// <summary>
        /// 登録するパターンの水平方向の長さを取得します。
        /// </summary>
        public int HorizontalSize
        {
            get
            {
                // Width of the current bitmap, or 0 while no pattern has been set, so callers can
                // read it before assignment without a null check.
                int result = 0;
                if (this.pattern != null)
                {
                    result = this.Pattern.Width;
                }
                return result;
            }
        }

        /// <summary>
        /// ユーザパターンのパターン番号を取得または設定します。設定する値の範囲は、1から50の間です。
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException">設定する値が1未満、もしくは50より大きな値の場合、発生。</exception>
        public override int Number
        {
            get
            {
                return this.number;
            }

            set
            {
                // Accepts 1 through 50 inclusive: 50 is stored, while 0 or 51 throws and the
                // previous number stays in place.
                if (1 > value || MaxPatternNumber < value)
                {
                    throw new ArgumentOutOfRangeException();
                }

                this.number = value;
            }
        }

        /// <summary>
        /// パターンを表すビットマップイメージを取得または設定します。
        /// 1から320の水平方向ドット寸法、1から32の垂直方向ドット寸法を設定できます。
        /// </summary>
        /// <exception cref="System.ArgumentNullException">設定する値がnullの場合発生。</exception>
        /// <exception cref="System.ArgumentException">設定する値が水平、垂直ドットの寸法範囲外の場合に発生。</exception>
        public override Bitmap Pattern
        {
            get
            {
                return this.pattern;
            }

            set
            {
                // Null is rejected before the size test, so value.Width is never read on null.
                if (value == null)
                {
                    throw new ArgumentNullException();
                }

                // Both dimensions are checked together: 320 by 32 passes, while 321 by 10 or 100
                // by 33 throws ArgumentException and the old bitmap is kept.
                if (1 > value.Width || MaxHorizontalSize < value.Width ||
                    1 > value.Height || MaxVerticalSize < value.Height)
                {
                    throw new ArgumentException();
                }

                // The Bitmap reference is stored as given, so later drawing on the caller's object
                // shows up in this pattern.
                this.pattern = value;
            }
        }

        /// <summary>
        /// 登録するパターンの垂直方向の長さを取得します。
        /// </summary>
        public int VerticalSize
        {
            get
            {
                // Same rule as HorizontalSize: the bitmap height, or 0 when no pattern is set.
                int result = 0;
                if (this.pattern != null)
                {
                    result = this.pattern.Height;
                }
                return result;
            }
        }
        #endregion

        #region "Protected Methods"
        /// <summary>
        /// 処理に必要となる他のプロパティを含み、自分自身の型の新規インスタンスを生成します。
        /// </summary>
        /// <param name="patternNumber">パターン番号を表す整数値。</param>
        /// <param name="sourceBytes">解析するバイト配列。</param>
        /// <returns>IIJPUserPatternから派生した型のインスタンスを返します。</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">patternNumberの値が有効範囲外のとき</exception>
        /// <exception cref="System.ArgumentNullException">バイト配列がnullのとき</exception>
        protected internal static new IIJPUserPattern FromBytes(int patternNumber, byte[] sourceBytes)
        {
            // パラメータが不正であったら、例外
            if (1 > patternNumber || MaxPatternNumber < patternNumber)
            {
                throw new ArgumentOutOfRangeException();
            }

            // The number is checked before the array, so a bad number with a null array reports
            // ArgumentOutOfRangeException.
            if (sourceBytes == null)
            {
                throw new ArgumentNullException();
            }

            IJPFreeUserPattern userPattern = new IJPFreeUserPattern(patternNumber);

            // 先頭から4バイトはサイズ情報（垂直、水平の順）で、ビッグエンディアンで保持している。
            Size patternSize = new Size();
            // Each 2-byte field is copied out and reversed before BitConverter reads it, which
            // turns the big-endian header into host order on a little-endian machine; bytes 00 10
            // give 16.
            byte[] tempByte = new byte[2];
            Array.Copy(sourceBytes, 0, tempByte, 0, 2);
            Array.Reverse(tempByte);
            patternSize.Height = BitConverter.ToUInt16(tempByte, 0);
            Array.Copy(sourceBytes, 2, tempByte, 0, 2);
            Array.Reverse(tempByte);
            patternSize.Width = BitConverter.ToUInt16(tempByte, 0);

            // 元の余白情報を取り除いたサイズのBitmap
            Bitmap originalImage = null;

            // サイズ情報に続く画像データ部分の配列を作る
            int byteCount = 1280; // 水平320ドット ÷ 8 × 垂直32ドット
            byte[] copyBytes = new byte[byteCount];
            // The record must hold at least 4 + 1280 = 1284 bytes, which is 320 / 8 = 40 bytes per
            // row times 32 rows plus the header, or Array.Copy throws ArgumentException.
            Array.Copy(sourceBytes, 4, copyBytes, 0, byteCount);

            // 画像データ部分の配列から、Bitmapを復元する
            originalImage = IJPUserPattern.GetBitmap(copyBytes, MaxHorizontalSize, MaxVerticalSize);

            // 余白を除いて得られたBitmapをユーザパターンに設定する。
            Bitmap newImage = new Bitmap(patternSize.Width, patternSize.Height);
            // Drawing the 32-row image at y = Height - 32 keeps its bottom rows and its left
            // columns: for a 100 by 16 pattern it is drawn at (0, -16), so rows 16 to 31 fill the
            // new bitmap.
            Point original = new Point(0, patternSize.Height - MaxVerticalSize);
            using (Graphics g = Graphics.FromImage(newImage))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                using (Brush brush = new SolidBrush(Color.White))
                {
                    // The white fill gives a defined background wherever the drawn image does not
                    // cover the new bitmap.
                    g.FillRectangle(brush, 0, 0, patternSize.Width, patternSize.Height);
                }
                g.DrawImage(originalImage, original);
                // Assigning through Pattern checks the header sizes again, so a width over 320 or
                // a height over 32 throws ArgumentException here; a zero size already fails in the
                // Bitmap constructor.
                userPattern.Pattern = newImage;
            }
            return userPattern;
        }
        #endregion

        #region "Internal Methods"
        /// <summary>
        /// ユーザパターンをIJプリンタで処理可能なバイト配列に変換して返します。
        /// </summary>
        /// <returns>ユーザパターンのバイト配列。</returns>
        /// <exception cref="System.InvalidOperationException">パターンが未設定の場合。</exception>
        internal override byte[] GetBytes()
        {
            // A pattern must be set first; on a fresh instance this throws
            // InvalidOperationException.
            if (this.pattern == null)
            {
                throw new InvalidOperationException();
            }

            // 先頭は垂直幅(情報1)，２バイト目からは水平位置(情報2)なので注意。
            byte[] height = BitConverter.GetBytes((UInt16)this.Pattern.Height);
            // BitConverter writes in host order, so the reverse makes each 2-byte field big-endian
            // on a little-endian machine, matching what FromBytes reads: height 16 becomes 00 10.
            Array.Reverse(height);
            byte[] width = BitConverter.GetBytes((UInt16)this.Pattern.Width);
            Array.Reverse(width);

            // Bitmapから、IJPに要求されるバイト配列に直す。（規定の余白を追加する。）
            byte[] source = IJPUserPattern.GetBytes(this.pattern, MaxHorizontalSize, MaxVerticalSize);

            // メッセージ情報と組み合わせる
            List<byte> all = new List<byte>();
            // The header is height first and then width, the same order FromBytes parses.
            all.AddRange(height);
            all.AddRange(width);
            all.AddRange(source);
            // Zero padding brings the record up to 1284 bytes, 4 header bytes plus 1280 image
            // bytes; when the image part is already 1280 bytes, nothing is added.
            all.AddRange(new byte[1284 - all.Count]);

            return all.ToArray();
        }
        #endregion
    }
}
