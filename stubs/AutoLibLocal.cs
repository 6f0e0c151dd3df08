// Stand-in for the runtime's shared current tag values (AutoLibLocal). The table is the file
// SharedTag.txt in the program's base folder, one "tag,value" line per tag.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace AutoLibLocal
{
	public enum EnumWatchDogInfo { NONE = 0 }

	public class SharedTag
	{
		private static readonly object syncLock = new object();

		private static string FileName { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SharedTag.txt"); } }

		private static List<string[]> Load()
		{
			List<string[]> list = new List<string[]>();
			if ( File.Exists(FileName) ) {
				foreach ( string line in File.ReadAllLines(FileName) ) {
					int pos = line.IndexOf(',');
					if ( pos > 0 )
						list.Add(new string[] { line.Substring(0, pos).Trim(), line.Substring(pos + 1).Trim() });
				}
			}
			return list;
		}

		public static bool GetCurr(string tag, ref string val)
		{
			lock ( syncLock ) {
				foreach ( string[] item in Load() ) {
					if ( item[0] == tag ) {
						val = item[1];
						return true;
					}
				}
			}
			return false;
		}

		public static bool SetCurr(string tag, string val)
		{
			lock ( syncLock ) {
				List<string[]> list = Load();
				string[] found = list.Find(item => item[0] == tag);
				if ( found == null ) return false;
				found[1] = val;
				File.WriteAllLines(FileName, list.ConvertAll(item => item[0] + "," + item[1]).ToArray());
			}
			return true;
		}

		public static bool SetCurr(string tag, double val) { return SetCurr(tag, val.ToString(CultureInfo.InvariantCulture)); }
	}
}
