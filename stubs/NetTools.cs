// Stand-in for the product's NetTools helper library: language checks, number conversions,
// the field splitter and the time-out counter, with the members this project calls.
using System;
using System.Globalization;

namespace NetTools
{
	public class Tools
	{
		public static bool IsLangKorean() { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ko"; }
		public static bool IsLangChinese() { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "zh"; }
		public static bool IsLangJapanese() { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ja"; }
	}

	/// <summary>
	/// Conversions that throw on text that is no number; callers catch that.
	/// </summary>
	public class ConvertTool
	{
		public static int ToInt32(string s) { return int.Parse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture); }
		public static short ToInt16(string s) { return short.Parse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture); }
		public static double ToDouble(string s) { return double.Parse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture); }
	}

	/// <summary>
	/// Splits a string into fields at the block code (',' unless set). The block code is kept
	/// across Set, and may be changed after Set: fields are cut as they are read.
	/// </summary>
	public class CommaBlockString
	{
		private string buf = "";
		private int pos = 0;
		private char code = ',';

		public void SetBlockCode(char c) { code = c; }

		public void Set(string s)
		{
			buf = s == null ? "" : s;
			pos = 0;
		}

		public bool IsEOS() { return pos >= buf.Length; }

		public bool GetString(ref string s)
		{
			if ( IsEOS() ) {
				s = "";
				return false;
			}
			int end = buf.IndexOf(code, pos);
			if ( end < 0 ) end = buf.Length;
			s = buf.Substring(pos, end - pos);
			pos = end + 1;
			return true;
		}

		public bool GetInt(ref int n)
		{
			string s = "";
			int val;
			if ( !GetString(ref s) || !int.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out val) )
				return false;
			n = val;
			return true;
		}
	}

	public class TimeOutClass
	{
		private DateTime dtStart = DateTime.Now;

		public void Reset() { dtStart = DateTime.Now; }

		public bool IsTimeOut(int seconds) { return (DateTime.Now - dtStart).TotalSeconds > seconds; }
	}
}
