/*
 * Holds an editable list of OCR reading formats, each a string paired with a font index in a
 * parallel array. A cursor, mFormatIndex, selects the entry that CurrentFormat and
 * CurrentFontIndex read and write, and AddFormat, RemoveFormat, ToNextFormat and ToPreviousFormat
 * move it. Initialize empties the list, and the first AddFormat creates entry 0. Static helpers
 * count characters, check length limits and successive separators (showing a MessageBox on
 * failure), and build command strings with hex-encoded payloads; most character tests and
 * constants are passed on to OcrFormatStatic. FormatWrapper holds a format either as an array of
 * entries or as one string.
 */
using System;
using System.Text;
using System.Windows.Forms;
using JalbeTix.DotNet.Algebra;
namespace JalbeTix.DotNet.Ocr
{
	/// <summary>
	/// odfファイルの内容に関するクラス
	/// </summary>
	class OcrFormat
	{
		int mFormatCount;
		int mFormatIndex;
		/// <summary>
		/// mFormatArray and mFontIndexArray are parallel: entry i of one belongs with entry i of
		/// the other, and both have mFormatCount entries.
		/// </summary>
		string[] mFormatArray;  // 書式の一次元配列
		int[] mFontIndexArray;  // Font fontName をインデックス化したもの（配列）
		/// <summary>
		/// A group code spans this many characters of the string but counts as one character in
		/// CharCount.
		/// </summary>
		static int GROUP_CHAR_COUNT = 3;  // 入力４文字以上を１つに数えるコードの長さ
		/// <summary>
		/// Font index given to the first format. Each later format copies the font index of the one
		/// before it.
		/// </summary>
		const int FONT_INDEX_DEFAULT = 1;  // Font fontName に対応するインデックス
		static readonly int TOTAL_CHAR_COUNT_MIN = 1;
		static readonly int TOTAL_CHAR_COUNT_MAX = 50;
		static readonly int TOTAL_FORMAT_COUNT_MAX = 20;
		
		// headerForODF

		string mTitle;
		string mNotes;
		string mDate;
		string mFileName = "";
		static readonly bool IS_ENGLISH = false;
		
		// constructor
		public OcrFormat()
		{
			mNotes = "Generic purpose";
			// Fixed when the object is built, as the date part of local time in yyyy-MM-dd form.
			mDate = DateTime.Now.Date.ToString("yyyy-MM-dd");
		}
		
		public void Initialize()
		{
			mFormatIndex = 0;
			mFormatCount = 0;
			mFormatArray = null;
			mFontIndexArray = null;
		}
		
		public static bool IsCommand(char lastChar)
		{
			return OcrFormatStatic.IsCommand(lastChar);
		}
		
		public string CommandMessageList(int index)
		{
			return OcrFormatStatic.CommandMessageList(index);
		}
		
		/// <summary>
		/// Grows both arrays by one and copies the old entries across. The new format is empty and
		/// the cursor moves to it. For example, from two formats with fonts [0,3], the result is
		/// three formats with fonts [0,3,3] and cursor 2.
		/// </summary>
		public void AddFormat()
		{
			// 新しい書式のためのメモリを確保（現在保持している情報をコピー）
			mFormatCount++;
			string[] formatArray = new string[mFormatCount];
			int[] fontIndex = new int[mFormatCount];  // fontName による indexer
			if (mFormatArray != null)
			{
				Array.Copy(mFormatArray, formatArray, mFormatArray.Length);
				Array.Copy(mFontIndexArray, fontIndex, mFontIndexArray.Length);
			}
			// 未記入の書式を末尾に追加
			formatArray[formatArray.Length - 1] = "";
			fontIndex[fontIndex.Length - 1] = (1 < fontIndex.Length) ? fontIndex[fontIndex.Length - 2] : FONT_INDEX_DEFAULT;
			mFormatArray = formatArray;
			mFontIndexArray = fontIndex;
			// 最後の書式を指定
			mFormatIndex = mFormatCount - 1;
		}
		
