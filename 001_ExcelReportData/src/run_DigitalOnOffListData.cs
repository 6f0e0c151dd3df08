/*
 * Pairs a digital tag's saved samples into ON periods and reports them either as summed operating
 * time per unit or as a list with one row per period. readOnPeriodList pairs the samples once per
 * call, and both outputs filter its result by time. A period with no later OFF stays open, and its
 * duration runs to now, so results change between calls. run gives ONOFFLIST_SUM for one cell; the
 * row-count method fills the table for the list and for the multi-unit sum.
 */
using System;
using System.Collections.Generic;
using NetTools;
using DatabaseSaveList;

namespace ExcelReportData
{
	/// <summary>
	/// The ON/OFF list commands. ONOFFLIST "tag,range,sel,basicTime,sorting,column...": one
	/// inserted row per ON period whose start (basicTime 0) or end (1) lies in the range, sorted
	/// in time order (0), ascending (1) or descending (2) by start. ONOFFLIST_SUM "tag,single" and
	/// MULTI_ONOFFLIST_SUM "tag,range": the summed OperTime of the ON periods starting in a unit.
	/// </summary>
	public class run_DigitalOnOffListData : run_DataBase
	{
		private class OnPeriod
		{
			public SaveDataItem onItem;
			/// <summary>
			/// MaxValue marks a period still ON at the last sample; operTime then measures up to
			/// now.
			/// </summary>
			public DateTime endTime = DateTime.MaxValue;
			public TimeSpan operTime { get { return (endTime == DateTime.MaxValue ? DateTime.Now : endTime) - onItem.dt; } }
		}

		public run_DigitalOnOffListData(memberConfigStruct member, int num, int nElementNum, int nColumn, int nRow, string[] sFieldData)
			: base(member, num, nElementNum, nColumn, nRow, sFieldData) {}

		// 저장 자료에서 ON 구간 (OFF->ON 부터 다음 OFF 까지) 을 찾는다. 자료가 없으면 null.
		private List<OnPeriod> readOnPeriodList()
		{
			List<SaveDataItem> list = getTagData();
			// Null only when there are no samples at all, which callers show as the none string;
			// samples that are never ON give an empty list and so a sum of 0:00:00.
			if ( list.Count == 0 ) return null;
			List<OnPeriod> periods = new List<OnPeriod>();
			OnPeriod curr = null;
			foreach ( SaveDataItem item in list ) {
				// Only the first nonzero sample after OFF opens a period; later ON samples are
				// ignored until a zero closes it, and zeros while already OFF do nothing.
				if ( item.value != 0 && curr == null ) {
					curr = new OnPeriod();
					curr.onItem = item;
					periods.Add(curr);
				}
				else if ( item.value == 0 && curr != null ) {
					curr.endTime = item.dt;
					curr = null;
				}
			}
			return periods;
		}

		private static string getOperTimeSum(List<OnPeriod> periods, DateTime start, DateTime end)
		{
			TimeSpan sum = TimeSpan.Zero;
			foreach ( OnPeriod p in periods ) {
				// A period counts wholly in the unit where it starts: with hourly units, ON at
				// 10:50 and OFF at 11:20 adds 0:30:00 to the 10:00 hour and nothing to the 11:00
				// hour.
				if ( p.onItem.dt >= start && p.onItem.dt < end )
					sum += p.operTime;
			}
			return run_DigitalDataMain.makeDurationBuf(sum);
		}

		public string run()
		{
			if ( num != (int)BasicRptTool.eDigitalDataType.ONOFFLIST_SUM )
				return getTableBufValue();
			int sort = 0;
			DateTime start = DateTime.MinValue, end = DateTime.MinValue;
			List<OnPeriod> periods = isFieldExist(1) ? readOnPeriodList() : null;
			if ( periods == null || !getSingleTimeUnit(BasicRptTool.reportConfig.dt, 2, ref sort, ref start, ref end) )
				return member.noneDataString;
			return getOperTimeSum(periods, start, end);
		}

		// 한 ON 구간의 컬럼 값
		private string getColumnValue(OnPeriod p, string sColumn, int no)
		{
			// Column names match case-sensitively, except NO.
			if ( sColumn == "Tag" )			return sFieldData[1];
			if ( sColumn == "StartTime" )	return p.onItem.dt.ToString("yyyy-MM-dd HH:mm:ss");
			if ( sColumn == "EndTime" )		return p.endTime == DateTime.MaxValue ? "" : p.endTime.ToString("yyyy-MM-dd HH:mm:ss");
			if ( sColumn == "OperTime" )	return run_DigitalDataMain.makeDurationBuf(p.operTime);
			if ( string.Compare(sColumn, "NO", true) == 0 )	return no.ToString();
			int add;
			// Add_n takes extra field n of the ON sample; a non-numeric n or one past the end
			// gives an empty cell.
			if ( sColumn.StartsWith("Add_") && int.TryParse(sColumn.Substring(4), out add) && add < p.onItem.extra.Length )
				return p.onItem.extra[add];
			return "";
		}

		public uint readOnOffListDataAndRowColumnCount(BasicRptTool.eDigitalDataType digiType)
		{
			List<string[]> rows = new List<string[]>();
			List<OnPeriod> periods = isFieldExist(1) ? readOnPeriodList() : null;
			if ( digiType == BasicRptTool.eDigitalDataType.MULTI_ONOFFLIST_SUM ) {
				// With no samples the sum table is empty, with one column.
				if ( periods == null ) return setTableBuf(rows, 1);
				return setUnitRowsTableBuf(BasicRptTool.reportConfig.dt, 2, 1, (sort, unitStart, unitEnd) =>
					new string[] { getOperTimeSum(periods, unitStart, unitEnd) });
			}

			int nColumnCount = Math.Max(nElementNum - 10, 0);
			DateTime rangeStart = DateTime.MinValue, end = DateTime.MinValue;
			// The list columns are fields 10 onward; no samples, no columns or an empty range give
			// an empty table.
			if ( periods == null || nColumnCount == 0 || getWholeRange(getBasicDateTime(7), 2, ref rangeStart, ref end) == 0 )
				return setTableBuf(rows, nColumnCount);
			// With basicTime 1 an open period's end is MaxValue, so it never falls in the range.
			bool bUseEnd = sFieldData[8].Trim() == "1";
			List<OnPeriod> found = periods.FindAll(delegate(OnPeriod p) {
				DateTime t = bUseEnd ? p.endTime : p.onItem.dt;
				return t >= rangeStart && t < end;
			});
			// Pairing already yields start order, so sorting 2 only reverses it and the other
			// values keep ascending start order.
			if ( sFieldData[9].Trim() == "2" ) found.Reverse();
			for ( int i=0; i<found.Count; i++ ) {
				string[] row = new string[nColumnCount];
				for ( int c=0; c<nColumnCount; c++ )
					row[c] = getColumnValue(found[i], sFieldData[10 + c].Trim(), i + 1);
				rows.Add(row);
			}
			return setTableBuf(rows, nColumnCount);
		}
	}
}
