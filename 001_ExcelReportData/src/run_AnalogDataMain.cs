/*
 * Produces analog values for report cells. run_AnalogDataMain reads a tag's saved samples through
 * getTagData and reduces the samples in one time unit to an average, max, min, sum, spread, peak
 * time or the last value at the unit start. MULTI types do this for every unit of a range, and
 * readAiMultiLineData stores one row per unit; run then only reads the stored cell, so the row
 * call must come first. run_AnalogMinListData builds a table of several tags' moment values per
 * unit, and write_AnalogDataMain sets a tag's current value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using NetTools;
using AutoLibLocal;
using DatabaseSaveList;

namespace ExcelReportData
{
	/// <summary>
	/// The analog commands: AI_CURR "tag" from the current values; AI_AVE .. AI_MOMENT
	/// "tag,single"; AI_MAXTIME, AI_MINTIME "tag,single[,format]"; MULTI_* "tag,range", one row
	/// a unit, read into dTableBuf by the row count call.
	/// </summary>
	public class run_AnalogDataMain : run_DataBase
	{
		public run_AnalogDataMain(memberConfigStruct member, int num, int nElementNum, int nColumn, int nRow, string[] sFieldData)
			: base(member, num, nElementNum, nColumn, nRow, sFieldData) {}

		// 구간 시작 시점 이전의 마지막 자료 (순시값)
		public static string getMomentValue(List<SaveDataItem> list, DateTime dt)
		{
			// This relies on the list being in time order. It keeps the last value at or before dt
			// and stops at the first later sample; it returns null when the list is empty or
			// starts after dt.
			string val = null;
			foreach ( SaveDataItem item in list ) {
				if ( item.dt > dt ) break;
				val = item.value.ToString(CultureInfo.InvariantCulture);
			}
			return val;
		}

		// 한 구간의 값을 계산한다. 자료가 없으면 null.
		private string getUnitValue(BasicRptTool.eAnalogDataType type, int sort, DateTime start, DateTime end, string format)
		{
			// A moment value uses all samples up to start, not only those inside the unit, and end
			// is ignored.
			if ( type == BasicRptTool.eAnalogDataType.AI_MOMENT || type == BasicRptTool.eAnalogDataType.MULTI_MOMENT )
				return getMomentValue(getTagData(), start);

			// The window is half-open, so a sample exactly at end belongs to the next unit.
			List<SaveDataItem> list = getTagData().FindAll(item => item.dt >= start && item.dt < end);
			if ( list.Count == 0 ) return null;
			SaveDataItem max = list[0], min = list[0];
			double sum = 0;
			foreach ( SaveDataItem item in list ) {
				// The strict comparisons keep the earliest sample on ties, so MAXTIME and MINTIME
				// report the first time the extreme was reached.
				if ( item.value > max.value ) max = item;
				if ( item.value < min.value ) min = item;
				sum += item.value;
			}
			double val;
			switch ( type ) {
				case BasicRptTool.eAnalogDataType.AI_AVE:
				case BasicRptTool.eAnalogDataType.MULTI_AVE:		val = sum / list.Count; break;
				case BasicRptTool.eAnalogDataType.AI_MAX:
				case BasicRptTool.eAnalogDataType.MULTI_MAX:		val = max.value; break;
				case BasicRptTool.eAnalogDataType.AI_MIN:
				case BasicRptTool.eAnalogDataType.MULTI_MIN:		val = min.value; break;
				case BasicRptTool.eAnalogDataType.AI_SUM:
				case BasicRptTool.eAnalogDataType.MULTI_SUM:		val = sum; break;
				case BasicRptTool.eAnalogDataType.AI_MAXSUB:
				case BasicRptTool.eAnalogDataType.MULTI_MAXSUB:	val = max.value - min.value; break;
				case BasicRptTool.eAnalogDataType.AI_MAXTIME:		return max.dt.ToString(format);
				case BasicRptTool.eAnalogDataType.AI_MINTIME:		return min.dt.ToString(format);
				default:
					// MAXSUM: 한 단계 작은 구간들의 최대값을 더한다. 분 자료는 최대값.
					if ( sort == (int)BasicRptTool.eTimeRangeType.MIN ) {
						val = max.value;
						break;
					}
					val = 0;
					// This sums the per-sub-unit maxima. For example, with unit DAY and samples
					// 00:10=2, 00:40=5 and 02:05=3, the first sub-unit ends at 01:00 with max 5.
					// Then subEnd steps past the empty hour to 03:00 with max 3, giving a total of
					// 8.
					for ( int i=0; i<list.Count; ) {
						// subEnd restarts from start on every pass; the while loop then skips the
						// empty sub-units up to the one holding list[i].
						DateTime subEnd = addTimeUnit(start, sort - 1, 1);
						while ( subEnd <= list[i].dt ) subEnd = addTimeUnit(subEnd, sort - 1, 1);
						double subMax = list[i].value;
						for ( ; i<list.Count && list[i].dt < subEnd; i++ )
							subMax = Math.Max(subMax, list[i].value);
						val += subMax;
					}
					break;
			}
			return val.ToString(CultureInfo.InvariantCulture);
		}

		public string run()
		{
			BasicRptTool.eAnalogDataType type = (BasicRptTool.eAnalogDataType)num;
			if ( type >= BasicRptTool.eAnalogDataType.MULTI_AVE && type <= BasicRptTool.eAnalogDataType.MULTI_MOMENT )
				return getTableBufValue();
			// Field 1 is the tag, and without it nothing can be read.
			if ( !isFieldExist(1) ) return member.noneDataString;

			string val = null;
			if ( type == BasicRptTool.eAnalogDataType.AI_CURR ) {
				string buf = "";
				if ( SharedTag.GetCurr(sFieldData[1], ref buf) ) val = buf;
			}
			else {
				int sort = 0;
				DateTime start = DateTime.MinValue, end = DateTime.MinValue;
				// Field 5 is the optional time format, with HH:mm as the default; only MAXTIME and
				// MINTIME use it.
				string format = isFieldExist(5) && sFieldData[5].Length > 0 ? sFieldData[5] : "HH:mm";
				// getSingleTimeUnit resolves the field 2 spec against the report date into sort,
				// start and end. A false return leaves val null, which gives noneDataString.
				if ( getSingleTimeUnit(BasicRptTool.reportConfig.dt, 2, ref sort, ref start, ref end) )
					val = getUnitValue(type, sort, start, end, format);
			}
			return val == null ? member.noneDataString : val;
		}

		// 여러줄 자료: 구간마다 한 줄의 값을 dTableBuf 에 넣는다.
		public uint readAiMultiLineData()
		{
			return setUnitRowsTableBuf(BasicRptTool.reportConfig.dt, 2, 1, (sort, start, end) =>
				new string[] { getUnitValue((BasicRptTool.eAnalogDataType)num, sort, start, end, "") });
		}

		public uint readAiMultiLineMomentData()
		{
			return readAiMultiLineData();
		}
	}

	/// <summary>
	/// AI_MINLIST "range,tag1[,tag2...]": one inserted row a unit, column 0 the unit start and
	/// column k the moment value of tag k.
	/// </summary>
	public class run_AnalogMinListData : run_DataBase
	{
		public run_AnalogMinListData(memberConfigStruct member, int num, int nElementNum, int nColumn, int nRow, string[] sFieldData)
			: base(member, num, nElementNum, nColumn, nRow, sFieldData) {}

		public string run()
		{
			return getTableBufValue();
		}

		public uint getMinListDataColumnRowCount()
		{
			List<string[]> rows = new List<string[]>();
			// Tag names start at field 6; for example, nElementNum 9 gives three tags, in fields
			// 6, 7 and 8.
			int nTagCount = Math.Max(nElementNum - 6, 0);
			int sort = 0;
			bool hasData = false;
			DateTime start = DateTime.MinValue, end = DateTime.MinValue, last = DateTime.MinValue;
			// With no tags, no range is looked up and an empty table is stored.
			uint count = nTagCount == 0 ? 0 : getWholeRange(BasicRptTool.reportConfig.dt, 1, ref start, ref last);
			if ( count == 0 ) return setTableBuf(rows, 0);

			List<SaveDataItem>[] data = new List<SaveDataItem>[nTagCount];
			for ( int k=0; k<nTagCount; k++ )
				data[k] = SaveDataRead.ReadTagData(getSaveDataFolder(), sFieldData[6 + k], DateTime.MinValue, last);
			for ( int r=0; r<count; r++ ) {
				getRangeTimeUnit(BasicRptTool.reportConfig.dt, 1, r, ref sort, ref start, ref end, ref hasData);
				string[] row = new string[nTagCount + 1];
				row[0] = start.ToString("yyyy-MM-dd HH:mm");
				// When the unit has no data, the tag cells stay null and only the start time is
				// filled.
				for ( int k=0; k<nTagCount && hasData; k++ )
					row[k + 1] = run_AnalogDataMain.getMomentValue(data[k], start);
				rows.Add(row);
			}
			return setTableBuf(rows, nTagCount + 1);
		}
	}

	/// <summary>
	/// Writes AI_CURR "tag": the new value must be a number.
	/// </summary>
	public class write_AnalogDataMain
	{
		public bool aiDataWriteValue(memberConfigStruct member, int num, int nElementNum, string val, string buf, string[] sFieldData)
		{
			// Only AI_CURR with a tag field is writable; other types return false and nothing is
			// written.
			if ( num != (int)BasicRptTool.eAnalogDataType.AI_CURR || nElementNum < 2 ) return false;
			try {
				return SharedTag.SetCurr(sFieldData[1], ConvertTool.ToDouble(val));
			} catch {
				return false;
			}
		}
	}
}