		/// <summary>
		/// Removes the entry under the cursor only while more than one remains, so this never
		/// empties the list. Afterwards the cursor goes to the last entry whatever was selected:
		/// removing index 0 of [a,b,c] leaves [b,c] with cursor 1.
		/// </summary>
		public void RemoveFormat()
		{
			// 現在選択されている書式を削除
			if (1 < mFormatCount)
			{
				// 書式を１つ削除するので行数を減らす
				mFormatCount--;
				// 削除後の行数分のメモリを確保する
				string[] newFormatArray = new string[mFormatCount];
				int[] fontIndex = new int[mFormatCount];  // fontName による indexer
				int j = 0;
				for (int i = 0; i < mFormatArray.Length; i++)
				{
					// 選択されている書式以外をコピー
					if (i != mFormatIndex)
					{
						newFormatArray[j] = mFormatArray[i];
						fontIndex[j] = mFontIndexArray[i];
						j++;
					}
				}
				mFormatArray = newFormatArray;
				mFontIndexArray = fontIndex;
				// 書式は最後のものを表示させておく
				mFormatIndex = mFormatCount - 1;
				// 現在の書式より１つ少なくする。
				if (mFormatCount <= mFormatIndex)
				{
					mFormatIndex = mFormatCount - 1;
				}
			}
		}

		/// <summary>
		/// Inside the list it only moves the cursor. At the end it appends only when the last
		/// format is non-empty, so repeated calls cannot pile up empty formats.
		/// </summary>
		public void ToNextFormat()
		{
			if (mFormatIndex < mFormatCount - 1)
			{
				// 書式を増やすことなく順を得する
				mFormatIndex++;
			}
			else
			{
				// This reads mFormatArray, so at least one AddFormat must have run.
				if ("" != mFormatArray[mFormatIndex])
				{
					// 書式にデータがあり、現在の番号が末尾にある場合は次の書式用に配列を増やす
					AddFormat();
				}
			}
		}
		
		public void ToPreviousFormat()
		{
			if (0 < mFormatIndex)
			{
				// 書式を増やすことなく順を得する
				mFormatIndex--;
			}
		}
		
		public static string FromHexString(string stringHex)
		{
			return OcrFormatStatic.FromHexString(stringHex);
		}
		
		
		/// <summary>
		/// A null array gives null; otherwise each element goes through the single-string overload
		/// into a new array of the same length.
		/// </summary>
		public static string[] FromHexString(string[] stringHex)
		{
			if(null == stringHex) return null;  // ',' is not found.
			string[] format = new string[stringHex.Length];
			for (int i = 0; i < format.Length; i++)
			{
				format[i] = FromHexString(stringHex[i]);
			}
			return format;
		}
		
		public static string ToHexString(string stringOriginal)
		{
			return OcrFormatStatic.ToHexString(stringOriginal);
		}
		
		public static string[] ToFormatFromHexString(string stringHex)
		{
			return OcrFormatStatic.ToFormatFromHexString(stringHex);
		}
		
		public static string ToHexStringFromFormat(string[] format)
		{
			return OcrFormatStatic.ToHexString(format);
		}

		/// <summary>
		/// Concatenates one FMTBK2 command per format; an empty array gives an empty string.
		/// </summary>
		public static string ToCommand(string commandTag, string[] formats)
		{
			StringBuilder sb = new StringBuilder();
			if (formats.Length != 0)
			{
				foreach (string format in formats)
				{
					sb.Append(ToCommand(commandTag, format));
				}
			}
			return sb.ToString();
		}
		
		public static string CommandClear(string commandTag)
		{
			StringBuilder command = new StringBuilder(commandTag);
			command.Append("FMTCA2"); // INIT
			return command.ToString();
		}
		
		public static string ToCommand(string commandTag, string format)
		{
			return ToCommand(commandTag, format, true);
		}
		
