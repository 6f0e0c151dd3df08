/*
 * Formats the report date, the current clock, or the start of a row's unit, using a format from
 * the command or a default. A bad format string makes ToString throw FormatException, which is
 * caught so the cell gets the none string.
 */
using System;

namespace ExcelReportData
{
	/// <summary>
	/// The date commands: DataDate, DataTime, CurrDate, CurrTime "[format]", and MultiRowDate,
	/// MultiRowTime "range[,format]", whose row nRow is the start of that row's unit.
	/// </summary>
	public class run_EtcDataMain : run_DataBase
	{
		public run_EtcDataMain(memberConfigStruct member, int num, int nElementNum, int nColumn, int nRow, string[] sFieldData)
			: base(member, num, nElementNum, nColumn, nRow, sFieldData) {}

		private string getFormat(int pos, string sDefault)
		{
			// An empty field falls back to the default, as a missing one does.
			if ( isFieldExist(pos) && sFieldData[pos].Length > 0 )
				return sFieldData[pos];
			return sDefault;
		}

		public string run()
		{
			try {
				switch ( (BasicRptTool.eEtcDataType)num ) {
					case BasicRptTool.eEtcDataType.BASIC_DATE:
						return BasicRptTool.reportConfig.dt.ToString(getFormat(1, "yyyy-MM-dd"));
					case BasicRptTool.eEtcDataType.BASIC_TIME:
						return BasicRptTool.reportConfig.dt.ToString(getFormat(1, "HH:mm"));
					case BasicRptTool.eEtcDataType.CURRENT_DATE:
						return DateTime.Now.ToString(getFormat(1, "yyyy-MM-dd"));
					case BasicRptTool.eEtcDataType.CURRENT_TIME:
						return DateTime.Now.ToString(getFormat(1, "HH:mm"));
					case BasicRptTool.eEtcDataType.MULTI_ROW_DATE:
					case BasicRptTool.eEtcDataType.MULTI_ROW_TIME:
						int sort = 0;
						bool hasData = false;
						DateTime start = DateTime.MinValue, end = DateTime.MinValue;
						// Only column 0 shows the unit start; other columns, and rows with no
						// unit, get the none string.
						getRangeTimeUnit(BasicRptTool.reportConfig.dt, 1, nRow, ref sort, ref start, ref end, ref hasData);
						if ( !hasData || nColumn != 0 ) break;
						bool bDate = num == (int)BasicRptTool.eEtcDataType.MULTI_ROW_DATE;
						// These types take their format from field 6; the others take it from
						// field 1.
						return start.ToString(getFormat(6, bDate ? "yyyy-MM-dd" : "HH:mm"));
				}
			} catch ( FormatException ) {
			}
			return member.noneDataString;
		}
	}
}
