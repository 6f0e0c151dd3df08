// Stand-in for the runtime's saved history. Samples of a tag are in <folder>\<TAG>.csv, lines
// "yyyy-MM-dd HH:mm:ss,value[,extra1,extra2...]"; alarms are in <folder>\Alarm.csv, lines
// "yyyy-MM-dd HH:mm:ss,tag,description,content,priority". Both reads return the lines with
// start <= time < end, in time order.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace DatabaseSaveList
{
	public class SaveDataItem
	{
		public DateTime dt;
		public double value;
		public string[] extra;
	}

	public class AlarmDataItem
	{
		public DateTime dt;
		public string tag;
		public string description;
		public string content;
		public string priority;
	}

	public class SaveDataRead
	{
		private static List<string[]> ReadLines(string fileName, DateTime start, DateTime end, List<DateTime> times)
		{
			List<string[]> lines = new List<string[]>();
			if ( !File.Exists(fileName) ) return lines;
			foreach ( string line in File.ReadAllLines(fileName) ) {
				string[] field = line.Split(',');
				DateTime dt;
				if ( !DateTime.TryParseExact(field[0].Trim(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt) )
					continue;
				if ( dt < start || dt >= end ) continue;
				int pos = times.Count;
				while ( pos > 0 && times[pos - 1] > dt ) pos--;
				times.Insert(pos, dt);
				lines.Insert(pos, field);
			}
			return lines;
		}

		public static List<SaveDataItem> ReadTagData(string folder, string tag, DateTime start, DateTime end)
		{
			List<SaveDataItem> list = new List<SaveDataItem>();
			List<DateTime> times = new List<DateTime>();
			List<string[]> lines = ReadLines(Path.Combine(folder, tag + ".csv"), start, end, times);
			for ( int i = 0; i < lines.Count; i++ ) {
				double val;
				if ( lines[i].Length < 2 || !double.TryParse(lines[i][1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out val) )
					continue;
				SaveDataItem item = new SaveDataItem();
				item.dt = times[i];
				item.value = val;
				item.extra = new string[lines[i].Length - 2];
				Array.Copy(lines[i], 2, item.extra, 0, item.extra.Length);
				list.Add(item);
			}
			return list;
		}

		public static List<AlarmDataItem> ReadAlarmData(string folder, DateTime start, DateTime end)
		{
			List<AlarmDataItem> list = new List<AlarmDataItem>();
			List<DateTime> times = new List<DateTime>();
			List<string[]> lines = ReadLines(Path.Combine(folder, "Alarm.csv"), start, end, times);
			for ( int i = 0; i < lines.Count; i++ ) {
				if ( lines[i].Length < 5 ) continue;
				AlarmDataItem item = new AlarmDataItem();
				item.dt = times[i];
				item.tag = lines[i][1].Trim();
				item.description = lines[i][2];
				item.content = lines[i][3];
				item.priority = lines[i][4];
				list.Add(item);
			}
			return list;
		}
	}
}