		/// <summary>
		/// Layout is tag, FMTBK2, the payload between two 'K' markers, then MNUSAV. By default the
		/// payload is the ASCII bytes written as hex: tag "T" with format "A1" gives
		/// "TFMTBK2K4131KMNUSAV".
		/// </summary>
		public static string ToCommand(string commandTag, string format, bool isEnabledConvertToHex)
		{
			StringBuilder command = new StringBuilder(commandTag);
			command.Append("FMTBK2"); // BKSTR
			command.Append("K" + (isEnabledConvertToHex ? ToHex(format, Encoding.ASCII) : format) + "K");
			command.Append("MNUSAV");
			return command.ToString();
		}
		
		/// <summary>
		/// The result is one byte longer than the encoded text, with a zero byte as the last
		/// element.
		/// </summary>
		public static byte[] ToByteArrayWithTerminator(string str, Encoding encoding)
		{
			byte[] data = encoding.GetBytes(str);
			byte[] dataWithTerminator = new byte[data.Length + 1];
			Array.Copy(data, dataWithTerminator, data.Length);
			dataWithTerminator[dataWithTerminator.Length - 1] = (byte)0x00;
			return dataWithTerminator;
		}
		
		/// <summary>
		/// Writes two upper-case hex digits per byte, high nibble first. Writing the nibbles
		/// separately keeps the leading zero, so 0x0A becomes "0A" and not "A".
		/// </summary>
		public static string ToHex(string str, Encoding encoding)
		{
			StringBuilder hexList = new StringBuilder();
			byte[] b = encoding.GetBytes(str);
			foreach (byte single in b)
			{
				int hi = single >> 4;
				int lo = single & 0x0F;
				hexList.Append(hi.ToString("X"));
				hexList.Append(lo.ToString("X"));
			}
			return hexList.ToString();
		}
		
		public static string SubstituteChar(string str, char c1, char c2)
		{
			StringBuilder buff = new StringBuilder();
			foreach (char c in str)
			{
				buff.Append(c1 == c ? c2 : c);
			}
			return buff.ToString();
		}
		
		public static string AddSpaceToSingleChar(string str)
		{
			return AddSpaceToSingleChar(str, IS_ENGLISH);
		}
		
		/// <summary>
		/// Applies to a single character, or to two characters where one is a space. It warns the
		/// user, then returns the non-space character between two spaces: "7" and " 7" both give "
		/// 7 ", while two spaces give three. An empty string is returned unchanged.
		/// </summary>
		public static string AddSpaceToSingleChar(string str, bool isEnglish)
		{
			if (1 == str.Length || (2 == str.Length && (Space == str[0] || Space == str[1])))
			{
				string msg1 = isEnglish ? "For single character, add spaces on both of the ends to avoid erroneous read." : "１文字の場合、誤読を避けるため、必ずスペースで挟んでください。";
				string msg2 = isEnglish ? "Select forward or backward only instead of bi-directions." : "また、入力方向は順・逆のどちらか一方を、必ず指定してください。";
				StringBuilder strb1 = new StringBuilder(msg1);
				strb1.Append("\r\n");
				strb1.Append(msg2);
				MessageBox.Show(strb1.ToString());
				StringBuilder strb2 = new StringBuilder();
				strb2.Append(Space);
				strb2.Append((Space == str[0]) ? str[1] : str[0]);
				strb2.Append(Space);
				return strb2.ToString();
			}
			return new StringBuilder(str).ToString();
		}
		
		
		/// <summary>
		/// Array form of the same rule. It applies to a one-entry array, or to a two-entry array
		/// where one entry is a single space, and passes a space, the other entry and a space to
		/// ArrayGadget.Add in turn.
		/// </summary>
		public static string[] AddSpaceToSingleChar(string[] format, bool isEnglish)
		{
			if (1 == format.Length || (2 == format.Length && (IsSpace(format[0]) || IsSpace(format[1]))))
			{
				// １文字の場合、前後を空白にしないと認識率が低下するため、空白で挟む
				string msg1 = isEnglish ? "For single character, add spaces on both of the ends to avoid erroneous read." : "１文字の場合、誤読を避けるため、必ずスペースで挟んでください。";
				string msg2 = isEnglish ? "Select forward or backward only instead of bi-directions." : "また、入力方向は順・逆のどちらか一方を、必ず指定してください。";
				StringBuilder str = new StringBuilder(msg1);
				str.Append("\r\n");
				str.Append(msg2);
				MessageBox.Show(str.ToString());
				string[] formatP = new string[0];
				ArrayGadget.Add<string>(ref formatP, Space.ToString());
				ArrayGadget.Add<string>(ref formatP, IsSpace(format[0]) ? format[1] : format[0]);
				ArrayGadget.Add<string>(ref formatP, Space.ToString());
				return formatP;
			}
			return ArrayGadget.MakeCopy<string>(format);
		}
		
