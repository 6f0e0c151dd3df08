using System;
using System.Collections.Generic;
using System.Data;
using NetTools;
using DatabaseSaveList;

namespace ExcelReportData
{
	/// <summary>
	/// What every run_ class is handed by BasicRptTool: the member, the type number within its
	/// group, the field count (the name included), the cell asked for and the parsed fields. It
	/// also reads the time fields: a single unit "sort,curr,up" and a range
	/// "sort,startCurr,endCurr,startUp,endUp".
	/// </summary>
	public class run_DataBase
	{
		protected memberConfigStruct member;
		protected int num;
		protected int nElementNum;
		protected int nColumn;
		protected int nRow;
		protected string[] sFieldData;
		private List<SaveDataItem> tagData = null;

		public run_DataBase(memberConfigStruct member, int num, int nElementNum, int nColumn, int nRow, string[] sFieldData)
		{
			this.member = member;
			this.num = num;
			this.nElementNum = nElementNum;
			this.nColumn = nColumn;
			this.nRow = nRow;
			this.sFieldData = sFieldData;
		}

		// 저장 자료 폴더
		protected static string getSaveDataFolder()
		{
			return BasicRptTool.reportConfig.path + "\\SaveData";
		}

		// 태그 (필드 1) 의 저장 자료 전체, 명령어 하나에 한번만 읽는다.
		protected List<SaveDataItem> getTagData()
		{
			if ( tagData == null )
				tagData = SaveDataRead.ReadTagData(getSaveDataFolder(), sFieldData[1], DateTime.MinValue, DateTime.MaxValue);
			return tagData;
		}

		// 여러줄 자료를 dTableBuf 에 넣고 Row 개수를 리턴한다.
		protected static uint setTableBuf(List<string[]> rows, int nColumnCount)
		{
			BasicRptTool.dTableBuf.Reset();
			for ( int i=0; i<nColumnCount; i++ )
				BasicRptTool.dTableBuf.Columns.Add();
			foreach ( string[] row in rows )
				BasicRptTool.dTableBuf.Rows.Add(row);
			BasicRptTool.nMultiLineFieldCount = nColumnCount;
			return (uint)rows.Count;
		}

		// dTableBuf 의 (nRow, nColumn) 값, 없으면 None 문자를 리턴한다.
		protected string getTableBufValue()
		{
			DataTable dt = BasicRptTool.dTableBuf;
			if ( nRow < 0 || nRow >= dt.Rows.Count || nColumn < 0 || nColumn >= dt.Columns.Count )
				return member.noneDataString;
			string val = Convert.ToString(dt.Rows[nRow][nColumn]);
			return val.Length == 0 ? member.noneDataString : val;
		}

		// 필드 pos 가 명령어에 입력되어 있는지 체크한다.
		protected bool isFieldExist(int pos)
		{
			return pos < nElementNum;
		}

		// sel 필드가 0 이면 현재 시간, 아니면 자료 날짜를 기준으로 한다.
		protected DateTime getBasicDateTime(int selPos)
		{
			if ( isFieldExist(selPos) && sFieldData[selPos].Trim() == "0" )
				return DateTime.Now;
			return BasicRptTool.reportConfig.dt;
		}

		// 시간 단위 count 개를 더한다.
		protected static DateTime addTimeUnit(DateTime dt, int dataTypeSort, int count)
		{
			switch ( (BasicRptTool.eTimeRangeType)dataTypeSort ) {
				case BasicRptTool.eTimeRangeType.MIN:	return dt.AddMinutes(count);
				case BasicRptTool.eTimeRangeType.HOUR:	return dt.AddHours(count);
				case BasicRptTool.eTimeRangeType.DAY:	return dt.AddDays(count);
				default:								return dt.AddMonths(count);
			}
		}

		// 시간 구분 필드를 읽는다. MI, HH, DD, MM 만 자료가 있다.
		protected int getTimeSortField(int pos)
		{
			int index = 0;
			if ( !isFieldExist(pos) || sFieldData[pos].Length < 2 ) return -1;
			int sort = BasicRptTool.getReadDataSortType(sFieldData[pos], ref index);
			if ( sort > (int)BasicRptTool.eTimeRangeType.MONTH ) return -1;
			return sort;
		}

