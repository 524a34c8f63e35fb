/*
 * Converts text to and from a two-byte, big-endian character code by subclassing
 * System.Text.Encoding, using three static tables that the static constructor builds once and that
 * are only read afterwards. EncodeTable maps each code to a character, DecodeTable is its inverse
 * derived from it, and ExclusiveCharactersDictionary is a trie of fixed kanji phrases. GetBytes
 * walks the requested characters and hands each position to ConvertCharsToBytes, which either
 * matches a whole phrase in the trie or falls back to the single-character code, then reports how
 * many characters it consumed. GetChars reads byte pairs high byte first and looks each code up in
 * EncodeTable, with no phrase handling. Every character becomes exactly one code, so encoded
 * length is twice the character count, and GetByteCount and GetMaxByteCount rely on that.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    ///     String Dot Matrix &amp; JIS HEX
    /// </summary>
    internal class IJPEncoding : System.Text.Encoding
    {
        #region 文字コード/UTF8変換テーブル

        /// <summary>エンコード変換辞書</summary>
        protected static readonly Dictionary<ushort, char> EncodeTable = new Dictionary<ushort, char>();

        /// <summary>デコード変換辞書</summary>
        protected static readonly Dictionary<char, ushort> DecodeTable = new Dictionary<char, ushort>();

        /// <summary>特殊文字エンコード変換辞書</summary>
        protected static readonly Dictionary<char, object> ExclusiveCharactersDictionary = new Dictionary<char, object>();

        /// <summary>
        /// Runs once before the class is first used and fills the three shared tables in a fixed
        /// order: EncodeTable first, then DecodeTable derived from it, then the phrase trie. A code
        /// added after the DecodeTable loop could be decoded but never encoded, so new entries
        /// belong in the EncodeTable block. Adding the same code twice makes Dictionary.Add throw
        /// inside the static constructor; the runtime then reports a TypeInitializationException on
        /// every later use of the class, not just on the bad entry.
        /// </summary>
        static IJPEncoding()
        {
            //----EncodeTable.Add(ushort, char)----
            EncodeTable.Add((ushort)0x30,'0');
			// Digits, Latin letters and most ASCII punctuation map to codes equal to their ASCII
			// value with a zero high byte, so 'A' is code 0x41 and encodes as the two bytes 0x00
			// 0x41, and '9' is 0x39, giving 0x00 0x39.
			EncodeTable.Add((ushort)0x31,'1');
			EncodeTable.Add((ushort)0x32,'2');
			EncodeTable.Add((ushort)0x33,'3');
			EncodeTable.Add((ushort)0x34,'4');
			EncodeTable.Add((ushort)0x35,'5');
			EncodeTable.Add((ushort)0x36,'6');
			EncodeTable.Add((ushort)0x37,'7');
			EncodeTable.Add((ushort)0x38,'8');
			EncodeTable.Add((ushort)0x39,'9');
			EncodeTable.Add((ushort)0x41,'A');
			EncodeTable.Add((ushort)0x42,'B');
			EncodeTable.Add((ushort)0x43,'C');
			EncodeTable.Add((ushort)0x44,'D');
			EncodeTable.Add((ushort)0x45,'E');
			EncodeTable.Add((ushort)0x46,'F');
			EncodeTable.Add((ushort)0x47,'G');
			EncodeTable.Add((ushort)0x48,'H');
			EncodeTable.Add((ushort)0x49,'I');
			EncodeTable.Add((ushort)0x4a,'J');
			EncodeTable.Add((ushort)0x4b,'K');
			EncodeTable.Add((ushort)0x4c,'L');
			EncodeTable.Add((ushort)0x4d,'M');
			EncodeTable.Add((ushort)0x4e,'N');
			EncodeTable.Add((ushort)0x4f,'O');
			EncodeTable.Add((ushort)0x50,'P');
			EncodeTable.Add((ushort)0x51,'Q');
			EncodeTable.Add((ushort)0x52,'R');
			EncodeTable.Add((ushort)0x53,'S');
			EncodeTable.Add((ushort)0x54,'T');
			EncodeTable.Add((ushort)0x55,'U');
			EncodeTable.Add((ushort)0x56,'V');
			EncodeTable.Add((ushort)0x57,'W');
			EncodeTable.Add((ushort)0x58,'X');
			EncodeTable.Add((ushort)0x59,'Y');
			EncodeTable.Add((ushort)0x5a,'Z');
			// Lowercase letters keep the same identity rule, 0x61 to 0x7A, so 'a' and 'A' are
			// distinct codes and no case folding happens anywhere in encoding or decoding.
			EncodeTable.Add((ushort)0x61,'a');
			EncodeTable.Add((ushort)0x62,'b');
			EncodeTable.Add((ushort)0x63,'c');
			EncodeTable.Add((ushort)0x64,'d');
			EncodeTable.Add((ushort)0x65,'e');
			EncodeTable.Add((ushort)0x66,'f');
			EncodeTable.Add((ushort)0x67,'g');
			EncodeTable.Add((ushort)0x68,'h');
			EncodeTable.Add((ushort)0x69,'i');
			EncodeTable.Add((ushort)0x6a,'j');
			EncodeTable.Add((ushort)0x6b,'k');
			EncodeTable.Add((ushort)0x6c,'l');
			EncodeTable.Add((ushort)0x6d,'m');
			EncodeTable.Add((ushort)0x6e,'n');
			EncodeTable.Add((ushort)0x6f,'o');
			EncodeTable.Add((ushort)0x70,'p');
			EncodeTable.Add((ushort)0x71,'q');
			EncodeTable.Add((ushort)0x72,'r');
			EncodeTable.Add((ushort)0x73,'s');
			EncodeTable.Add((ushort)0x74,'t');
			EncodeTable.Add((ushort)0x75,'u');
			EncodeTable.Add((ushort)0x76,'v');
			EncodeTable.Add((ushort)0x77,'w');
			EncodeTable.Add((ushort)0x78,'x');
			EncodeTable.Add((ushort)0x79,'y');
			EncodeTable.Add((ushort)0x7a,'z');
			// Space and the punctuation from here on follow the same identity rule as the letters,
			// except for the entries noted below whose character differs from the ASCII value of
			// the code.
			EncodeTable.Add((ushort)0x20,' ');
			EncodeTable.Add((ushort)0x21,'!');
			EncodeTable.Add((ushort)0x22,'\"');
			EncodeTable.Add((ushort)0x23,'#');
			EncodeTable.Add((ushort)0x24,'$');
			EncodeTable.Add((ushort)0x25,'%');
			EncodeTable.Add((ushort)0x26,'&');
			EncodeTable.Add((ushort)0x27,'\'');
			EncodeTable.Add((ushort)0x28,'(');
			EncodeTable.Add((ushort)0x29,')');
			EncodeTable.Add((ushort)0x2a,'*');
			EncodeTable.Add((ushort)0x2b,'+');
			EncodeTable.Add((ushort)0x2c,',');
			EncodeTable.Add((ushort)0x2d,'-');
			EncodeTable.Add((ushort)0x2e,'.');
			EncodeTable.Add((ushort)0x2f,'/');
			EncodeTable.Add((ushort)0x3a,':');
			EncodeTable.Add((ushort)0x3b,';');
			EncodeTable.Add((ushort)0x3c,'<');
			EncodeTable.Add((ushort)0x3d,'=');
			EncodeTable.Add((ushort)0x3e,'>');
			// '\x3f' is the C# hexadecimal escape for '?', so this is the same identity mapping as
			// its neighbours, only written differently.
			EncodeTable.Add((ushort)0x3f,'\x3f');
			// Code 0x40 maps to '■', not '@'. Decoding 0x40 yields '■', and since '@' has no entry
			// anywhere in the table, encoding '@' makes GetIJPCode throw KeyNotFoundException.
			EncodeTable.Add((ushort)0x40,'■');
			EncodeTable.Add((ushort)0x5b,'[');
			EncodeTable.Add((ushort)0x5c,'\\');
			EncodeTable.Add((ushort)0x5d,']');
			// Code 0x5E maps to '×' rather than '^'; '^' has no entry, so text containing it
			// cannot be encoded.
			EncodeTable.Add((ushort)0x5e,'×');
			// The ASCII characters '`', '{', '|', '}' and '~' have no entry in this table, so they
			// cannot be encoded, and codes 0x60 and 0x7B to 0x7E cannot be decoded.
			EncodeTable.Add((ushort)0x5f,'_');
			// Full-width katakana occupy the 0x83xx run, with small and voiced forms each given
			// their own code. Codes 0x837F, 0x838E, 0x8390, 0x8391 and 0x8394 to 0x839C are not
			// defined, so decoding any of them fails in GetChars.
			EncodeTable.Add((ushort)0x8340,'ァ');
			EncodeTable.Add((ushort)0x8341,'ア');
			EncodeTable.Add((ushort)0x8342,'ィ');
			EncodeTable.Add((ushort)0x8343,'イ');
			EncodeTable.Add((ushort)0x8344,'ゥ');
			EncodeTable.Add((ushort)0x8345,'ウ');
			EncodeTable.Add((ushort)0x8346,'ェ');
			EncodeTable.Add((ushort)0x8347,'エ');
			EncodeTable.Add((ushort)0x8348,'ォ');
			EncodeTable.Add((ushort)0x8349,'オ');
			EncodeTable.Add((ushort)0x834a,'カ');
			EncodeTable.Add((ushort)0x834b,'ガ');
			EncodeTable.Add((ushort)0x834c,'キ');
			EncodeTable.Add((ushort)0x834d,'ギ');
			EncodeTable.Add((ushort)0x834e,'ク');
			EncodeTable.Add((ushort)0x834f,'グ');
			EncodeTable.Add((ushort)0x8350,'ケ');
			EncodeTable.Add((ushort)0x8351,'ゲ');
			EncodeTable.Add((ushort)0x8352,'コ');
			EncodeTable.Add((ushort)0x8353,'ゴ');
			EncodeTable.Add((ushort)0x8354,'サ');
			EncodeTable.Add((ushort)0x8355,'ザ');
			EncodeTable.Add((ushort)0x8356,'シ');
			EncodeTable.Add((ushort)0x8357,'ジ');
			EncodeTable.Add((ushort)0x8358,'ス');
			EncodeTable.Add((ushort)0x8359,'ズ');
			EncodeTable.Add((ushort)0x835a,'セ');
			EncodeTable.Add((ushort)0x835b,'ゼ');
			EncodeTable.Add((ushort)0x835c,'ソ');
			EncodeTable.Add((ushort)0x835d,'ゾ');
			EncodeTable.Add((ushort)0x835e,'タ');
			EncodeTable.Add((ushort)0x835f,'ダ');
			EncodeTable.Add((ushort)0x8360,'チ');
			EncodeTable.Add((ushort)0x8361,'ヂ');
			EncodeTable.Add((ushort)0x8362,'ッ');
			EncodeTable.Add((ushort)0x8363,'ツ');
			EncodeTable.Add((ushort)0x8364,'ヅ');
			EncodeTable.Add((ushort)0x8365,'テ');
			EncodeTable.Add((ushort)0x8366,'デ');
			EncodeTable.Add((ushort)0x8367,'ト');
			EncodeTable.Add((ushort)0x8368,'ド');
			EncodeTable.Add((ushort)0x8369,'ナ');
			EncodeTable.Add((ushort)0x836a,'ニ');
			EncodeTable.Add((ushort)0x836b,'ヌ');
			EncodeTable.Add((ushort)0x836c,'ネ');
			EncodeTable.Add((ushort)0x836d,'ノ');
			EncodeTable.Add((ushort)0x836e,'ハ');
			EncodeTable.Add((ushort)0x836f,'バ');
			EncodeTable.Add((ushort)0x8370,'パ');
			EncodeTable.Add((ushort)0x8371,'ヒ');
			EncodeTable.Add((ushort)0x8372,'ビ');
			EncodeTable.Add((ushort)0x8373,'ピ');
			EncodeTable.Add((ushort)0x8374,'フ');
			EncodeTable.Add((ushort)0x8375,'ブ');
			EncodeTable.Add((ushort)0x8376,'プ');
			EncodeTable.Add((ushort)0x8377,'ヘ');
			EncodeTable.Add((ushort)0x8378,'ベ');
			EncodeTable.Add((ushort)0x8379,'ペ');
			EncodeTable.Add((ushort)0x837a,'ホ');
			EncodeTable.Add((ushort)0x837b,'ボ');
			EncodeTable.Add((ushort)0x837c,'ポ');
			EncodeTable.Add((ushort)0x837d,'マ');
			EncodeTable.Add((ushort)0x837e,'ミ');
			EncodeTable.Add((ushort)0x8380,'ム');
			EncodeTable.Add((ushort)0x8381,'メ');
			EncodeTable.Add((ushort)0x8382,'モ');
			EncodeTable.Add((ushort)0x8383,'ャ');
			EncodeTable.Add((ushort)0x8384,'ヤ');
			EncodeTable.Add((ushort)0x8385,'ュ');
			EncodeTable.Add((ushort)0x8386,'ユ');
			EncodeTable.Add((ushort)0x8387,'ョ');
			EncodeTable.Add((ushort)0x8388,'ヨ');
			EncodeTable.Add((ushort)0x8389,'ラ');
			EncodeTable.Add((ushort)0x838a,'リ');
			EncodeTable.Add((ushort)0x838b,'ル');
			EncodeTable.Add((ushort)0x838c,'レ');
			EncodeTable.Add((ushort)0x838d,'ロ');
			EncodeTable.Add((ushort)0x838f,'ワ');
			EncodeTable.Add((ushort)0x8392,'ヲ');
			EncodeTable.Add((ushort)0x8393,'ン');
			// 0x839D and 0x839E map to the half-width voiced and semi-voiced marks, while 0x839F
			// is the full-width prolonged sound mark; the full-width standalone voiced marks have
			// no entry.
			EncodeTable.Add((ushort)0x839d,'ﾞ');
			EncodeTable.Add((ushort)0x839e,'ﾟ');
			EncodeTable.Add((ushort)0x839f,'ー');
			// The 0xF040 to 0xF07F run holds single kanji interleaved with the placeholder '␣'.
			// Each multi-code phrase in the trie below is a consecutive slice of this run; for
			// example 0xF046, 0xF047 and 0xF048 decode to '製', '␣', '造'.
			EncodeTable.Add((ushort)0xf040,'￥');
			EncodeTable.Add((ushort)0xf041,'円');
			EncodeTable.Add((ushort)0xf042,'ｇ');
			EncodeTable.Add((ushort)0xf043,'年');
			EncodeTable.Add((ushort)0xf044,'月');
			EncodeTable.Add((ushort)0xf045,'日');
			EncodeTable.Add((ushort)0xf046,'製');
			// '␣' recurs at many codes in this run. Decoding any of them yields '␣', but
			// DecodeTable keeps only one code for it, so a '␣' that is not part of a trie phrase
			// encodes to that single retained code, not to the one it was decoded from.
			EncodeTable.Add((ushort)0xf047,'␣');
			EncodeTable.Add((ushort)0xf048,'造');
			EncodeTable.Add((ushort)0xf049,'賞');
			EncodeTable.Add((ushort)0xf04a,'␣');
			EncodeTable.Add((ushort)0xf04b,'味');
			EncodeTable.Add((ushort)0xf04c,'使');
			EncodeTable.Add((ushort)0xf04d,'␣');
			EncodeTable.Add((ushort)0xf04e,'用');
			EncodeTable.Add((ushort)0xf04f,'有');
			EncodeTable.Add((ushort)0xf050,'␣');
			EncodeTable.Add((ushort)0xf051,'効');
			EncodeTable.Add((ushort)0xf052,'保');
			EncodeTable.Add((ushort)0xf053,'␣');
			EncodeTable.Add((ushort)0xf054,'証');
			EncodeTable.Add((ushort)0xf055,'期');
			EncodeTable.Add((ushort)0xf056,'␣');
			EncodeTable.Add((ushort)0xf057,'限');
			// '期' appears at both 0xF055 and 0xF058; '保', '出', '有' and '号' are likewise repeated.
			// Both codes decode to the same character, but encoding that character alone gives
			// only the one code DecodeTable kept, so decode then encode need not reproduce the
			// original bytes.
			EncodeTable.Add((ushort)0xf058,'期');
			EncodeTable.Add((ushort)0xf059,'␣');
			EncodeTable.Add((ushort)0xf05a,'間');
			EncodeTable.Add((ushort)0xf05b,'以');
			EncodeTable.Add((ushort)0xf05c,'␣');
			EncodeTable.Add((ushort)0xf05d,'内');
			EncodeTable.Add((ushort)0xf05e,'迄');
			EncodeTable.Add((ushort)0xf05f,'個');
			EncodeTable.Add((ushort)0xf060,'␣');
			EncodeTable.Add((ushort)0xf061,'番');
			EncodeTable.Add((ushort)0xf062,'␣');
			EncodeTable.Add((ushort)0xf063,'号');
			EncodeTable.Add((ushort)0xf064,'出');
			EncodeTable.Add((ushort)0xf065,'␣');
			EncodeTable.Add((ushort)0xf066,'荷');
			EncodeTable.Add((ushort)0xf067,'出');
			EncodeTable.Add((ushort)0xf068,'␣');
			EncodeTable.Add((ushort)0xf069,'庫');
			EncodeTable.Add((ushort)0xf06a,'包');
			EncodeTable.Add((ushort)0xf06b,'␣');
			EncodeTable.Add((ushort)0xf06c,'装');
			EncodeTable.Add((ushort)0xf06d,'品');
			EncodeTable.Add((ushort)0xf06e,'␣');
			EncodeTable.Add((ushort)0xf06f,'質');
			EncodeTable.Add((ushort)0xf070,'保');
			EncodeTable.Add((ushort)0xf071,'␣');
			EncodeTable.Add((ushort)0xf072,'持');
			EncodeTable.Add((ushort)0xf073,'消');
			EncodeTable.Add((ushort)0xf074,'␣');
			EncodeTable.Add((ushort)0xf075,'費');
			EncodeTable.Add((ushort)0xf076,'平');
			EncodeTable.Add((ushort)0xf077,'␣');
			EncodeTable.Add((ushort)0xf078,'成');
			EncodeTable.Add((ushort)0xf079,'所');
			EncodeTable.Add((ushort)0xf07a,'固');
			EncodeTable.Add((ushort)0xf07b,'␣');
			EncodeTable.Add((ushort)0xf07c,'有');
			EncodeTable.Add((ushort)0xf07d,'記');
			EncodeTable.Add((ushort)0xf07e,'␣');
			EncodeTable.Add((ushort)0xf07f,'号');
			// Full-width punctuation occupies 0xF240 to 0xF246; these are separate characters from
			// their ASCII counterparts at 0x27, 0x2E and so on, and each is encoded only as
			// written.
			EncodeTable.Add((ushort)0xf240,'＇');
			EncodeTable.Add((ushort)0xf241,'．');
			EncodeTable.Add((ushort)0xf242,'：');
			EncodeTable.Add((ushort)0xf243,'，');
			EncodeTable.Add((ushort)0xf244,'\u3000');
			EncodeTable.Add((ushort)0xf245,'；');
			EncodeTable.Add((ushort)0xf246,'！');
			// Codes 0xF140 to 0xF1FF map to the private-use character with the same numeric value,
			// so 0xF141 decodes to U+F141 and encodes back to 0xF141. Unicode assigns these
			// characters no glyph.
			EncodeTable.Add((ushort)0xf140,'\uf140');
			EncodeTable.Add((ushort)0xf141,'\uf141');
			EncodeTable.Add((ushort)0xf142,'\uf142');
			EncodeTable.Add((ushort)0xf143,'\uf143');
			EncodeTable.Add((ushort)0xf144,'\uf144');
			EncodeTable.Add((ushort)0xf145,'\uf145');
			EncodeTable.Add((ushort)0xf146,'\uf146');
			EncodeTable.Add((ushort)0xf147,'\uf147');
			EncodeTable.Add((ushort)0xf148,'\uf148');
			EncodeTable.Add((ushort)0xf149,'\uf149');
			EncodeTable.Add((ushort)0xf14a,'\uf14a');
			EncodeTable.Add((ushort)0xf14b,'\uf14b');
			EncodeTable.Add((ushort)0xf14c,'\uf14c');
			EncodeTable.Add((ushort)0xf14d,'\uf14d');
			EncodeTable.Add((ushort)0xf14e,'\uf14e');
			EncodeTable.Add((ushort)0xf14f,'\uf14f');
			EncodeTable.Add((ushort)0xf150,'\uf150');
			EncodeTable.Add((ushort)0xf151,'\uf151');
			EncodeTable.Add((ushort)0xf152,'\uf152');
			EncodeTable.Add((ushort)0xf153,'\uf153');
			EncodeTable.Add((ushort)0xf154,'\uf154');
			EncodeTable.Add((ushort)0xf155,'\uf155');
			EncodeTable.Add((ushort)0xf156,'\uf156');
			EncodeTable.Add((ushort)0xf157,'\uf157');
			EncodeTable.Add((ushort)0xf158,'\uf158');
			EncodeTable.Add((ushort)0xf159,'\uf159');
			EncodeTable.Add((ushort)0xf15a,'\uf15a');
			EncodeTable.Add((ushort)0xf15b,'\uf15b');
			EncodeTable.Add((ushort)0xf15c,'\uf15c');
			EncodeTable.Add((ushort)0xf15d,'\uf15d');
			EncodeTable.Add((ushort)0xf15e,'\uf15e');
			EncodeTable.Add((ushort)0xf15f,'\uf15f');
			EncodeTable.Add((ushort)0xf160,'\uf160');
			EncodeTable.Add((ushort)0xf161,'\uf161');
			EncodeTable.Add((ushort)0xf162,'\uf162');
			EncodeTable.Add((ushort)0xf163,'\uf163');
			EncodeTable.Add((ushort)0xf164,'\uf164');
			EncodeTable.Add((ushort)0xf165,'\uf165');
			EncodeTable.Add((ushort)0xf166,'\uf166');
			EncodeTable.Add((ushort)0xf167,'\uf167');
			EncodeTable.Add((ushort)0xf168,'\uf168');
			EncodeTable.Add((ushort)0xf169,'\uf169');
			EncodeTable.Add((ushort)0xf16a,'\uf16a');
			EncodeTable.Add((ushort)0xf16b,'\uf16b');
			EncodeTable.Add((ushort)0xf16c,'\uf16c');
			EncodeTable.Add((ushort)0xf16d,'\uf16d');
			EncodeTable.Add((ushort)0xf16e,'\uf16e');
			EncodeTable.Add((ushort)0xf16f,'\uf16f');
			EncodeTable.Add((ushort)0xf170,'\uf170');
			EncodeTable.Add((ushort)0xf171,'\uf171');
			EncodeTable.Add((ushort)0xf172,'\uf172');
			EncodeTable.Add((ushort)0xf173,'\uf173');
			EncodeTable.Add((ushort)0xf174,'\uf174');
			EncodeTable.Add((ushort)0xf175,'\uf175');
			EncodeTable.Add((ushort)0xf176,'\uf176');
			EncodeTable.Add((ushort)0xf177,'\uf177');
			EncodeTable.Add((ushort)0xf178,'\uf178');
			EncodeTable.Add((ushort)0xf179,'\uf179');
			EncodeTable.Add((ushort)0xf17a,'\uf17a');
			EncodeTable.Add((ushort)0xf17b,'\uf17b');
			EncodeTable.Add((ushort)0xf17c,'\uf17c');
			EncodeTable.Add((ushort)0xf17d,'\uf17d');
			EncodeTable.Add((ushort)0xf17e,'\uf17e');
			EncodeTable.Add((ushort)0xf17f,'\uf17f');
			EncodeTable.Add((ushort)0xf180,'\uf180');
			EncodeTable.Add((ushort)0xf181,'\uf181');
			EncodeTable.Add((ushort)0xf182,'\uf182');
			EncodeTable.Add((ushort)0xf183,'\uf183');
			EncodeTable.Add((ushort)0xf184,'\uf184');
			EncodeTable.Add((ushort)0xf185,'\uf185');
			EncodeTable.Add((ushort)0xf186,'\uf186');
			EncodeTable.Add((ushort)0xf187,'\uf187');
			EncodeTable.Add((ushort)0xf188,'\uf188');
			EncodeTable.Add((ushort)0xf189,'\uf189');
			EncodeTable.Add((ushort)0xf18a,'\uf18a');
			EncodeTable.Add((ushort)0xf18b,'\uf18b');
			EncodeTable.Add((ushort)0xf18c,'\uf18c');
			EncodeTable.Add((ushort)0xf18d,'\uf18d');
			EncodeTable.Add((ushort)0xf18e,'\uf18e');
			EncodeTable.Add((ushort)0xf18f,'\uf18f');
			EncodeTable.Add((ushort)0xf190,'\uf190');
			EncodeTable.Add((ushort)0xf191,'\uf191');
			EncodeTable.Add((ushort)0xf192,'\uf192');
			EncodeTable.Add((ushort)0xf193,'\uf193');
			EncodeTable.Add((ushort)0xf194,'\uf194');
			EncodeTable.Add((ushort)0xf195,'\uf195');
			EncodeTable.Add((ushort)0xf196,'\uf196');
			EncodeTable.Add((ushort)0xf197,'\uf197');
			EncodeTable.Add((ushort)0xf198,'\uf198');
			EncodeTable.Add((ushort)0xf199,'\uf199');
			EncodeTable.Add((ushort)0xf19a,'\uf19a');
			EncodeTable.Add((ushort)0xf19b,'\uf19b');
			EncodeTable.Add((ushort)0xf19c,'\uf19c');
			EncodeTable.Add((ushort)0xf19d,'\uf19d');
			EncodeTable.Add((ushort)0xf19e,'\uf19e');
			EncodeTable.Add((ushort)0xf19f,'\uf19f');
			EncodeTable.Add((ushort)0xf1a0,'\uf1a0');
			EncodeTable.Add((ushort)0xf1a1,'\uf1a1');
			EncodeTable.Add((ushort)0xf1a2,'\uf1a2');
			EncodeTable.Add((ushort)0xf1a3,'\uf1a3');
			EncodeTable.Add((ushort)0xf1a4,'\uf1a4');
			EncodeTable.Add((ushort)0xf1a5,'\uf1a5');
			EncodeTable.Add((ushort)0xf1a6,'\uf1a6');
			EncodeTable.Add((ushort)0xf1a7,'\uf1a7');
			EncodeTable.Add((ushort)0xf1a8,'\uf1a8');
			EncodeTable.Add((ushort)0xf1a9,'\uf1a9');
			EncodeTable.Add((ushort)0xf1aa,'\uf1aa');
			EncodeTable.Add((ushort)0xf1ab,'\uf1ab');
			EncodeTable.Add((ushort)0xf1ac,'\uf1ac');
			EncodeTable.Add((ushort)0xf1ad,'\uf1ad');
			EncodeTable.Add((ushort)0xf1ae,'\uf1ae');
			EncodeTable.Add((ushort)0xf1af,'\uf1af');
			EncodeTable.Add((ushort)0xf1b0,'\uf1b0');
			EncodeTable.Add((ushort)0xf1b1,'\uf1b1');
			EncodeTable.Add((ushort)0xf1b2,'\uf1b2');
			EncodeTable.Add((ushort)0xf1b3,'\uf1b3');
			EncodeTable.Add((ushort)0xf1b4,'\uf1b4');
			EncodeTable.Add((ushort)0xf1b5,'\uf1b5');
			EncodeTable.Add((ushort)0xf1b6,'\uf1b6');
			EncodeTable.Add((ushort)0xf1b7,'\uf1b7');
			EncodeTable.Add((ushort)0xf1b8,'\uf1b8');
			EncodeTable.Add((ushort)0xf1b9,'\uf1b9');
			EncodeTable.Add((ushort)0xf1ba,'\uf1ba');
			EncodeTable.Add((ushort)0xf1bb,'\uf1bb');
			EncodeTable.Add((ushort)0xf1bc,'\uf1bc');
			EncodeTable.Add((ushort)0xf1bd,'\uf1bd');
			EncodeTable.Add((ushort)0xf1be,'\uf1be');
			EncodeTable.Add((ushort)0xf1bf,'\uf1bf');
			EncodeTable.Add((ushort)0xf1c0,'\uf1c0');
			EncodeTable.Add((ushort)0xf1c1,'\uf1c1');
			EncodeTable.Add((ushort)0xf1c2,'\uf1c2');
			EncodeTable.Add((ushort)0xf1c3,'\uf1c3');
			EncodeTable.Add((ushort)0xf1c4,'\uf1c4');
			EncodeTable.Add((ushort)0xf1c5,'\uf1c5');
			EncodeTable.Add((ushort)0xf1c6,'\uf1c6');
			EncodeTable.Add((ushort)0xf1c7,'\uf1c7');
			EncodeTable.Add((ushort)0xf1c8,'\uf1c8');
			EncodeTable.Add((ushort)0xf1c9,'\uf1c9');
			EncodeTable.Add((ushort)0xf1ca,'\uf1ca');
			EncodeTable.Add((ushort)0xf1cb,'\uf1cb');
			EncodeTable.Add((ushort)0xf1cc,'\uf1cc');
			EncodeTable.Add((ushort)0xf1cd,'\uf1cd');
			EncodeTable.Add((ushort)0xf1ce,'\uf1ce');
			EncodeTable.Add((ushort)0xf1cf,'\uf1cf');
			EncodeTable.Add((ushort)0xf1d0,'\uf1d0');
			EncodeTable.Add((ushort)0xf1d1,'\uf1d1');
			EncodeTable.Add((ushort)0xf1d2,'\uf1d2');
			EncodeTable.Add((ushort)0xf1d3,'\uf1d3');
			EncodeTable.Add((ushort)0xf1d4,'\uf1d4');
			EncodeTable.Add((ushort)0xf1d5,'\uf1d5');
			EncodeTable.Add((ushort)0xf1d6,'\uf1d6');
			EncodeTable.Add((ushort)0xf1d7,'\uf1d7');
			EncodeTable.Add((ushort)0xf1d8,'\uf1d8');
			EncodeTable.Add((ushort)0xf1d9,'\uf1d9');
			EncodeTable.Add((ushort)0xf1da,'\uf1da');
			EncodeTable.Add((ushort)0xf1db,'\uf1db');
			EncodeTable.Add((ushort)0xf1dc,'\uf1dc');
			EncodeTable.Add((ushort)0xf1dd,'\uf1dd');
			EncodeTable.Add((ushort)0xf1de,'\uf1de');
			EncodeTable.Add((ushort)0xf1df,'\uf1df');
			EncodeTable.Add((ushort)0xf1e0,'\uf1e0');
			EncodeTable.Add((ushort)0xf1e1,'\uf1e1');
			EncodeTable.Add((ushort)0xf1e2,'\uf1e2');
			EncodeTable.Add((ushort)0xf1e3,'\uf1e3');
			EncodeTable.Add((ushort)0xf1e4,'\uf1e4');
			EncodeTable.Add((ushort)0xf1e5,'\uf1e5');
			EncodeTable.Add((ushort)0xf1e6,'\uf1e6');
			EncodeTable.Add((ushort)0xf1e7,'\uf1e7');
			EncodeTable.Add((ushort)0xf1e8,'\uf1e8');
			EncodeTable.Add((ushort)0xf1e9,'\uf1e9');
			EncodeTable.Add((ushort)0xf1ea,'\uf1ea');
			EncodeTable.Add((ushort)0xf1eb,'\uf1eb');
			EncodeTable.Add((ushort)0xf1ec,'\uf1ec');
			EncodeTable.Add((ushort)0xf1ed,'\uf1ed');
			EncodeTable.Add((ushort)0xf1ee,'\uf1ee');
			EncodeTable.Add((ushort)0xf1ef,'\uf1ef');
			EncodeTable.Add((ushort)0xf1f0,'\uf1f0');
			EncodeTable.Add((ushort)0xf1f1,'\uf1f1');
			EncodeTable.Add((ushort)0xf1f2,'\uf1f2');
			EncodeTable.Add((ushort)0xf1f3,'\uf1f3');
			EncodeTable.Add((ushort)0xf1f4,'\uf1f4');
			EncodeTable.Add((ushort)0xf1f5,'\uf1f5');
			EncodeTable.Add((ushort)0xf1f6,'\uf1f6');
			EncodeTable.Add((ushort)0xf1f7,'\uf1f7');
			EncodeTable.Add((ushort)0xf1f8,'\uf1f8');
			EncodeTable.Add((ushort)0xf1f9,'\uf1f9');
			EncodeTable.Add((ushort)0xf1fa,'\uf1fa');
			EncodeTable.Add((ushort)0xf1fb,'\uf1fb');
			EncodeTable.Add((ushort)0xf1fc,'\uf1fc');
			EncodeTable.Add((ushort)0xf1fd,'\uf1fd');
			EncodeTable.Add((ushort)0xf1fe,'\uf1fe');
			EncodeTable.Add((ushort)0xf1ff,'\uf1ff');
			// From here the private-use characters no longer equal their codes: 0xF220 decodes to
			// U+F201, and U+F220 is the character for code 0xF657. Adding entries by assuming code
			// equals character value would therefore collide with existing characters.
			EncodeTable.Add((ushort)0xf220,'\uf201');
			EncodeTable.Add((ushort)0xf221,'\uf202');
			EncodeTable.Add((ushort)0xf222,'\uf203');
			EncodeTable.Add((ushort)0xf223,'\uf204');
			EncodeTable.Add((ushort)0xf224,'\uf205');
			EncodeTable.Add((ushort)0xf225,'\uf206');
			EncodeTable.Add((ushort)0xf226,'\uf207');
			EncodeTable.Add((ushort)0xf227,'\uf208');
			// The 0xF640 run continues the same private-use sequence: U+F209 follows U+F208 with
			// no gap even though the codes jump from 0xF227 to 0xF640.
			EncodeTable.Add((ushort)0xf640,'\uf209');
			EncodeTable.Add((ushort)0xf641,'\uf20a');
			EncodeTable.Add((ushort)0xf642,'\uf20b');
			EncodeTable.Add((ushort)0xf643,'\uf20c');
			EncodeTable.Add((ushort)0xf644,'\uf20d');
			EncodeTable.Add((ushort)0xf645,'\uf20e');
			EncodeTable.Add((ushort)0xf646,'\uf20f');
			EncodeTable.Add((ushort)0xf647,'\uf210');
			EncodeTable.Add((ushort)0xf648,'\uf211');
			EncodeTable.Add((ushort)0xf649,'\uf212');
			EncodeTable.Add((ushort)0xf64a,'\uf213');
			EncodeTable.Add((ushort)0xf64b,'\uf214');
			EncodeTable.Add((ushort)0xf64c,'\uf215');
			EncodeTable.Add((ushort)0xf64d,'\uf216');
			EncodeTable.Add((ushort)0xf64e,'\uf217');
			EncodeTable.Add((ushort)0xf64f,'\uf218');
			EncodeTable.Add((ushort)0xf650,'\uf219');
			EncodeTable.Add((ushort)0xf651,'\uf21a');
			EncodeTable.Add((ushort)0xf652,'\uf21b');
			EncodeTable.Add((ushort)0xf653,'\uf21c');
			EncodeTable.Add((ushort)0xf654,'\uf21d');
			EncodeTable.Add((ushort)0xf655,'\uf21e');
			EncodeTable.Add((ushort)0xf656,'\uf21f');
			EncodeTable.Add((ushort)0xf657,'\uf220');
			EncodeTable.Add((ushort)0xf658,'\uf221');
			EncodeTable.Add((ushort)0xf659,'\uf222');
			EncodeTable.Add((ushort)0xf65a,'\uf223');
			EncodeTable.Add((ushort)0xf65b,'\uf224');
			EncodeTable.Add((ushort)0xf65c,'\uf225');
			EncodeTable.Add((ushort)0xf65d,'\uf226');
			EncodeTable.Add((ushort)0xf65e,'\uf227');
			EncodeTable.Add((ushort)0xf65f,'\uf228');
			EncodeTable.Add((ushort)0xf660,'\uf229');
			EncodeTable.Add((ushort)0xf661,'\uf22a');
			EncodeTable.Add((ushort)0xf662,'\uf22b');
			EncodeTable.Add((ushort)0xf663,'\uf22c');
			EncodeTable.Add((ushort)0xf664,'\uf22d');
			EncodeTable.Add((ushort)0xf665,'\uf22e');
			EncodeTable.Add((ushort)0xf666,'\uf22f');
			EncodeTable.Add((ushort)0xf667,'\uf230');
			EncodeTable.Add((ushort)0xf668,'\uf231');
			EncodeTable.Add((ushort)0xf669,'\uf232');
			EncodeTable.Add((ushort)0xf66a,'\uf233');
			EncodeTable.Add((ushort)0xf66b,'\uf234');
			EncodeTable.Add((ushort)0xf66c,'\uf235');
			EncodeTable.Add((ushort)0xf66d,'\uf236');
			EncodeTable.Add((ushort)0xf66e,'\uf237');
			EncodeTable.Add((ushort)0xf66f,'\uf238');
			EncodeTable.Add((ushort)0xf670,'\uf239');
			EncodeTable.Add((ushort)0xf671,'\uf23a');
			// Accented Latin capitals start at 0xF340 and their lowercase forms sit 0x20 higher,
			// so 'É' is 0xF346 and 'é' is 0xF366. 0xF35A and 0xF35D are unused, and '£', '€' and
			// 'ß' have no case partner.
			EncodeTable.Add((ushort)0xf340,'À');
			EncodeTable.Add((ushort)0xf341,'Á');
			EncodeTable.Add((ushort)0xf342,'Â');
			EncodeTable.Add((ushort)0xf343,'Ã');
			EncodeTable.Add((ushort)0xf344,'Ä');
			EncodeTable.Add((ushort)0xf345,'È');
			EncodeTable.Add((ushort)0xf346,'É');
			EncodeTable.Add((ushort)0xf347,'Ê');
			EncodeTable.Add((ushort)0xf348,'Ë');
			EncodeTable.Add((ushort)0xf349,'Ì');
			EncodeTable.Add((ushort)0xf34a,'Í');
			EncodeTable.Add((ushort)0xf34b,'Î');
			EncodeTable.Add((ushort)0xf34c,'Ï');
			EncodeTable.Add((ushort)0xf34d,'Ò');
			EncodeTable.Add((ushort)0xf34e,'Ó');
			EncodeTable.Add((ushort)0xf34f,'Ô');
			EncodeTable.Add((ushort)0xf350,'Õ');
			EncodeTable.Add((ushort)0xf351,'Ö');
			EncodeTable.Add((ushort)0xf352,'Ù');
			EncodeTable.Add((ushort)0xf353,'Ú');
			EncodeTable.Add((ushort)0xf354,'Û');
			EncodeTable.Add((ushort)0xf355,'Ü');
			EncodeTable.Add((ushort)0xf356,'Æ');
			EncodeTable.Add((ushort)0xf357,'Ç');
			EncodeTable.Add((ushort)0xf358,'Ñ');
			EncodeTable.Add((ushort)0xf359,'Œ');
			EncodeTable.Add((ushort)0xf35b,'Å');
			EncodeTable.Add((ushort)0xf35c,'Ø');
			EncodeTable.Add((ushort)0xf35e,'£');
			EncodeTable.Add((ushort)0xf35f,'€');
			EncodeTable.Add((ushort)0xf360,'à');
			EncodeTable.Add((ushort)0xf361,'á');
			EncodeTable.Add((ushort)0xf362,'â');
			EncodeTable.Add((ushort)0xf363,'ã');
			EncodeTable.Add((ushort)0xf364,'ä');
			EncodeTable.Add((ushort)0xf365,'è');
			EncodeTable.Add((ushort)0xf366,'é');
			EncodeTable.Add((ushort)0xf367,'ê');
			EncodeTable.Add((ushort)0xf368,'ë');
			EncodeTable.Add((ushort)0xf369,'ì');
			EncodeTable.Add((ushort)0xf36a,'í');
			EncodeTable.Add((ushort)0xf36b,'î');
			EncodeTable.Add((ushort)0xf36c,'ï');
			EncodeTable.Add((ushort)0xf36d,'ò');
			EncodeTable.Add((ushort)0xf36e,'ó');
			EncodeTable.Add((ushort)0xf36f,'ô');
			EncodeTable.Add((ushort)0xf370,'õ');
			EncodeTable.Add((ushort)0xf371,'ö');
			EncodeTable.Add((ushort)0xf372,'ù');
			EncodeTable.Add((ushort)0xf373,'ú');
			EncodeTable.Add((ushort)0xf374,'û');
			EncodeTable.Add((ushort)0xf375,'ü');
			EncodeTable.Add((ushort)0xf376,'æ');
			EncodeTable.Add((ushort)0xf377,'ç');
			EncodeTable.Add((ushort)0xf378,'ñ');
			EncodeTable.Add((ushort)0xf379,'œ');
			EncodeTable.Add((ushort)0xf37a,'ß');
			EncodeTable.Add((ushort)0xf37b,'å');
			EncodeTable.Add((ushort)0xf37c,'ø');
			// Further Latin capitals start at 0xF380, with matching lowercase mostly 0x20 higher,
			// so 'Ğ' is 0xF382 and 'ğ' is 0xF3A2.
			EncodeTable.Add((ushort)0xf380,'İ');
			EncodeTable.Add((ushort)0xf381,'І');
			EncodeTable.Add((ushort)0xf382,'Ğ');
			EncodeTable.Add((ushort)0xf383,'Ş');
			EncodeTable.Add((ushort)0xf384,'Ů');
			EncodeTable.Add((ushort)0xf385,'Ý');
			EncodeTable.Add((ushort)0xf386,'Č');
			EncodeTable.Add((ushort)0xf387,'Ď');
			EncodeTable.Add((ushort)0xf388,'Ě');
			EncodeTable.Add((ushort)0xf389,'Ň');
			EncodeTable.Add((ushort)0xf38a,'Ř');
			EncodeTable.Add((ushort)0xf38b,'Š');
			EncodeTable.Add((ushort)0xf38c,'Ť');
			EncodeTable.Add((ushort)0xf38d,'Ž');
			EncodeTable.Add((ushort)0xf38e,'Ą');
			EncodeTable.Add((ushort)0xf38f,'Ć');
			EncodeTable.Add((ushort)0xf390,'Ę');
			EncodeTable.Add((ushort)0xf391,'Ł');
			EncodeTable.Add((ushort)0xf392,'Ń');
			EncodeTable.Add((ushort)0xf393,'Ś');
			EncodeTable.Add((ushort)0xf394,'Ź');
			EncodeTable.Add((ushort)0xf395,'Ż');
			EncodeTable.Add((ushort)0xf396,'Ĺ');
			EncodeTable.Add((ushort)0xf397,'Ľ');
			EncodeTable.Add((ushort)0xf398,'Ŕ');
			EncodeTable.Add((ushort)0xf3a0,'і');
			EncodeTable.Add((ushort)0xf3a1,'ı');
			EncodeTable.Add((ushort)0xf3a2,'ğ');
			EncodeTable.Add((ushort)0xf3a3,'ş');
			EncodeTable.Add((ushort)0xf3a4,'ů');
			EncodeTable.Add((ushort)0xf3a5,'ý');
			EncodeTable.Add((ushort)0xf3a6,'č');
			EncodeTable.Add((ushort)0xf3a7,'ď');
			EncodeTable.Add((ushort)0xf3a8,'ě');
			EncodeTable.Add((ushort)0xf3a9,'ň');
			EncodeTable.Add((ushort)0xf3aa,'ř');
			EncodeTable.Add((ushort)0xf3ab,'š');
			EncodeTable.Add((ushort)0xf3ac,'ť');
			EncodeTable.Add((ushort)0xf3ad,'ž');
			EncodeTable.Add((ushort)0xf3ae,'ą');
			EncodeTable.Add((ushort)0xf3af,'ć');
			EncodeTable.Add((ushort)0xf3b0,'ę');
			EncodeTable.Add((ushort)0xf3b1,'ł');
			EncodeTable.Add((ushort)0xf3b2,'ń');
			EncodeTable.Add((ushort)0xf3b3,'ś');
			EncodeTable.Add((ushort)0xf3b4,'ź');
			EncodeTable.Add((ushort)0xf3b5,'ż');
			EncodeTable.Add((ushort)0xf3b6,'ĺ');
			EncodeTable.Add((ushort)0xf3b7,'ľ');
			EncodeTable.Add((ushort)0xf3b8,'ŕ');
			// These capitals and their lowercase forms are added after the main runs; the order of
			// Add calls only matters for which code DecodeTable keeps when a character repeats,
			// and none of these repeat.
			EncodeTable.Add((ushort)0xf399,'Đ');
			EncodeTable.Add((ushort)0xf39a,'Ő');
			EncodeTable.Add((ushort)0xf39b,'Ű');
			EncodeTable.Add((ushort)0xf3b9,'đ');
			EncodeTable.Add((ushort)0xf3ba,'ő');
			EncodeTable.Add((ushort)0xf3bb,'ű');
			// The first Greek capital is keyed 0xF2AC, outside the 0xF3C0 to 0xF3D6 run that holds
			// the other capitals; lowercase letters run from 0xF3DF, and final sigma further down
			// is also placed outside it, at 0xF29F.
			EncodeTable.Add((ushort)0xf2ac,'Α');
			EncodeTable.Add((ushort)0xf3c0,'Β');
			EncodeTable.Add((ushort)0xf3c1,'Γ');
			EncodeTable.Add((ushort)0xf3c2,'Δ');
			EncodeTable.Add((ushort)0xf3c3,'Ε');
			EncodeTable.Add((ushort)0xf3c4,'Ζ');
			EncodeTable.Add((ushort)0xf3c5,'Η');
			EncodeTable.Add((ushort)0xf3c6,'Θ');
			EncodeTable.Add((ushort)0xf3c7,'Ι');
			EncodeTable.Add((ushort)0xf3c8,'Κ');
			EncodeTable.Add((ushort)0xf3c9,'Λ');
			EncodeTable.Add((ushort)0xf3ca,'Μ');
			EncodeTable.Add((ushort)0xf3cb,'Ν');
			EncodeTable.Add((ushort)0xf3cc,'Ξ');
			EncodeTable.Add((ushort)0xf3cd,'Ο');
			EncodeTable.Add((ushort)0xf3ce,'Π');
			EncodeTable.Add((ushort)0xf3cf,'Ρ');
			EncodeTable.Add((ushort)0xf3d0,'Σ');
			EncodeTable.Add((ushort)0xf3d1,'Τ');
			EncodeTable.Add((ushort)0xf3d2,'Υ');
			EncodeTable.Add((ushort)0xf3d3,'Φ');
			EncodeTable.Add((ushort)0xf3d4,'Χ');
			EncodeTable.Add((ushort)0xf3d5,'Ψ');
			EncodeTable.Add((ushort)0xf3d6,'Ω');
			EncodeTable.Add((ushort)0xf3df,'α');
			EncodeTable.Add((ushort)0xf3e0,'β');
			EncodeTable.Add((ushort)0xf3e1,'γ');
			EncodeTable.Add((ushort)0xf3e2,'δ');
			EncodeTable.Add((ushort)0xf3e3,'ε');
			EncodeTable.Add((ushort)0xf3e4,'ζ');
			EncodeTable.Add((ushort)0xf3e5,'η');
			EncodeTable.Add((ushort)0xf3e6,'θ');
			EncodeTable.Add((ushort)0xf3e7,'ι');
			EncodeTable.Add((ushort)0xf3e8,'κ');
			EncodeTable.Add((ushort)0xf3e9,'λ');
			EncodeTable.Add((ushort)0xf3ea,'μ');
			EncodeTable.Add((ushort)0xf3eb,'ν');
			EncodeTable.Add((ushort)0xf3ec,'ξ');
			EncodeTable.Add((ushort)0xf3ed,'ο');
			EncodeTable.Add((ushort)0xf3ee,'π');
			EncodeTable.Add((ushort)0xf3ef,'ρ');
			EncodeTable.Add((ushort)0xf3f0,'σ');
			EncodeTable.Add((ushort)0xf3f1,'τ');
			EncodeTable.Add((ushort)0xf3f2,'υ');
			EncodeTable.Add((ushort)0xf3f3,'φ');
			EncodeTable.Add((ushort)0xf3f4,'χ');
			EncodeTable.Add((ushort)0xf3f5,'ψ');
			EncodeTable.Add((ushort)0xf3f6,'ω');
			EncodeTable.Add((ushort)0xf29f,'ς');
			// Cyrillic capitals occupy 0xF540 to 0xF560 and lowercase 0xF570 to 0xF591, skipping
			// 0xF57F, so 'н' is 0xF57E and 'о' is 0xF580; the extra letters with their lowercase
			// forms follow at 0xF561 and 0xF592.
			EncodeTable.Add((ushort)0xf540,'А');
			EncodeTable.Add((ushort)0xf541,'Б');
			EncodeTable.Add((ushort)0xf542,'В');
			EncodeTable.Add((ushort)0xf543,'Г');
			EncodeTable.Add((ushort)0xf544,'Д');
			EncodeTable.Add((ushort)0xf545,'Е');
			EncodeTable.Add((ushort)0xf546,'Ё');
			EncodeTable.Add((ushort)0xf547,'Ж');
			EncodeTable.Add((ushort)0xf548,'З');
			EncodeTable.Add((ushort)0xf549,'И');
			EncodeTable.Add((ushort)0xf54a,'Й');
			EncodeTable.Add((ushort)0xf54b,'К');
			EncodeTable.Add((ushort)0xf54c,'Л');
			EncodeTable.Add((ushort)0xf54d,'М');
			EncodeTable.Add((ushort)0xf54e,'Н');
			EncodeTable.Add((ushort)0xf54f,'О');
			EncodeTable.Add((ushort)0xf550,'П');
			EncodeTable.Add((ushort)0xf551,'Р');
			EncodeTable.Add((ushort)0xf552,'С');
			EncodeTable.Add((ushort)0xf553,'Т');
			EncodeTable.Add((ushort)0xf554,'У');
			EncodeTable.Add((ushort)0xf555,'Ф');
			EncodeTable.Add((ushort)0xf556,'Х');
			EncodeTable.Add((ushort)0xf557,'Ц');
			EncodeTable.Add((ushort)0xf558,'Ч');
			EncodeTable.Add((ushort)0xf559,'Ш');
			EncodeTable.Add((ushort)0xf55a,'Щ');
			EncodeTable.Add((ushort)0xf55b,'Ъ');
			EncodeTable.Add((ushort)0xf55c,'Ы');
			EncodeTable.Add((ushort)0xf55d,'Ь');
			EncodeTable.Add((ushort)0xf55e,'Э');
			EncodeTable.Add((ushort)0xf55f,'Ю');
			EncodeTable.Add((ushort)0xf560,'Я');
			EncodeTable.Add((ushort)0xf570,'а');
			EncodeTable.Add((ushort)0xf571,'б');
			EncodeTable.Add((ushort)0xf572,'в');
			EncodeTable.Add((ushort)0xf573,'г');
			EncodeTable.Add((ushort)0xf574,'д');
			EncodeTable.Add((ushort)0xf575,'е');
			EncodeTable.Add((ushort)0xf576,'ё');
			EncodeTable.Add((ushort)0xf577,'ж');
			EncodeTable.Add((ushort)0xf578,'з');
			EncodeTable.Add((ushort)0xf579,'и');
			EncodeTable.Add((ushort)0xf57a,'й');
			EncodeTable.Add((ushort)0xf57b,'к');
			EncodeTable.Add((ushort)0xf57c,'л');
			EncodeTable.Add((ushort)0xf57d,'м');
			EncodeTable.Add((ushort)0xf57e,'н');
			EncodeTable.Add((ushort)0xf580,'о');
			EncodeTable.Add((ushort)0xf581,'п');
			EncodeTable.Add((ushort)0xf582,'р');
			EncodeTable.Add((ushort)0xf583,'с');
			EncodeTable.Add((ushort)0xf584,'т');
			EncodeTable.Add((ushort)0xf585,'у');
			EncodeTable.Add((ushort)0xf586,'ф');
			EncodeTable.Add((ushort)0xf587,'х');
			EncodeTable.Add((ushort)0xf588,'ц');
			EncodeTable.Add((ushort)0xf589,'ч');
			EncodeTable.Add((ushort)0xf58a,'ш');
			EncodeTable.Add((ushort)0xf58b,'щ');
			EncodeTable.Add((ushort)0xf58c,'ъ');
			EncodeTable.Add((ushort)0xf58d,'ы');
			EncodeTable.Add((ushort)0xf58e,'ь');
			EncodeTable.Add((ushort)0xf58f,'э');
			EncodeTable.Add((ushort)0xf590,'ю');
			EncodeTable.Add((ushort)0xf591,'я');
			EncodeTable.Add((ushort)0xf561,'Ђ');
			EncodeTable.Add((ushort)0xf562,'Ј');
			EncodeTable.Add((ushort)0xf563,'Љ');
			EncodeTable.Add((ushort)0xf564,'Њ');
			EncodeTable.Add((ushort)0xf565,'Ћ');
			EncodeTable.Add((ushort)0xf566,'Џ');
			EncodeTable.Add((ushort)0xf592,'ђ');
			EncodeTable.Add((ushort)0xf593,'ј');
			EncodeTable.Add((ushort)0xf594,'љ');
			EncodeTable.Add((ushort)0xf595,'њ');
			EncodeTable.Add((ushort)0xf596,'ћ');
			EncodeTable.Add((ushort)0xf597,'џ');
			// Arabic letters appear both in base form and as separate initial, medial and final
			// presentation forms, each with its own code: for example 0xF442 to 0xF445 are one
			// letter in four shapes. Encoding does no shaping, so the input must already contain
			// the exact form wanted.
			EncodeTable.Add((ushort)0xf440,'ا');
			EncodeTable.Add((ushort)0xf441,'ﺎ');
			EncodeTable.Add((ushort)0xf442,'ب');
			EncodeTable.Add((ushort)0xf443,'ﺑ');
			EncodeTable.Add((ushort)0xf444,'ﺒ');
			EncodeTable.Add((ushort)0xf445,'ﺐ');
			EncodeTable.Add((ushort)0xf446,'ت');
			EncodeTable.Add((ushort)0xf447,'ﺗ');
			EncodeTable.Add((ushort)0xf448,'ﺘ');
			EncodeTable.Add((ushort)0xf449,'ﺖ');
			EncodeTable.Add((ushort)0xf44a,'ث');
			EncodeTable.Add((ushort)0xf44b,'ﺛ');
			EncodeTable.Add((ushort)0xf44c,'ﺜ');
			EncodeTable.Add((ushort)0xf44d,'ﺚ');
			EncodeTable.Add((ushort)0xf44e,'ج');
			EncodeTable.Add((ushort)0xf44f,'ﺟ');
			EncodeTable.Add((ushort)0xf450,'ﺠ');
			EncodeTable.Add((ushort)0xf451,'ﺞ');
			EncodeTable.Add((ushort)0xf452,'ح');
			EncodeTable.Add((ushort)0xf453,'ﺣ');
			EncodeTable.Add((ushort)0xf454,'ﺤ');
			EncodeTable.Add((ushort)0xf455,'ﺢ');
			EncodeTable.Add((ushort)0xf456,'خ');
			EncodeTable.Add((ushort)0xf457,'ﺧ');
			EncodeTable.Add((ushort)0xf458,'ﺨ');
			EncodeTable.Add((ushort)0xf459,'ﺦ');
			EncodeTable.Add((ushort)0xf45a,'د');
			EncodeTable.Add((ushort)0xf45b,'ﺪ');
			EncodeTable.Add((ushort)0xf45c,'ذ');
			EncodeTable.Add((ushort)0xf45d,'ﺬ');
			EncodeTable.Add((ushort)0xf45e,'ر');
			EncodeTable.Add((ushort)0xf45f,'ﺮ');
			EncodeTable.Add((ushort)0xf460,'ز');
			EncodeTable.Add((ushort)0xf461,'ﺰ');
			EncodeTable.Add((ushort)0xf462,'س');
			EncodeTable.Add((ushort)0xf463,'ﺳ');
			EncodeTable.Add((ushort)0xf464,'ﺴ');
			EncodeTable.Add((ushort)0xf465,'ﺲ');
			EncodeTable.Add((ushort)0xf466,'ش');
			EncodeTable.Add((ushort)0xf467,'ﺷ');
			EncodeTable.Add((ushort)0xf468,'ﺸ');
			EncodeTable.Add((ushort)0xf469,'ﺶ');
			EncodeTable.Add((ushort)0xf46a,'ص');
			EncodeTable.Add((ushort)0xf46b,'ﺻ');
			EncodeTable.Add((ushort)0xf46c,'ﺼ');
			EncodeTable.Add((ushort)0xf46d,'ﺺ');
			EncodeTable.Add((ushort)0xf46e,'ض');
			EncodeTable.Add((ushort)0xf46f,'ﺿ');
			EncodeTable.Add((ushort)0xf470,'ﻀ');
			EncodeTable.Add((ushort)0xf471,'ﺾ');
			EncodeTable.Add((ushort)0xf472,'ط');
			EncodeTable.Add((ushort)0xf473,'ﻃ');
			EncodeTable.Add((ushort)0xf474,'ﻄ');
			EncodeTable.Add((ushort)0xf475,'ﻂ');
			EncodeTable.Add((ushort)0xf476,'ظ');
			EncodeTable.Add((ushort)0xf477,'ﻇ');
			EncodeTable.Add((ushort)0xf478,'ﻈ');
			EncodeTable.Add((ushort)0xf479,'ﻆ');
			EncodeTable.Add((ushort)0xf47a,'ع');
			EncodeTable.Add((ushort)0xf47b,'ﻋ');
			EncodeTable.Add((ushort)0xf47c,'ﻌ');
			EncodeTable.Add((ushort)0xf47d,'ﻊ');
			EncodeTable.Add((ushort)0xf47e,'غ');
			EncodeTable.Add((ushort)0xf47f,'ﻏ');
			EncodeTable.Add((ushort)0xf480,'ﻐ');
			EncodeTable.Add((ushort)0xf481,'ﻎ');
			EncodeTable.Add((ushort)0xf482,'ف');
			EncodeTable.Add((ushort)0xf483,'ﻓ');
			EncodeTable.Add((ushort)0xf484,'ﻔ');
			EncodeTable.Add((ushort)0xf485,'ﻒ');
			EncodeTable.Add((ushort)0xf486,'ق');
			EncodeTable.Add((ushort)0xf487,'ﻗ');
			EncodeTable.Add((ushort)0xf488,'ﻘ');
			EncodeTable.Add((ushort)0xf489,'ﻖ');
			EncodeTable.Add((ushort)0xf48a,'ك');
			EncodeTable.Add((ushort)0xf48b,'ﻛ');
			EncodeTable.Add((ushort)0xf48c,'ﻜ');
			EncodeTable.Add((ushort)0xf48d,'ﻚ');
			EncodeTable.Add((ushort)0xf48e,'ل');
			EncodeTable.Add((ushort)0xf48f,'ﻟ');
			EncodeTable.Add((ushort)0xf490,'ﻠ');
			EncodeTable.Add((ushort)0xf491,'ﻞ');
			EncodeTable.Add((ushort)0xf492,'م');
			EncodeTable.Add((ushort)0xf493,'ﻣ');
			EncodeTable.Add((ushort)0xf494,'ﻤ');
			EncodeTable.Add((ushort)0xf495,'ﻢ');
			EncodeTable.Add((ushort)0xf496,'ن');
			EncodeTable.Add((ushort)0xf497,'ﻧ');
			EncodeTable.Add((ushort)0xf498,'ﻨ');
			EncodeTable.Add((ushort)0xf499,'ﻦ');
			EncodeTable.Add((ushort)0xf49a,'ه');
			EncodeTable.Add((ushort)0xf49b,'ﻫ');
			EncodeTable.Add((ushort)0xf49c,'ﻬ');
			EncodeTable.Add((ushort)0xf49d,'ﻪ');
			EncodeTable.Add((ushort)0xf49e,'و');
			EncodeTable.Add((ushort)0xf49f,'ﻮ');
			EncodeTable.Add((ushort)0xf4a0,'ي');
			EncodeTable.Add((ushort)0xf4a1,'ﻳ');
			EncodeTable.Add((ushort)0xf4a2,'ﻴ');
			EncodeTable.Add((ushort)0xf4a3,'ﻲ');
			// Lam-alef ligatures are single characters with single codes here, at 0xF4A4, 0xF4A5
			// and 0xF4B3 to 0xF4B8, so a lam followed by a separate alef encodes as two codes, not
			// as the ligature.
			EncodeTable.Add((ushort)0xf4a4,'ﻻ');
			EncodeTable.Add((ushort)0xf4a5,'ﻼ');
			EncodeTable.Add((ushort)0xf4a6,'ة');
			EncodeTable.Add((ushort)0xf4a7,'ﺔ');
			EncodeTable.Add((ushort)0xf4a8,'ى');
			EncodeTable.Add((ushort)0xf4a9,'ﻰ');
			EncodeTable.Add((ushort)0xf4aa,'ء');
			EncodeTable.Add((ushort)0xf4ab,'أ');
			EncodeTable.Add((ushort)0xf4ac,'ﺄ');
			EncodeTable.Add((ushort)0xf4ad,'إ');
			EncodeTable.Add((ushort)0xf4ae,'ﺈ');
			EncodeTable.Add((ushort)0xf4af,'آ');
			EncodeTable.Add((ushort)0xf4b0,'ﺂ');
			EncodeTable.Add((ushort)0xf4b1,'ؤ');
			EncodeTable.Add((ushort)0xf4b2,'ﺆ');
			EncodeTable.Add((ushort)0xf4b3,'ﻷ');
			EncodeTable.Add((ushort)0xf4b4,'ﻸ');
			EncodeTable.Add((ushort)0xf4b5,'ﻹ');
			EncodeTable.Add((ushort)0xf4b6,'ﻺ');
			EncodeTable.Add((ushort)0xf4b7,'ﻵ');
			EncodeTable.Add((ushort)0xf4b8,'ﻶ');
			EncodeTable.Add((ushort)0xf4b9,'ئ');
			EncodeTable.Add((ushort)0xf4ba,'ﺋ');
			EncodeTable.Add((ushort)0xf4bb,'ﺌ');
			EncodeTable.Add((ushort)0xf4bc,'ﺊ');
			// Arabic-Indic digits one to nine take 0xF4BE to 0xF4C6; zero is keyed 0xF4BD and is
			// added last, which changes nothing because lookups do not depend on insertion order
			// here.
			EncodeTable.Add((ushort)0xf4be,'١');
			EncodeTable.Add((ushort)0xf4bf,'٢');
			EncodeTable.Add((ushort)0xf4c0,'٣');
			EncodeTable.Add((ushort)0xf4c1,'٤');
			EncodeTable.Add((ushort)0xf4c2,'٥');
			EncodeTable.Add((ushort)0xf4c3,'٦');
			EncodeTable.Add((ushort)0xf4c4,'٧');
			EncodeTable.Add((ushort)0xf4c5,'٨');
			EncodeTable.Add((ushort)0xf4c6,'٩');
			EncodeTable.Add((ushort)0xf4bd,'٠');
            #region----Create Decode DIC----

            // Builds the character-to-code map by inverting EncodeTable. Characters that occur
            // under several codes, such as '␣' or '期', would otherwise make Add throw, so only the
            // first pair seen during enumeration is kept and later codes for the same character
            // are skipped.
            foreach (KeyValuePair<ushort, char> decodeChar in EncodeTable)
            {
                // Without the ContainsKey guard, the duplicate characters in EncodeTable would
                // make Add throw ArgumentException inside the static constructor, and the class
                // could not be initialised at all.
                if (!DecodeTable.ContainsKey(decodeChar.Value)) DecodeTable.Add(decodeChar.Value, decodeChar.Key);
            }

            #endregion

            #region ----Create ExclusiveCharactersDictionary----

            // 特殊文字辞書の作成
            ExclusiveCharactersDictionary.Add('￥', new ushort[] { 0xf040 });
            // Single-character leaves map a character straight to a one-element code array. These
            // characters each occur once in EncodeTable, so they yield the same code the
            // DecodeTable fallback would, and matching stops immediately.
            ExclusiveCharactersDictionary.Add('円', new ushort[] { 0xf041 });
            ExclusiveCharactersDictionary.Add('ｇ', new ushort[] { 0xf042 });
            ExclusiveCharactersDictionary.Add('年', new ushort[] { 0xf043 });
            ExclusiveCharactersDictionary.Add('月', new ushort[] { 0xf044 });
            ExclusiveCharactersDictionary.Add('日', new ushort[] { 0xf045 });

            // Multi-character phrases are nested dictionaries with one level per character, ending
            // in a code array with exactly one code per character of the path. '製','␣','造' gives
            // 0xF046, 0xF047 and 0xF048. That one-to-one length keeps output at two bytes per
            // input character, and the '␣' inside the phrase is what selects 0xF047 rather than
            // the code DecodeTable keeps for '␣'.
            ExclusiveCharactersDictionary.Add('製', new Dictionary<char, object> { { '␣', new Dictionary<char, object> { { '造', new ushort[] { 0xf046, 0xf047, 0xf048 } } } } });
            ExclusiveCharactersDictionary.Add('賞', new Dictionary<char, object> { { '␣', new Dictionary<char, object> { { '味', new ushort[] { 0xf049, 0xf04a, 0xf04b } } } } });
            ExclusiveCharactersDictionary.Add('使', new Dictionary<char, object> { { '␣', new Dictionary<char, object> { { '用', new ushort[] { 0xf04c, 0xf04d, 0xf04e } } } } });
            ExclusiveCharactersDictionary.Add('有', new Dictionary<char, object> { { '␣', new Dictionary<char, object> { { '効', new ushort[] { 0xf04f, 0xf050, 0xf051 } } } } });
            // '保' branches after the shared '保␣' prefix: '保␣証' gives 0xF052 to 0xF054, and '保␣持'
            // gives 0xF070 to 0xF072. A '保' followed by anything else falls back to the single
            // code from DecodeTable.
            ExclusiveCharactersDictionary.Add('保', new Dictionary<char, object> { { '␣', new Dictionary<char, object> { { '証', new ushort[] { 0xf052, 0xf053, 0xf054 } }, { '持', new ushort[] { 0xf070, 0xf071, 0xf072 } } } } });
            // '期' also branches: '期␣限' gives 0xF055 to 0xF057, and '期␣間' gives 0xF058 to 0xF05A.
            ExclusiveCharactersDictionary.Add('期', new Dictionary<char, object> { { '␣', new Dictionary<char, object> { { '限', new ushort[] { 0xf055, 0xf056, 0xf057 } }, { '間', new ushort[] { 0xf058, 0xf059, 0xf05a } } } } });
            ExclusiveCharactersDictionary.Add('以', new Dictionary<char, object> { { '␣', new Dictionary<char, object> { { '内', new ushort[] { 0xf05b, 0xf05c, 0xf05d } } } } });
            ExclusiveCharactersDictionary.Add('迄', new ushort[] { 0xf05e });
            // This phrase is only two characters long, so the code array sits directly under '␣'
            // instead of in a further dictionary; its two codes match the two characters consumed.
            ExclusiveCharactersDictionary.Add('個', new Dictionary<char, object> { { '␣', new ushort[] { 0xf05f, 0xf060 } } });
            ExclusiveCharactersDictionary.Add('番', new Dictionary<char, object> { { '␣', new Dictionary<char, object> { { '号', new ushort[] { 0xf061, 0xf062, 0xf063 } } } } });
            // '出' branches into '出␣荷', giving 0xF064 to 0xF066, and '出␣庫', giving 0xF067 to
            // 0xF069.
            ExclusiveCharactersDictionary.Add('出', new Dictionary<char, object> { { '␣', new Dictionary<char, object> { { '荷', new ushort[] { 0xf064, 0xf065, 0xf066 } }, { '庫', new ushort[] { 0xf067, 0xf068, 0xf069 } } } } });
            ExclusiveCharactersDictionary.Add('包', new Dictionary<char, object> { { '␣', new Dictionary<char, object> { { '装', new ushort[] { 0xf06a, 0xf06b, 0xf06c } } } } });
            ExclusiveCharactersDictionary.Add('品', new Dictionary<char, object> { { '␣', new Dictionary<char, object> { { '質', new ushort[] { 0xf06d, 0xf06e, 0xf06f } } } } });
            ExclusiveCharactersDictionary.Add('消', new Dictionary<char, object> { { '␣', new Dictionary<char, object> { { '費', new ushort[] { 0xf073, 0xf074, 0xf075 } } } } });
            ExclusiveCharactersDictionary.Add('平', new Dictionary<char, object> { { '␣', new Dictionary<char, object> { { '成', new ushort[] { 0xf076, 0xf077, 0xf078 } } } } });
            // The deepest phrase has seven characters, '所固␣有記␣号', and yields seven codes from
            // 0xF079 to 0xF07F. If the text diverges at any level, only '所' is encoded on that
            // call, and the following characters are examined again from the root, so '有' there
            // may start its own '有␣効' match.
            ExclusiveCharactersDictionary.Add('所', new Dictionary<char, object> { { '固', new Dictionary<char, object> { { '␣', new Dictionary<char, object> { { '有', new Dictionary<char, object> { { '記', new Dictionary<char, object> { { '␣', new Dictionary<char, object> { { '号', new ushort[] { 0xf079, 0xf07a, 0xf07b, 0xf07c, 0xf07d, 0xf07e, 0xf07f } } } } } } } } } } } } });
            #endregion
        }

        #endregion

        #region Encodingから継承したメソッド

        #region ConvertCharsToBytes
        /// <summary>
        /// 文字列を文字コードに変換し結果をバイト配列へ挿入
        /// </summary>
        /// <param name="chars">変換する文字列</param>
        /// <param name="charIndex">オフセット</param>
        /// <param name="bytes">変換結果の挿入先のバイト配列</param>
        /// <param name="byteIndex">挿入先バイト配列のオフセット</param>
        /// <returns>変換した文字数</returns>
        private int ConvertCharsToBytes(Char[] chars, int charIndex, Byte[] bytes, int byteIndex)
        {
            // Encodes one position of the input and returns how many codes it wrote, which equals
            // the number of characters it consumed. It first walks the phrase trie from
            // chars[charIndex]; if a complete phrase is reached it emits that phrase's codes,
            // otherwise it emits the single code for chars[charIndex]. Each code is written as two
            // bytes at byteIndex onward, so the caller must leave room for two bytes per consumed
            // character.
            var execCode = (UInt16)0x00;
            // Counts the codes written. GetBytes uses this count both to advance its byte
            // position, at two per code, and to skip the characters already consumed by a phrase.
            var count = 0;
            // A separate cursor walks forward through the characters while descending the trie,
            // leaving charIndex pointing at the first character for the single-character fallback.
            var start = charIndex;

            // Set only when a full phrase has been matched and written; when it stays false,
            // nothing has been written yet and the fallback runs.
            var isUseCommand = false;
            // Each call starts matching from the root of the trie, so matching never continues
            // from a previous call.
            var appendDic = ExclusiveCharactersDictionary;

            // Matching stops at the end of the array or as soon as the current character is not a
            // key at the current level. GetBytes passes an array truncated at the end of the
            // requested range, so a phrase cut off by that boundary is not matched.
            while (start < chars.Length && appendDic.ContainsKey(chars[start]))
            {
                // An inner node: descend one level and consume the character. A value that is
                // neither a code array nor a Dictionary<char, object> would throw
                // InvalidCastException at this cast.
                if (!(appendDic[chars[start]] is UInt16[]))
                {
                    appendDic = (Dictionary<char, object>)appendDic[chars[start]];
                    start++;
                    continue;
                }

                // A leaf has been reached, so every code of the phrase is written, each taking two
                // bytes.
                foreach (UInt16 code in (UInt16[])appendDic[chars[start]])
                {
                    execCode = code;
                    // High byte first, then low byte: code 0xF046 becomes the bytes 0xF0 then
                    // 0x46, and code 0x41 becomes 0x00 then 0x41.
                    bytes[byteIndex] = (Byte)(execCode >> 8);
                    bytes[byteIndex + 1] = (Byte)(execCode & 0xFF);

                    byteIndex += 2;
                    count++;
                }

                // The whole phrase has been written; breaking here stops any further matching on
                // this call.
                isUseCommand = true;
                charIndex = start;
                break;
            }

            // Reached both when the first character is not in the trie and when a path was only
            // partly matched. For example, '有␣X' descends two levels, fails at 'X', and encodes
            // only '有' here; GetBytes then restarts at '␣'.
            if (!isUseCommand)
            {
                // GetIJPCode throws KeyNotFoundException for a character with no code. Neither
                // this method nor GetBytes catches it, so the exception reaches the caller of
                // GetBytes.
                execCode = GetIJPCode(chars[charIndex]);
                bytes[byteIndex] = (Byte)(execCode >> 8);
                bytes[byteIndex + 1] = (Byte)(execCode & 0xFF);

                byteIndex += 2;
                count++;
            }
            // Returns 1 for the fallback, or the length of the matched phrase's code array, for
            // example 3 for '製␣造'.
            return count;
        }

        #endregion
        
        #region  メソッド abstract
        /// <summary>
        /// 文字列をエンコードした場合のバイト数を算出します。
        /// </summary>
        /// <param name="chars">変換する文字</param>
        /// <param name="index">オフセット</param>
        /// <param name="count">変換する長さ</param>
        /// <returns>エンコードした場合のバイト数</returns>
        public override int GetByteCount(Char[] chars, int index, int count)
        {
            // チェック
            if (chars == null) throw new ArgumentNullException("chars が null 参照 (Visual Basic では Nothing) です。");
            // index must be 0 or inside the array, and count may not exceed the array length.
            // count is compared with the whole length, not with the length remaining after index.
            if (index < 0 || count < 0 || (index != 0 && chars.Length <= index) || count > chars.Length)
                throw new ArgumentOutOfRangeException(string.Format("index または count が 0 未満です。{0}または{0}index および count が chars 内の有効な範囲を示していません。", Environment.NewLine));

            // The result is exact, not an estimate: each character, alone or inside a phrase,
            // becomes exactly one two-byte code. Four characters give 8 bytes, and zero characters
            // give 0.
            var result = (int)((count) * 2);
            return result;
        }

        /// <summary>
        /// Encodes chars[charIndex] through chars[charIndex + charCount - 1] into bytes starting at
        /// byteIndex and returns the number of bytes written, which is twice charCount.
        /// </summary>
        public override int GetBytes(Char[] chars, int charIndex, int charCount, Byte[] bytes, int byteIndex)
        {
            // チェック
            if (chars == null || bytes == null) throw new ArgumentNullException("chars が null 参照 (Visual Basic では Nothing) です。");
            // charIndex must be 0 or inside chars, the range must fit in chars, and a positive
            // byteIndex must lie inside bytes. The size check that follows covers the case where
            // bytes lacks room.
            if (charIndex < 0 || charCount < 0 || (0 < charIndex && chars.Length <= charIndex) || (charCount > chars.Length - charIndex) || (0 < byteIndex && bytes.Length <= byteIndex))
                throw new ArgumentOutOfRangeException("charIndex、charCount、または byteIndex が 0 未満です。" +
                    "または charIndex および charCount が chars 内の有効な範囲を示していません。または byteIndex が sourceBytes の有効なインデックスではありません。");
            // Room is checked before any conversion: charCount 4 needs 8 bytes from byteIndex to
            // the end of the array, so bytes is left unchanged when it is too small.
            if (GetByteCount(chars, charIndex, charCount) > bytes.Length - byteIndex)
                throw new ArgumentException("sourceBytes には、byteIndex から配列の末尾までに十分なサイズがなく、結果のバイトを格納できません。");

            // 変換
            var convart = new Byte[GetByteCount(chars, charIndex, charCount)];
            // Write position inside the scratch buffer; it always advances by two bytes per code
            // written.
            var convartIndex = 0;
            // Holds the count returned for the current position and drives both the byte advance
            // and the character skip.
            var convartCount = 0;
            // The copy ends exactly at charIndex + charCount. The trie walk in ConvertCharsToBytes
            // stops at the end of its array, so this stops a phrase match from reading characters
            // beyond the requested range.
            var source = new Char[charIndex + charCount];
            // Copying from index 0 keeps the original indexes, so the loop can start at charIndex
            // directly; characters before charIndex are copied but never read.
            Array.Copy(chars, source, source.Length);
            // Each pass handles one encoding position, which may cover several characters when a
            // phrase matches.
            for (int count = charIndex; count < charIndex + charCount; count++)
            {
                // Returns how many characters were consumed here; each one produced exactly one
                // code.
                convartCount = this.ConvertCharsToBytes(source, count, convart, convartIndex);
                // Two bytes per code. For the text '製␣造A', the first call returns 3 and moves the
                // buffer position from 0 to 6.
                convartIndex += convartCount * 2;//byte数分プラス
                // Together with the loop increment, this advances by the number of characters
                // consumed. For '製␣造A', count goes from 0 to 2 here and then to 3, so 'A' is
                // encoded next, giving F0 46 F0 47 F0 48 00 41.
                count += convartCount - 1;//文字数分プラス
            }

            // The output array is only written after every character has converted, so an unmapped
            // character, which throws earlier, leaves bytes untouched.
            Array.Copy(convart, 0, bytes, byteIndex, convart.Length);
            // Equals twice charCount, matching GetByteCount.
            return convart.Length;
        }



        /// <summary>
        /// エンコード変換
        /// </summary>
        /// <param name="ijpcode">変換するコード</param>
        /// <returns>変換した文字</returns>
        protected static char GetChar(UInt16 ijpcode)
        {
            // Looks up a single code with the dictionary indexer, which throws
            // KeyNotFoundException for an undefined code; GetChars turns that into an
            // ArgumentException.
            return EncodeTable[ijpcode];
        }

        /// <summary>
        /// バイト配列をデコードした場合の文字数を算出します。
        /// </summary>
        /// <param name="bytes">変換するバイト配列</param>
        /// <param name="index">オフセット</param>
        /// <param name="count">変換する長さ</param>
        /// <returns>変換した文字数</returns>
        public override int GetCharCount(Byte[] bytes, int index, int count)
        {
            // Null is rejected before logging, because the log message reads bytes.Length.
            if (bytes == null) throw new ArgumentNullException();
            // Logs entry through WriteLog; within this class, GetCharCount is the only method that
            // logs.
            WriteLog(string.Format("Called IJPEncoding.GetCharCount ( sourceBytes={0}, index={1}, count={2} )", bytes.Length, index, count));

            // index must be 0 or inside the array, and index + count may not run past its end.
            if (0 > index || 0 > count || (0 < index && bytes.Length <= index) || count > bytes.Length - index)
                throw new ArgumentOutOfRangeException();

            var result = 0;
            // Counts steps of two, which rounds up for an odd count: 4 bytes give 2 characters, 5
            // give 3, and 0 give 0.
            for (int i = index; i < index + count; i += 2) result++;

            // Logs the computed character count on exit.
            WriteLog(string.Format("End IJPEncoding.GetCharCount ( charCount={0} ) ", result));
            return result;
        }

        /// <summary>
        /// バイト配列を文字列へ変換
        /// </summary>
        /// <param name="bytes">変換するバイト配列</param>
        /// <param name="byteIndex">オフセット</param>
        /// <param name="byteCount">変換するバイト数</param>
        /// <param name="chars">変換結果の挿入先の文字配列</param>
        /// <param name="charIndex">挿入先文字配列のオフセット</param>
        /// <returns>変換した文字数</returns>
        public override int GetChars(Byte[] bytes, int byteIndex, int byteCount, Char[] chars, int charIndex)
        {
            // チェック
            if (bytes == null || chars == null) throw new ArgumentNullException("sourceBytes が nullNothingnullptrnull 参照 (Visual Basic では Nothing) です。 または chars が nullNothingnullptrnull 参照 (Visual Basic では Nothing) です。");
            // byteIndex and a positive charIndex must lie inside their arrays, and the byte range
            // must fit in bytes. The space needed in chars is only checked after decoding, because
            // it depends on the result.
            if (0 > byteIndex || 0 > byteCount || 0 > charIndex || (0 < byteIndex && bytes.Length <= byteIndex) || (byteCount > bytes.Length - byteIndex) || (0 < charIndex && chars.Length <= charIndex))
                throw new ArgumentOutOfRangeException("byteIndex、byteCount、または charIndex が 0 未満です。" +
                    "または byteindex および byteCount が sourceBytes 内の有効な範囲を示していません。または charIndex が chars の有効なインデックスではありません。");

            // 変換
            var convart = new List<char>();
            // Reused for each pair of bytes and rebuilt from scratch on each pass.
            ushort ijpcode = 0x00;
            // Consumes the input two bytes at a time, one code per pair, with no phrase handling,
            // so each code decodes independently of its neighbours.
            for (int count = byteIndex; count < byteIndex + byteCount; count += 2)
            {
                // The first byte is the high byte: the pair 0x83, 0x41 becomes 0x83, then 0x8300
                // after the shift, then 0x8341, which decodes to 'ア'.
                ijpcode = bytes[count];
                ijpcode <<= 8;
                ijpcode += bytes[count + 1];
                // An undefined code surfaces as ArgumentException. Because results go into a list
                // first, nothing has been written to chars when this throws. Phrases decode
                // character by character, so 0xF046, 0xF047, 0xF048 give '製', '␣', '造'.
                try { convart.Add(GetChar(ijpcode)); }
                catch (KeyNotFoundException) { throw new ArgumentException(); }
            }

            // Room in chars is checked only after all codes have decoded, so a too-small chars
            // array, like an unknown code, leaves chars unchanged.
            if (convart.Count > chars.Length - charIndex) throw new ArgumentException("chars には、charIndex から配列の末尾までに十分なサイズがなく、結果の文字を格納できません。");
            // Copies the decoded characters into place at charIndex in one step.
            Array.Copy(convart.ToArray(), 0, chars, charIndex, convart.Count);
            // One character per pair of bytes consumed.
            return convart.Count;
        }

        /// <summary>
        /// エンコード逆引き
        /// </summary>
        /// <param name="utf8">変換する文字</param>
        /// <returns>変換したコード</returns>
        protected static UInt16 GetIJPCode(char utf8)
        {
            // Throws KeyNotFoundException for a character with no code, such as '@' or '^'. For a
            // character that has several codes, it returns the single code chosen when DecodeTable
            // was built.
            return DecodeTable[utf8];
        }

        /// <summary>
        /// バイト配列の文字数分のバイト数を見てます
        /// </summary>
        /// <param name="charCount">変換する文字数</param>
        /// <returns>バイト配列のサイズ</returns>
        public override int GetMaxByteCount(int charCount)
        {
            // A negative charCount is rejected before any arithmetic is done.
            if (0 > charCount) throw new ArgumentOutOfRangeException("charCount が 0 未満です。");

            // The maximum equals the exact count, because every character becomes one two-byte
            // code whether or not it is part of a phrase.
            var result = charCount * 2;
            return result;
        }

        /// <summary>
        /// バイト配列のサイズから、文字列を格納できるかを確認
        /// </summary>
        /// <param name="byteCount">変換するバイト数</param>
        /// <returns>指定したバイト数に相当する文字数</returns>
        public override int GetMaxCharCount(int byteCount)
        {
            // A negative byteCount is rejected before any arithmetic is done.
            if (0 > byteCount) throw new ArgumentOutOfRangeException("byteCount が 0 未満です。");

            // Integer division drops an odd trailing byte: 8 bytes give 4 characters and 5 bytes
            // give 2.
            var result = byteCount / 2;
            return result;
        }

        #endregion

        #endregion

        /// <summary>動作情報の出力</summary>
        protected internal void WriteLog(string message)
        {
            // Writes through System.Diagnostics.Trace, so output goes only to whatever trace
            // listeners are configured. The {0,-15} format pads the empty string to 15 spaces, so
            // each line reads "IJP[" plus 15 spaces plus "]:" followed by the message.
            System.Diagnostics.Trace.WriteLine(string.Format("IJP[{0, -15}]:{1}", "",  message));
        }
    }
}