		/// <summary>
		/// Scans left to right. A ControlCharGroup marker counts one group and moves the scan ahead
		/// by GROUP_CHAR_COUNT, so the characters after a marker are never examined; a marker at
		/// position 0 resumes the scan at position 3.
		/// </summary>
		static int GroupCount(string str)
		{
			int groupCount = 0;
			int charCount = 0;
			for (int i = 0; i < str.Length; i += charCount)
			{
				charCount = 1;
				if (OcrFormatStatic.ControlCharGroup == str[i])
				{
					groupCount++;
					charCount = GROUP_CHAR_COUNT;
				}
			}
			return groupCount;
		}

		/// <summary>
		/// Counts each group as one character and leaves out separators. A 7-character string with
		/// one group and one hyphen gives 7 - 1*2 - 1 = 4.
		/// </summary>
		public static int CharCount(string str)
		{
			int groupCount = GroupCount(str);
			int numOfSeparators = SeparatorCount(str);
			return str.Length - groupCount * (GROUP_CHAR_COUNT - 1) - numOfSeparators;
		}
		
		public static int SeparatorCount(string str)
		{
			int count = 0;
			foreach (char c in str)
			{
				if (IsSeparator(c)) count++;
			}
			return count;
		}
		
		public char CommandUpperCase
		{
			get { return OcrFormatStatic.CommandList(1); }
		}
		
		public char CommandDigit
		{
			get { return OcrFormatStatic.CommandList(0); }
		}

		public char CommandAny
		{
			get { return OcrFormatStatic.CommandList(2); }
		}
		
		public int CommandCount
		{
			get { return OcrFormatStatic.CommandListLength(); }
		}

		
		/// <summary>
		/// These accessors index the arrays at the cursor. They throw while the arrays are null,
		/// that is, before the first AddFormat or after Initialize.
		/// </summary>
		public int CurrentFontIndex
		{
			get { return mFontIndexArray[mFormatIndex]; }
			set { mFontIndexArray[mFormatIndex] = value; }
		}
		public int CurrentFormatIndex
		{
			get { return mFormatIndex; }
		}
		public string CurrentFormat
		{
			get { return mFormatArray[mFormatIndex];}
			set { mFormatArray[mFormatIndex] = value; }
		}
		public int FormatCount
		{
			get { return mFormatCount; }
		}
		public static int FormatCountMax
		{
			get { return TOTAL_FORMAT_COUNT_MAX; }
		}
		public static int CharCountMin
		{
			get { return TOTAL_CHAR_COUNT_MIN; }
		}
		public static int CharCountMax 
		{
			get { return TOTAL_CHAR_COUNT_MAX; }
		}

		// headerForODF
		public string Title
		{
			get { return mTitle; }
			set { mTitle = value; }
		}
		public string Notes
		{
			get { return mNotes; }
			set { mNotes = value; }
		}
		public string Date
		{
			get { return mDate; }
		}
		public string FileName
		{
			get { return mFileName; }
		}
		
		
		public static char ControlDigit
		{
			get { return OcrFormatStatic.ControlDigit; }
		}
		public static char ControlAlphabet
		{
			get { return OcrFormatStatic.ControlAlphabet; }
		}
		public static char ControlAlphanumeric
		{
			get { return OcrFormatStatic.ControlAlphanumeric; }
		}
		public static char ControlAny
		{
			get { return OcrFormatStatic.ControlAny; }
		}
		public static char ControlAlphabetLower
		{
			get { return OcrFormatStatic.ControlAlphabetLower; }
		}
		public static char ControlNewLine
		{
			get { return OcrFormatStatic.ControlNewLine; }
		}
		
		
		public static char Space
		{
			get { return OcrFormatStatic.Space; }
		}
		public static char Hyphen
		{
			get { return OcrFormatStatic.Hyphen; }
		}
		public static char Period
		{
			get { return OcrFormatStatic.Period; }
		}
		public static char Underscore
		{
			get { return OcrFormatStatic.Underscore; }
		}
		public static char Hat
		{
			get { return OcrFormatStatic.Hat; }
		}
		public static char Colon
		{
			get { return OcrFormatStatic.Colon; }
		}