		/// <summary>
		/// Reads "sort,curr,up" at pos: the unit from start up to end. False where a field is
		/// missing or no number, for YY, and for a day past the month.
		/// </summary>
		protected bool getSingleTimeUnit(DateTime basicDt, int pos, ref int sort, ref DateTime start, ref DateTime end)
		{
			sort = getTimeSortField(pos);
			if ( sort < 0 || !isFieldExist(pos + 2) ) return false;
			int currTime, upTime;
			try {
				currTime	= ConvertTool.ToInt32(sFieldData[pos + 1]);
				upTime		= ConvertTool.ToInt32(sFieldData[pos + 2]);
			} catch {
				return false;
			}
			if ( BasicRptTool.checkOverDay(basicDt, sort, upTime, currTime) ) return false;
			start	= BasicRptTool.getCurrentMultiRowDateTime(basicDt, sort, upTime, currTime, 0);
			end		= addTimeUnit(start, sort, 1);
			return true;
		}

		/// <summary>
		/// Reads "sort,startCurr,endCurr,startUp,endUp" at pos and returns its row count (0 where
		/// it does not parse); start and end are the unit of row. hasData is false for a row
		/// outside the range or a day past the month.
		/// </summary>
		protected uint getRangeTimeUnit(DateTime basicDt, int pos, int row, ref int sort, ref DateTime start, ref DateTime end, ref bool hasData)
		{
			hasData = false;
			sort = getTimeSortField(pos);
			if ( sort < 0 || !isFieldExist(pos + 4) ) return 0;
			int startCurr, endCurr, startUp, endUp;
			try {
				startCurr	= ConvertTool.ToInt32(sFieldData[pos + 1]);
				endCurr		= ConvertTool.ToInt32(sFieldData[pos + 2]);
				startUp		= ConvertTool.ToInt32(sFieldData[pos + 3]);
				endUp		= ConvertTool.ToInt32(sFieldData[pos + 4]);
			} catch {
				return 0;
			}
			uint count = BasicRptTool.getTotalTimeGapCount(basicDt, sort, startCurr, endCurr, startUp, endUp);
			start	= BasicRptTool.getCurrentMultiRowDateTime(basicDt, sort, startUp, startCurr, row);
			end		= addTimeUnit(start, sort, 1);
			hasData	= row >= 0 && row < count && !BasicRptTool.checkOverDay(basicDt, sort, startUp, startCurr + row);
			return count;
		}

		/// <summary>
		/// The whole range at pos: from the start of its first unit to the end of its last one.
		/// Returns the row count, 0 where the range does not parse.
		/// </summary>
		protected uint getWholeRange(DateTime basicDt, int pos, ref DateTime start, ref DateTime end)
		{
			int sort = 0;
			bool hasData = false;
			DateTime last = DateTime.MinValue;
			uint count = getRangeTimeUnit(basicDt, pos, 0, ref sort, ref start, ref end, ref hasData);
			if ( count > 0 )
				getRangeTimeUnit(basicDt, pos, (int)count - 1, ref sort, ref last, ref end, ref hasData);
			return count;
		}

		/// <summary>
		/// One row per unit of the range at pos, read by readUnit(sort, start, end); a unit with
		/// no data gets an empty row. The rows go to dTableBuf.
		/// </summary>
		protected uint setUnitRowsTableBuf(DateTime basicDt, int pos, int nColumnCount, Func<int, DateTime, DateTime, string[]> readUnit)
		{
			List<string[]> rows = new List<string[]>();
			int sort = 0;
			bool hasData = false;
			DateTime start = DateTime.MinValue, end = DateTime.MinValue;
			uint count = getRangeTimeUnit(basicDt, pos, 0, ref sort, ref start, ref end, ref hasData);
			for ( int r=0; r<count; r++ ) {
				getRangeTimeUnit(basicDt, pos, r, ref sort, ref start, ref end, ref hasData);
				rows.Add(hasData ? readUnit(sort, start, end) : new string[nColumnCount]);
			}
			return setTableBuf(rows, nColumnCount);
		}
	}
}
