/*
 * Lists saved alarms for a time range as table rows. It reads every alarm in the range, keeps
 * those whose tag matches the pattern in field 1, and maps each requested column name to one of
 * six values by its position in sAlarmColumnName. run only reads back through getTableBufValue.
 */
using System;
using System.Collections.Generic;
using DatabaseSaveList;

namespace ExcelReportData
{
	/// <summary>
	/// AlarmData "tag,range,sel,column...": the alarms of the tags that match the tag pattern in
	/// the range, one inserted row each in time order, columns named in sAlarmColumnName.
	/// </summary>
	public class run_EtcAlarmData : run_DataBase
	{
		public run_EtcAlarmData(memberConfigStruct member, int num, int nElementNum, int nColumn, int nRow, string[] sFieldData)
			: base(member, num, nElementNum, nColumn, nRow, sFieldData) {}

		public string run()
		{
			return getTableBufValue();
		}

		public uint readAlarmDataAndRowColumnCount()
		{
			List<string[]> rows = new List<string[]>();
			// The output columns are fields 8 onward.
			int nColumnCount = Math.Max(nElementNum - 8, 0);
			DateTime rangeStart = DateTime.MinValue, end = DateTime.MinValue;
			if ( nColumnCount == 0 || getWholeRange(getBasicDateTime(7), 2, ref rangeStart, ref end) == 0 )
				return setTableBuf(rows, nColumnCount);

			foreach ( AlarmDataItem item in SaveDataRead.ReadAlarmData(getSaveDataFolder(), rangeStart, end) ) {
				if ( !BasicRptTool.checkTagName(sFieldData[1], item.tag) ) continue;
				string[] row = new string[nColumnCount];
				// The order of val must match the names in sAlarmColumnName; the last entry
				// numbers the kept rows from 1, and an unknown name gives an empty cell.
				string[] val = { item.dt.ToString("yyyy-MM-dd HH:mm:ss"), item.tag, item.description, item.content, item.priority, (rows.Count + 1).ToString() };
				for ( int c=0; c<nColumnCount; c++ ) {
					int pos = Array.IndexOf(BasicRptTool.sAlarmColumnName, sFieldData[8 + c].Trim());
					row[c] = pos < 0 ? "" : val[pos];
				}
				rows.Add(row);
			}
			return setTableBuf(rows, nColumnCount);
		}
	}
}