		public static string[] CharactersForVoucher
		{
			get { return OcrFormatStatic.CharactersForVoucher; }
		}
		
		public static string[] CharactersForGeneric
		{
			get { return OcrFormatStatic.CharactersForGeneric; }
		}
		
		public static string[] Digits
		{
			get { return OcrFormatStatic.Digits; }
		}
		
		public static bool IsLessThanTotalCharMin(string baseString)
		{
			return IsLessThanTotalCharMin(CharCount(baseString));
		}
		
		static bool IsLessThanTotalCharMin(int length)
		{
			return length < TOTAL_CHAR_COUNT_MIN;
		}
		
		/// <summary>
		/// Adds the separators back, so the maximum of 50 counts separators while each group still
		/// counts as one.
		/// </summary>
		public static bool IsGreaterThanTotalCharMax(string baseString)
		{
			return IsGreaterThanTotalCharMax(CharCount(baseString) + SeparatorCount(baseString));
		}
		
		static bool IsGreaterThanTotalCharMax(int length)
		{
			return TOTAL_CHAR_COUNT_MAX < length;
		}
		
		/// <summary>
		/// A hyphen, period, underscore or colon is refused after any separator, space included. A
		/// space is refused after one of those four but allowed after another space. An empty base
		/// string never conflicts.
		/// </summary>
		public static bool IsDoubleSeparator(string baseString, char charToAdd)
		{
			if (baseString.Length <= 0) return false;
			char lastChar = baseString[baseString.Length - 1];
			if (IsHyphen(charToAdd)
			    || IsPeriod(charToAdd)
			    || IsUnderscore(charToAdd)
			    || IsColon(charToAdd))
			{
				// in this case, baseString is assumed not null.
				return IsSeparator(lastChar);
			}
			if (IsSpace(charToAdd) && (IsHyphen(lastChar)
			                           || IsPeriod(lastChar)
			                           || IsUnderscore(lastChar)
			                           || IsColon(lastChar)))
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Same rule over entries, where an entry counts as a separator only if it is exactly one
		/// separator character.
		/// </summary>
		public static bool IsDoubleSeparator(string[] baseString, string charToAdd)
		{
			if(baseString.Length == 0) return false;
			string lastChar = baseString[baseString.Length - 1];
			if (IsHyphen(charToAdd)
			    || IsPeriod(charToAdd)
			    || IsUnderscore(charToAdd)
			    || IsColon(charToAdd))
			{
				// in this case, baseString is assumed not null.
				return IsSeparator(lastChar);
			}
			if (IsSpace(charToAdd) && (IsHyphen(lastChar)
			                           || IsPeriod(lastChar)
			                           || IsUnderscore(lastChar)
			                           || IsColon(lastChar)))
			{
				return true;
			}
			return false;
		}

		public static bool ExistsNewLine(string format)
		{
			foreach (char c in format)
			{
				if (ControlNewLine == c) return true;
			}
			return false;
		}

		public static bool IsValidFormat(string format)
		{
			return IsValidFormat(format, IS_ENGLISH);
		}
		
		/// <summary>
		/// Checks the minimum (at least one non-separator character) before the maximum. The first
		/// failure shows an English or Japanese message and returns false.
		/// </summary>
		public static bool IsValidFormat(string format, bool isEnglish)
		{
			// 書式が適正かを判定
			if (IsLessThanTotalCharMin(format))
			{
				string front = isEnglish ? "The minimum number of characters except delimiters : " : "区切文字以外の文字が";
				string end = isEnglish ? string.Empty : "個以上なければなりません。";
				MessageBox.Show(front + TOTAL_CHAR_COUNT_MIN.ToString() + end);
				return false;
			}
			
			// 区切り文字を含む文字数が仕様を超えた場合
			if (IsGreaterThanTotalCharMax(format))
			{
				string front = isEnglish ? "The maximum number of characters including delimiters : " : "区切文字を含む総文字数は";
				string end = isEnglish ? string.Empty : "以下でなければなりません。";
				MessageBox.Show(front + TOTAL_CHAR_COUNT_MAX.ToString() + end);
				return false;
			}
			//
			return true;
		}
		
		public static bool IsValidFormat(string format, char charToAdd)
		{
			return IsValidFormat(format, charToAdd, IS_ENGLISH);
		}
		
		public static bool IsValidFormat(string format, char charToAdd, bool isEnglish)
		{
			// Delimiter conflicts as double
			if (IsDoubleSeparator(format, charToAdd))
			{
				MessageBox.Show(isEnglish ? "Successive delimiters are not allowed." : "連続する区切文字は許されません。");
				return false;
			}
			
			// not to count is char-count becomes n+1 (existing displayed char and appending char)
			if (IsGreaterThanTotalCharMax(format + charToAdd))
			{
				string front = isEnglish ? "The maximum number of characters including delimiters : " : "区切文字を含む総文字数は";
				string end = isEnglish ? string.Empty : "以下でなければなりません。";
				MessageBox.Show(front + TOTAL_CHAR_COUNT_MAX.ToString() + end);
				return false;
			}
			//
			return true;
		}

		/// <summary>
		/// Uses the entry count directly, so each separator and each entry counts as one toward
		/// both limits.
		/// </summary>
		public static bool IsValidFormat(string[] format, bool isEnglish)
		{
			// 書式が適正かを判定
			if (IsLessThanTotalCharMin(format.Length))
			{
				string front = isEnglish ? "The minimum number of characters except delimiters : " : "区切文字以外の文字が";
				string end = isEnglish ? string.Empty : "個以上なければなりません。";
				MessageBox.Show(front + TOTAL_CHAR_COUNT_MIN.ToString() + end);
				return false;
			}
			
			// 区切り文字を含む文字数が仕様を超えた場合
			if (IsGreaterThanTotalCharMax(format.Length))
			{
				string front = isEnglish ? "The maximum number of characters including delimiters : " : "区切文字を含む総文字数は";
				string end = isEnglish ? string.Empty : "以下でなければなりません。";
				MessageBox.Show(front + TOTAL_CHAR_COUNT_MAX.ToString() + end);
				return false;
			}
			//
			return true;
		}
		
		public static bool IsValidFormat(string[] format, string charToAdd, bool isEnglish)
		{
			// Delimiter conflicts as double
			if (IsDoubleSeparator(format, charToAdd))
			{
				MessageBox.Show(isEnglish ? "Successive delimiters are not allowed." : "連続する区切文字は許されません。");
				return false;
			}
			
			// not to count is char-count becomes n+1 (existing displayed char and appending char)
			if (IsGreaterThanTotalCharMax(format.Length + 1))
			{
				string front = isEnglish ? "The maximum number of characters including delimiters : " : "区切文字を含む総文字数は";
				string end = isEnglish ? string.Empty : "以下でなければなりません。";
				MessageBox.Show(front + TOTAL_CHAR_COUNT_MAX.ToString() + end);
				return false;
			}
			//
			return true;
		}

		public static void ValidateRowsFormat(string format, bool isEnglish)
		{
			OcrRowsFormat.Validate(format, isEnglish);
		}

		public static void ValidateRowsFormat(string format, char charToAdd, bool isEnglish)
		{
			OcrRowsFormat.Validate(format, charToAdd, isEnglish);
		}
		
		public static void ValidateRowsFormat(string[] format, bool isEnglish)
		{
			OcrRowsFormat.Validate(format, isEnglish);
		}

		public static void ValidateRowsFormat(string[] format, string charToAdd, bool isEnglish)
		{
			OcrRowsFormat.Validate(format, charToAdd, isEnglish);
		}

		/// <summary>
		/// Compares only the first character of each entry, so every entry must be non-empty.
		/// </summary>
		public static bool IsValidCharForVoucher(char c)
		{
			foreach(string s in CharactersForVoucher)
			{
				if(s[0] == c) return true;
			}
			return false;
		}

		public static bool IsSeparator(char c)
		{
			return IsHyphen(c) || IsPeriod(c) || IsSpace(c) || IsUnderscore(c) || IsColon(c);
		}

		public static bool IsSeparator(string c)
		{
			return IsHyphen(c) || IsPeriod(c) || IsSpace(c) || IsUnderscore(c) || IsColon(c);
		}

		public static bool IsControlChar(char c)
		{
			return ControlDigit == c
				|| ControlAlphabet == c
				|| ControlAlphanumeric == c
				|| ControlAny == c
				|| ControlAlphabetLower == c
				|| ControlNewLine == c;
		}

		/// <summary>
		/// Only a one-character string can match a control character.
		/// </summary>
		public static bool IsControlChar(string c)
		{
			return (1 == c.Length) && IsControlChar(c[0]);
		}

		public static string[] GetCharactersForVoucher(bool isEnabledLower)
		{
			return OcrFormatStatic.GetCharactersForVoucher(isEnabledLower);
		}
		
		private static bool IsHyphen(char c)
		{
			return (Hyphen == c);
		}
		
		private static bool IsHyphen(string c)
		{
			return (1 == c.Length) && IsHyphen(c[0]);
		}
		
		private static bool IsPeriod(char c)
		{
			return (Period == c);
		}
		
		private static bool IsPeriod(string c)
		{
			return (1 == c.Length) && IsPeriod(c[0]);
		}
		
		private static bool IsSpace(char c)
		{
			return (Space == c);
		}
		
		private static bool IsSpace(string c)
		{
			return (1 == c.Length) && IsSpace(c[0]);
		}
		
		private static bool IsUnderscore(char c)
		{
			return (Underscore == c);
		}
		
		private static bool IsUnderscore(string c)
		{
			return (1 == c.Length) && IsUnderscore(c[0]);
		}
		
		private static bool IsHat(char c)
		{
			return (Hat == c);
		}
		
		private static bool IsColon(char c)
		{
			return (Colon == c);
		}
		
		private static bool IsColon(string c)
		{
			return (1 == c.Length) && IsColon(c[0]);
		}

	}
	
	
	class FormatWrapper
	{
		string[] mFormat;
		string mFormatObsolete;
		
