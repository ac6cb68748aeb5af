/*
 * Describes the character set of an OCR font and the font names it can be chosen by. The set has
 * ten digits, 26 upper-case letters and two symbols (hyphen and space), and CharList indexes them
 * in that order. IsAvailable accepts those characters and also 'l', 'd' and 'a'. ToXDocument
 * builds a Shift_JIS XML skeleton holding the title, today's date, the notes, the character count
 * and placeholder feature elements.
 */
using System;
using System.Xml.Linq;
namespace JalbeTix.DotNet.Ocr
{
	public class OcrFont
	{
		 /// <summary>
		 /// FontIndex returns positions in this array, so reordering the names changes the index
		 /// every caller gets for a name.
		 /// </summary>
		 static string[] mFontNameList = new string[] { "OCR-A", "OCR-B", "Gothic", "Mincho" };
		int mCharCount;
		char[] mDigit, mUpper, mSymbol;
		string mTitle = "", mNotes = "";
		
		// constructor
		public OcrFont()
		{
			mDigit = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
			mUpper = new char[] { 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L', 'M', 'N', 'O', 'P', 'Q', 'R', 'S', 'T', 'U', 'V', 'W', 'X', 'Y', 'Z' };
			mSymbol = new char[] { '-', ' ' };
			// The counts are 10 + 26 + 2 = 38, so CharList treats any index from 38 up as out of
			// range.
			mCharCount = mDigit.Length + mUpper.Length + mSymbol.Length;
		}
		
		public bool IsAvailable(char lastChar)
		{
			if (('0' <= lastChar && lastChar <= '9')    // within digit
			    || ('A' <= lastChar && lastChar <= 'Z')  // within alphabet-upper-case
			    || ('-' == lastChar || ' ' == lastChar) // symbol
			    || ('l' == lastChar || 'd' == lastChar || 'a' == lastChar) // command without result (i.e. ¥MCE)
			   ) return true;
			return false;
		}

		/// <summary>
		/// Maps one flat index across digits, then letters, then symbols. Index 12 gives mUpper[2],
		/// which is 'C', and index 37 gives mSymbol[1], which is a space. A negative or too large
		/// index gives char 0.
		/// </summary>
		public char CharList(int index)
		{
			if (index < 0) return (char)0;
			if (index < mDigit.Length) return mDigit[index];
			if (index < mDigit.Length + mUpper.Length) return mUpper[index - mDigit.Length];
			if (index < mCharCount) return mSymbol[index - mDigit.Length - mUpper.Length];
			return (char)0;
		}

		public static int FontIndex(string fontName)
		{
			for (int i = 0; i < mFontNameList.Length; i++)
			{
				if (mFontNameList[i] == fontName)
					return i;
			}
			// Names are compared exactly, case included. An unknown name throws instead of
			// returning a sentinel index.
			throw new Exception("Invalid font name for OCR-font.");
		}

		public static string[] FontNameList
		{
			get { return mFontNameList; }
		}

		public int CharCount
		{
			get { return mCharCount; }
		}

		private XDocument ToXDocument()
		{
			XElement format = new XElement("OcrFont",
			                               new XElement("Title", mTitle),
			                               new XElement("Date", DateTime.Now.Date.ToString("yyyy-MM-dd")),
			                               new XElement("Notes", mNotes));
			XElement character = new XElement("Character", new XElement("CharCount", mCharCount.ToString()));
			// Fourier
			character.Add(new XElement("Char", "Character"));
			character.Add(new XElement("Fourier",
			                           new XElement("Connected",
			                                        new XElement("Hole", "Insert feature vector for each hole"))));
			format.Add(character);
			// doc
			return new XDocument(new XDeclaration("1.0", "shift_jis", "yes"), format);
		}
	}
}
