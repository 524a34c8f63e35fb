/*
 * Converts between text containing brace-delimited date and counter fields and a byte stream of
 * 4-byte units, each a 2-byte attribute word followed by a 2-byte character code, high byte first.
 * GetBytes walks the characters once. Text outside braces goes through ConvertCharsToBytes, which
 * tries multi-character sequences from IJPEncoding.ExclusiveCharactersDictionary before falling
 * back to GetIJPCode. Each field letter becomes an attribute word from the 0xf25x set, and the
 * braces then mark the field's first and last codes. GetChars reverses this, turning attribute
 * words back into field letters and reinserting braces, while GetCharCount counts units plus
 * braces under similar open and close rules. IsFieldLiteralCharacter decides which plain
 * characters may sit inside a field without closing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// Overrides the counting and conversion members of IJPEncoding and relies on its GetIJPCode,
    /// GetChar, WriteLog and ExclusiveCharactersDictionary.
    /// </summary>
    internal class IJPAttributedEncoding : IJPEncoding
    {
        /// <summary>
        /// Holds one 16-bit attribute word and splits it into the high byte written first and the
        /// low byte written second.
        /// </summary>
        private class IJPCharAttribute
        {
            // 基本形（属性なし）
            private IJPCharAttribute() { }

            public IJPCharAttribute(ushort attribute)
            {
                this.Value = attribute;
            }

            /// <summary>
            /// For example, 0xf260 gives Hi 0xf2 and Low 0x60.
            /// </summary>
            public Byte Hi
            {
                get { return (Byte)((this.Value & 0xff00) >> 8); }
            }

            public Byte Low
            {
                get { return (Byte)(this.Value & 0xff); }
            }

            public ushort Value { get; private set; }
        }

        /// <summary>
        /// The zero attribute word marks a plain printed character; GetChars decodes a unit through
        /// GetChar only when its attribute equals this value.
        /// </summary>
        private static readonly IJPCharAttribute ConstractAttribute            = new IJPCharAttribute(0x0000);

        /// <summary>
        /// Field attributes have high byte 0xf2. The low nibble picks the field (0 year through 12
        /// time count, with 7 not assigned), and a high nibble of 5 in the low byte marks the base
        /// form used for a lone or middle field code.
        /// </summary>
        private static readonly IJPCharAttribute YearAttribute                 = new IJPCharAttribute(0xf250);
        private static readonly IJPCharAttribute MonthAttribute                = new IJPCharAttribute(0xf251);
        private static readonly IJPCharAttribute DayAttribute                  = new IJPCharAttribute(0xf252);
        private static readonly IJPCharAttribute HourAttribute                 = new IJPCharAttribute(0xf253);
        private static readonly IJPCharAttribute MinuteAttibute                = new IJPCharAttribute(0xf254);
        private static readonly IJPCharAttribute SecondAttribute               = new IJPCharAttribute(0xf255);
        private static readonly IJPCharAttribute NumberOfDayAttribute          = new IJPCharAttribute(0xf256);
        private static readonly IJPCharAttribute NumberOfWeekAttribute         = new IJPCharAttribute(0xf258);
        private static readonly IJPCharAttribute DayOfWeekAttribute            = new IJPCharAttribute(0xf259);
        private static readonly IJPCharAttribute CountAttribute                = new IJPCharAttribute(0xf25a);
        private static readonly IJPCharAttribute ShiftCodeAttribute            = new IJPCharAttribute(0xf25b);
        private static readonly IJPCharAttribute TimeCountAttribute            = new IJPCharAttribute(0xf25c);
                                                                              
        /// <summary>
        /// Start forms sit 0x10 above the base; GetBytes produces them by adding 0x10 to the low
        /// byte of the first code in a field.
        /// </summary>
        private static readonly IJPCharAttribute YearStartAttribute            = new IJPCharAttribute(0xf260);
        private static readonly IJPCharAttribute MonthStartAttribute           = new IJPCharAttribute(0xf261);
        private static readonly IJPCharAttribute DayStartAttribute             = new IJPCharAttribute(0xf262);
        private static readonly IJPCharAttribute HourStartAttribute            = new IJPCharAttribute(0xf263);
        private static readonly IJPCharAttribute MinuteStartAttibute           = new IJPCharAttribute(0xf264);
        private static readonly IJPCharAttribute SecondStartAttribute          = new IJPCharAttribute(0xf265);
        private static readonly IJPCharAttribute NumberOfDayStartAttribute     = new IJPCharAttribute(0xf266);
        private static readonly IJPCharAttribute NumberOfWeekStartAttribute    = new IJPCharAttribute(0xf268);
        private static readonly IJPCharAttribute DayOfWeekStartAttribute       = new IJPCharAttribute(0xf269);
        private static readonly IJPCharAttribute CountStartAttribute           = new IJPCharAttribute(0xf26a);
        private static readonly IJPCharAttribute ShiftCodeStartAttribute       = new IJPCharAttribute(0xf26b);
        private static readonly IJPCharAttribute TimeCountStartAttribute       = new IJPCharAttribute(0xf26c);
                                                                              
        /// <summary>
        /// End forms sit 0x20 above the base, produced at a closing brace for the last code of a
        /// field with two or more codes; TimeCountEndAttribute also bounds the range GetChars
        /// treats as field codes.
        /// </summary>
        private static readonly IJPCharAttribute YearEndAttribute              = new IJPCharAttribute(0xf270);
        private static readonly IJPCharAttribute MonthEndAttribute             = new IJPCharAttribute(0xf271);
        private static readonly IJPCharAttribute DayEndAttribute               = new IJPCharAttribute(0xf272);
        private static readonly IJPCharAttribute HourEndAttribute              = new IJPCharAttribute(0xf273);
        private static readonly IJPCharAttribute MinuteEndAttibute             = new IJPCharAttribute(0xf274);
        private static readonly IJPCharAttribute SecondEndAttribute            = new IJPCharAttribute(0xf275);
        private static readonly IJPCharAttribute NumberOfDayEndAttribute       = new IJPCharAttribute(0xf276);
        private static readonly IJPCharAttribute NumberOfWeekEndAttribute      = new IJPCharAttribute(0xf278);
        private static readonly IJPCharAttribute DayOfWeekEndAttribute         = new IJPCharAttribute(0xf279);
        private static readonly IJPCharAttribute CountEndAttribute             = new IJPCharAttribute(0xf27a);
        private static readonly IJPCharAttribute ShiftCodeEndAttribute         = new IJPCharAttribute(0xf27b);
        private static readonly IJPCharAttribute TimeCountEndAttribute         = new IJPCharAttribute(0xf27c);

        /// <summary>
        /// Characters allowed inside braces besides the field letters; GetBytes encodes them as
        /// plain characters, and GetChars keeps an open field open across them.
        /// </summary>
        protected static readonly char[] FieldLiteralCharacters = new char[] { '+', '-', '×', '/', '(', ')', '.', ':', ',', ' ', '年', '月', '日', '時', '分' };

        /// <summary>
        /// Encodes the plain character, or the whole exclusive sequence, starting at
        /// chars[charIndex] into 4-byte units at bytes[byteIndex] and returns how many units it
        /// wrote; callers advance both their char and byte positions by this count.
        /// </summary>
        private int ConvertCharsToBytes( char[] chars, int charIndex, byte[] bytes, int byteIndex )
        {
            ushort temp = 0;
            int count = 0;
            int ciTemp = charIndex;
            bool done = false;

            // The dictionary works as a trie: each key maps either to a nested dictionary for the
            // next character or to a ushort array of codes for a completed sequence.
            Dictionary<char, object> dict = IJPEncoding.ExclusiveCharactersDictionary;

            // 例外文字が存在する場合
            while (ciTemp < chars.Length && dict.ContainsKey(chars[ciTemp]))
            {
                // 文字列の場合
                if (!(dict[chars[ciTemp]] is ushort[]))
                {
                    // Partial match: descend one level and test the next character.
                    dict = (Dictionary<char, object>)dict[chars[ciTemp]];
                    ciTemp++;
                }
                else
                {
                    // Full match: every code in the array is written with a zero attribute word,
                    // so one matched sequence can yield several units.
                    foreach (ushort chTemp in ((ushort[])dict[chars[ciTemp]]))
                    {
                        temp = chTemp;
                        bytes[byteIndex] = 0x00;
                        bytes[byteIndex + 1] = 0x00;
                        bytes[byteIndex + 2] = (byte)(temp >> 8);
                        bytes[byteIndex + 3] = (byte)(temp & 0xff);
                        byteIndex += 4;
                        count++;
                    }

                    done = true;
                    charIndex = ciTemp;
                    break;
                }
            }

            // 例外文字が存在しない場合
            if (!done)
            {
                // Reached when chars[charIndex] starts no sequence or the walk stops before a
                // leaf, for example at the end of the array; only the first character is then
                // encoded through GetIJPCode, and one unit is returned.
                temp = GetIJPCode(chars[charIndex]);
                bytes[byteIndex] = ConstractAttribute.Hi;
                bytes[byteIndex + 1] = ConstractAttribute.Low;
                bytes[byteIndex + 2] = (byte)(temp >> 8);
                bytes[byteIndex + 3] = (byte)(temp & 0xff);
                byteIndex += 4;
                count++;
            }

            return count;
        }

        #region Public functions

        /// <summary>
        /// Each character other than a brace costs one 4-byte unit, so "{YM}/" with count 5 gives
        /// (5 - 2) * 4 = 12 bytes.
        /// </summary>
        public override int GetByteCount( char[] chars, int index, int count )
        {
            if (chars == null)
            {
                throw new ArgumentNullException("chars が null 参照 (Visual Basic では Nothing) です。");
            }

            // Index 0 passes even for an empty array, so a zero-length call returns 0.
            if (index < 0 || count < 0 || index != 0 && index >= chars.Length || count > chars.Length)
            {
                throw new ArgumentOutOfRangeException(string.Format("index または count が 0 未満です。{0}または{0}index および count が chars 内の有効な範囲を示していません。", Environment.NewLine));
            }

            // 書式に「{」「}」の数
            int embeddedFormatCharCount = 0;

            // The brace scan covers only the requested range.
            for (int i = index; i < index + count; i++)
            {
                if ('{' == chars[i] || '}' == chars[i])
                {
                    embeddedFormatCharCount++;
                }
            }         
            
            // 返却値＝(指定文字数-書式の文字数)×4
            return (count - embeddedFormatCharCount) * 4;
        }

        /// <summary>
        /// Encodes into a scratch array sized by GetByteCount and copies it into bytes at byteIndex
        /// only after the whole range is converted, so a throw during conversion leaves bytes
        /// untouched.
        /// </summary>
        public override int GetBytes( char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex )
        {
            if (chars == null || bytes == null)
            {
                throw new ArgumentNullException("chars が null 参照 (Visual Basic では Nothing) です。");
            }

            // As in GetByteCount, index 0 passes for an empty array, and byteIndex 0 passes for an
            // empty output.
            if (charIndex < 0 || charCount < 0 || 0 < charIndex && charIndex >= chars.Length || charCount > chars.Length - charIndex || 0 < byteIndex && byteIndex >= bytes.Length )
            {
                throw new ArgumentOutOfRangeException("charIndex、charCount、または byteIndex が 0 未満です。または charIndex および charCount が chars 内の有効な範囲を示していません。または byteIndex が sourceBytes の有効なインデックスではありません。");
            }

            // The capacity check runs before any encoding, using the same count that sizes the
            // scratch array.
            if (GetByteCount(chars, charIndex, charCount) > bytes.Length - byteIndex)
            {
                throw new ArgumentException("sourceBytes には、byteIndex から配列の末尾までに十分なサイズがなく、結果のバイトを格納できません。");
            }

            int ciTemp;
            byte[] sourceBytes = new byte[this.GetByteCount(chars, charIndex, charCount)];

            // Sequence matching stays within the requested range.
            chars = chars.Take(charIndex + charCount).ToArray();
            // sbIndex is the write position in sourceBytes; isFormat is true between braces;
            // isAttrib stays true until the first code of a field is written; fieldStatus counts
            // the codes written in the current field.
            int sbIndex = 0;
            bool isFormat = false;
            bool isAttrib = false;
            int fieldStatus = 0;
            int step = 0;

            for (ciTemp = charIndex; ciTemp < charIndex + charCount; ciTemp++)
            {
                // 開始書式文字を確認
                if ('{' == chars[ciTemp])
                {
                    // An opening brace writes no unit; it only arms the start mark for the next
                    // code.
                    isFormat = true;
                    isAttrib = true;
                    fieldStatus = 0;
                }

                // 終了書式文字を確認
                else if ('}' == chars[ciTemp])
                {
                    // A closing brace writes no unit either; it edits the low byte of the last
                    // unit already written.
                    isFormat = false;
                    isAttrib = false;

                    // A field with two or more codes marks its last code as an end: "{YM}" writes
                    // 0xf260 for Y and 0xf251 for M, and here M's low byte 0x51 becomes 0x71,
                    // giving 0xf271.
                    if (1 != fieldStatus)
                    {
                        // sbIndex - 4 + 1 is the low byte of the attribute word of the previous
                        // code. A plain literal keeps its zero attribute.
                        if (0 != sourceBytes[sbIndex - 4])
                        {
                            sourceBytes[sbIndex - 4 + 1] += 0x20;
                        }
                    }
                    else
                    {
                        // A field with one code undoes its start mark, so "{Y}" first writes
                        // 0xf260 and then turns it back into 0xf250; GetChars opens a field for
                        // that base value and closes it later.
                        sourceBytes[sbIndex - 4 + 1] -= 0x10;
                    }
                }

                // 通常文字
                else
                {
                    if (!isFormat)
                    {
                        // プリントコード
                        step = ConvertCharsToBytes(chars, ciTemp, sourceBytes, sbIndex);
                    }
                    else
                    {
                        // A field letter fills only the attribute word; its code bytes stay zero
                        // from the allocation of sourceBytes.
                        step = 1;

                        // フィールドコード検出
                        switch (chars[ciTemp])
                        {
                            case 'Y':
                                sourceBytes[sbIndex] = YearAttribute.Hi;
                                sourceBytes[sbIndex + 1] = YearAttribute.Low;
                                break;
                            case 'M':
                                sourceBytes[sbIndex] = MonthAttribute.Hi;
                                sourceBytes[sbIndex + 1] = MonthAttribute.Low;
                                break;
                            case 'D':
                                sourceBytes[sbIndex] = DayAttribute.Hi;
                                sourceBytes[sbIndex + 1] = DayAttribute.Low;
                                break;
                            case 'h':
                                sourceBytes[sbIndex] = HourAttribute.Hi;
                                sourceBytes[sbIndex + 1] = HourAttribute.Low;
                                break;
                            case 'm':
                                sourceBytes[sbIndex] = MinuteAttibute.Hi;
                                sourceBytes[sbIndex + 1] = MinuteAttibute.Low;
                                break;
                            case 's':
                                sourceBytes[sbIndex] = SecondAttribute.Hi;
                                sourceBytes[sbIndex + 1] = SecondAttribute.Low;
                                break;
                            case 'T':
                                sourceBytes[sbIndex] = NumberOfDayAttribute.Hi;
                                sourceBytes[sbIndex + 1] = NumberOfDayAttribute.Low;
                                break;
                            case 'W':
                                sourceBytes[sbIndex] = NumberOfWeekAttribute.Hi;
                                sourceBytes[sbIndex + 1] = NumberOfWeekAttribute.Low;
                                break;
                            case '7':
                                sourceBytes[sbIndex] = DayOfWeekAttribute.Hi;
                                sourceBytes[sbIndex + 1] = DayOfWeekAttribute.Low;
                                break;
                            case 'C':
                                sourceBytes[sbIndex] = CountAttribute.Hi;
                                sourceBytes[sbIndex + 1] = CountAttribute.Low;
                                break;
                            case 'E':
                                sourceBytes[sbIndex] = ShiftCodeAttribute.Hi;
                                sourceBytes[sbIndex + 1] = ShiftCodeAttribute.Low;
                                break;
                            case 'F':
                                sourceBytes[sbIndex] = TimeCountAttribute.Hi;
                                sourceBytes[sbIndex + 1] = TimeCountAttribute.Low;
                                break;
                            default:
                                // Any other character inside braces must be a field literal; it is
                                // encoded like text outside braces, with a zero attribute.
                                if (!this.IsFieldLiteralCharacter(chars[ciTemp]))
                                {
                                    throw new ArgumentException("書式フィールド内に使えない文字が指定されています。");
                                }
                                else
                                {
                                    step = this.ConvertCharsToBytes(chars, ciTemp, sourceBytes, sbIndex);
                                }

                                break;
                        }

                        // AT1～4属性を追加（必要に応じて）
                        if (isAttrib)
                        {
                            // Only the first code written for a field gets the start mark; for
                            // example, Y's 0xf250 becomes 0xf260.
                            sourceBytes[sbIndex + 1] += 0x10;
                        }

                        isAttrib = false;

                        // 書式フィールドステータスを+1
                        fieldStatus++;
                    }

                    // step is the number of units just written; adding step - 1, plus the loop's
                    // own increment, skips the characters consumed by a multi-character sequence.
                    sbIndex += step * 4;
                    ciTemp += step - 1;
                }
            }
            Array.Copy(sourceBytes, 0, bytes, byteIndex, sourceBytes.Length);

            // Returns the scratch array length, which is the value GetByteCount gave for this
            // range.
            return sourceBytes.Length;
        }

        /// <summary>
        /// Counts one character per 4-byte unit, plus one for each brace added under open and close
        /// rules like those of GetChars.
        /// </summary>
        public override int GetCharCount( byte[] bytes, int index, int count )
        {
            if (bytes == null)
            {
                throw new ArgumentNullException("");
            }

            WriteLog(string.Format("Called IJPEncoding.GetCharCount ( sourceBytes={0}, index={1}, count={2} )", bytes.Length, index, count));

            if (0 > index || 0 > count || 0 < index && index >= bytes.Length || count > bytes.Length - index)
            {
                throw new ArgumentOutOfRangeException("");
            }

            int length = 0;
            ushort aTemp = 0;
            bool isField = false;

            // For F2 60 00 00 F2 71 00 00, the first unit has aTemp 6 and brings length to 2, and
            // the second has aTemp 7 and brings it to 4, matching "{YM}".
            for (int i = index; i < index + count; i += 4)
            {
                // After the ushort cast only bytes[i + 1] contributes, so aTemp is the high nibble
                // of the attribute's low byte: 5, 6 or 7 for base, start and end field codes, and
                // 0 for a plain character.
                aTemp = (ushort)((((ushort)((bytes[i] << 16) + (bytes[i + 1])) >> 4)) & 0x000f);

                length++;

                // A plain character outside FieldLiteralCharacters closes an open field, as in
                // GetChars.
                if (isField && 0 == bytes[i] && 0 == bytes[i + 1] && !IsFieldLiteralCharacter(GetChar((ushort)((bytes[i + 2] << 8) + bytes[i + 3]))))
                {
                    length++;
                    isField = false;
                }

                // {付き属性開始
                if (6 == aTemp)
                {
                    // A start code always adds an opening brace.
                    length++;
                    isField = true;
                }

                // {付き属性終了
                if (7 == aTemp)
                {
                    length++;
                    isField = false;
                }

                // 未定義前付き属性
                if (5 == aTemp && !isField)
                {
                    // A base code outside a field opens one, which is how a single-code field
                    // appears after GetBytes removes its start mark.
                    length++;
                    isField = true;
                }
            }

            if (isField)
            {
                // A field still open after the last unit gets its closing brace here, as at the
                // end of GetChars.
                length++;
                isField = false;
            }

            WriteLog(string.Format("End IJPEncoding.GetCharCount ( charCount={0} ) ", length));

            return length;
        }

        /// <summary>
        /// Decodes every unit into a list first and copies to chars only after the capacity check,
        /// so chars is left unchanged when it is too small.
        /// </summary>
        public override int GetChars( byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex )
        {
            if (bytes == null || chars == null)
            {
                throw new ArgumentNullException("sourceBytes が nullNothingnullptrnull 参照 (Visual Basic では Nothing) です。 または chars が nullNothingnullptrnull 参照 (Visual Basic では Nothing) です。");
            }

            if (0 > byteIndex || 0 > byteCount || 0 > charIndex || 0 < byteIndex && byteIndex >= bytes.Length || byteCount > bytes.Length - byteIndex || 0 < charIndex && charIndex >= chars.Length)
            {
                throw new ArgumentOutOfRangeException("byteIndex、byteCount、または charIndex が 0 未満です。または byteindex および byteCount が sourceBytes 内の有効な範囲を示していません。または charIndex が chars の有効なインデックスではありません。");
            }

            List<char> ca = new List<char>();
            ushort cx = 0;
            ushort cy = 0;
            ushort cz = 0;
            bool isSetting = false;

            for (int i = byteIndex; i < byteIndex + byteCount; i += 4)
            {
                // cx is the attribute word and cy the character code, each read high byte first.
                cx = bytes[i];
                cx = (ushort)(cx << 8);
                cx += bytes[i + 1];

                cy = bytes[i + 2];
                cy = (ushort)(cy << 8);
                cy += bytes[i + 3];

                // For a plain character, a field left open by an earlier field code closes before
                // any character that is not a field literal.
                if (ConstractAttribute.Value == cx)
                {
                    try
                    {
                        char ct = GetChar(cy);

                        // フィールドリテラルではない文字が検出されたら、フィールドコードの書式を閉じる
                        if (isSetting && !IsFieldLiteralCharacter(ct))
                        {
                            ca.Add('}');
                            isSetting = false;
                        }

                        ca.Add(ct);
                    }
                    catch( KeyNotFoundException )
                    {
                        // A code that GetChar cannot map, surfaced as KeyNotFoundException,
                        // becomes an ArgumentException.
                        throw new ArgumentException();
                    }
                }
                else if (YearAttribute.Value <= cx && TimeCountEndAttribute.Value >= cx)
                {
                    // Attribute words from 0xf250 to 0xf27c are field codes, and other non-zero
                    // words add no character. attribute is the high nibble of the low byte: 6 for
                    // start, 5 for base and 7 for end.
                    ushort attribute = (ushort)((ushort)(cx >> 4) & 0x000f);

                    // A start code always emits an opening brace, while a base or end code emits
                    // one only when no field is open, such as the lone 0xf250 from "{Y}".
                    if (6 == attribute)
                    {
                        ca.Add('{');
                        isSetting = true;
                    }

                    if (!isSetting)
                    {
                        ca.Add('{');
                        isSetting = true;
                    }

                    // The low nibble picks the field letter, inverting the switch in GetBytes;
                    // nibble 7 and values above 12 add no letter.
                    switch ((ushort)((ushort)cx & 0x000f))
                    {
                        case 0:
                            ca.Add('Y');
                            break;
                        case 1:
                            ca.Add('M');
                            break;
                        case 2:
                            ca.Add('D');
                            break;
                        case 3:
                            ca.Add('h');
                            break;
                        case 4:
                            ca.Add('m');
                            break;
                        case 5:
                            ca.Add('s');
                            break;
                        case 6:
                            ca.Add('T');
                            break;
                        case 8:
                            ca.Add('W');
                            break;
                        case 9:
                            ca.Add('7');
                            break;
                        case 10:
                            ca.Add('C');
                            break;
                        case 11:
                            ca.Add('E');
                            break;
                        case 12:
                            ca.Add('F');
                            break;
                    }

                    // An end code closes the field right after its letter, so 0xf260 followed by
                    // 0xf271 decodes to "{YM}".
                    if (7 == attribute)
                    {
                        ca.Add('}');
                        isSetting = false;
                    }
                }
            }

            // A field still open at the end of the input is closed so that the braces stay paired.
            if (isSetting)
            {
                ca.Add('}');
                isSetting = false;
            }

            if (ca.Count > chars.Length - charIndex)
            {
                throw new ArgumentException("chars には、charIndex から配列の末尾までに十分なサイズがなく、結果の文字を格納できません。");
            }

            Array.Copy(ca.ToArray(), 0, chars, charIndex, ca.Count);

            return ca.Count;
        }

        public override int GetMaxByteCount( int charCount )
        {
            if (0 > charCount)
            {
                throw new ArgumentOutOfRangeException("charCount が 0 未満です。");
            }

            // Every character is budgeted one 4-byte unit.
            return charCount * 4;
        }

        public override int GetMaxCharCount( int byteCount )
        {
            if (0 > byteCount)
            {
                throw new ArgumentOutOfRangeException("byteCount が 0 未満です。");
            }

            // Allows three characters per 4-byte unit with integer division, so 8 bytes give 6 and
            // 10 bytes also give 6.
            return byteCount / 4 * 3;
        }

        #endregion

        #region Protected functions

        /// <summary>
        /// Linear search that returns true only for one of the 15 FieldLiteralCharacters. GetBytes
        /// uses it to accept characters inside braces, and GetChars and GetCharCount use it to
        /// decide whether a plain character keeps a field open.
        /// </summary>
        protected bool IsFieldLiteralCharacter(char p)
        {
            bool ret = false;

            foreach (char c in IJPAttributedEncoding.FieldLiteralCharacters)
            {
                if (c == p)
                {
                    ret = true;
                    break;
                }
            }

            return ret;
        }

        #endregion
    }
}