		public FormatWrapper(string[] format)
		{
			this.mFormat = ArrayGadget.MakeCopy<string>(format);
		}
		
		public FormatWrapper(string formatObsolete)
		{
			this.mFormatObsolete = formatObsolete;
		}
		
		/// <summary>
		/// Shows the string form with every Space replaced by Hat.
		/// </summary>
		public override string ToString()
		{
			return OcrFormat.SubstituteChar(FormatObsolete, OcrFormat.Space, OcrFormat.Hat);
		}
		
		/// <summary>
		/// Returns ArrayGadget.MakeCopy of the stored array, or null when the wrapper was built
		/// from a single string.
		/// </summary>
		public string[] Format
		{
			get
			{
				if (this.mFormat != null)
				{
					return ArrayGadget.MakeCopy<string>(mFormat);
				}
				return null;
			}
		}
		
		/// <summary>
		/// For an array-backed wrapper, joins the entries with nothing between them; otherwise
		/// returns the stored string.
		/// </summary>
		public string FormatObsolete
		{
			get
			{
				if (this.mFormat != null)
				{
					StringBuilder buff = new StringBuilder();
					foreach (string c in mFormat)
					{
						buff.Append(c);
					}
					return buff.ToString();
				}
				return mFormatObsolete;
			}
		}
	}
}
