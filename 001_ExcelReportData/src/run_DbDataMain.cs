/*
 * Builds SQL from a cell command's fields and runs it over ODBC. It either returns one value for a
 * cell (run) or hands rows to the base class's table buffer for the multi-row commands. Each time
 * window becomes two positional parameters bound through getTimeParam, and getUnitCondition and
 * getTimeOrder build the matching WHERE and ORDER BY text. readRows is the one reader: it opens a
 * new connection on every call and turns any failure into null, which callers map to the none
 * string or an empty table. updateUnitValue writes a value back over the same window the reads
 * use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Globalization;
using DatabaseConnection;

namespace ExcelReportData
{
	/// <summary>
	/// The DB commands over ODBC, with the connection of the member's DSN, its date column
	/// (compared as a date/time, or as a yyyyMMddHHmmss string for nTimeFormat 1) and its
	/// millisecond column. DB_DATA "table,column,single[,where]"; DB_Curr "table,column[,where]";
	/// DB_PI_Sum "table,column,period"; DB_MulData "table,column,range[,where]";
	/// DB_MUL_COL_ROW "table,range,sel,where,sortColumn,sorting,column...";
	/// DB_AiMaxTime, DB_AiMinTime "table,column,range,sel,where,column..."; DB_MultiQuery
	/// "sql[,insertFlag]". Values are parameters; names come from the command.
	/// </summary>
	public class run_DbDataMain : run_DataBase
	{
		public run_DbDataMain(memberConfigStruct member, int num, int nElementNum, int nColumn, int nRow, string[] sFieldData)
			: base(member, num, nElementNum, nColumn, nRow, sFieldData) {}

		private string getDateColumn() { return member.sDateColumnName; }

		/// <summary>
		/// Picks the parameter type that matches how the date column is stored; the yyyyMMddHHmmss
		/// string sorts in the same order as the time it encodes, so &gt;= and &lt; keep their
		/// meaning.
		/// </summary>
		private object getTimeParam(DateTime dt)
		{
			if ( member.nTimeFormat == 1 ) return dt.ToString("yyyyMMddHHmmss");
			return dt;
		}

		// 구간 조건: 날짜 컬럼 >= 시작 AND < 끝, 그리고 입력된 where 문장 (wherePos 0 은 없음)
		private string getUnitCondition(int wherePos)
		{
			// The window is half-open, so a row stamped exactly at end belongs to the next unit
			// and adjoining units never share a row; every caller binds start then end to the two
			// markers in that order.
			string sql = " WHERE " + getDateColumn() + " >= ? AND " + getDateColumn() + " < ?";
			// The caller's clause is wrapped in parentheses so an OR inside it cannot widen the
			// date window.
			if ( wherePos > 0 && isFieldExist(wherePos) && sFieldData[wherePos].Trim().Length > 0 )
				sql += " AND (" + sFieldData[wherePos] + ")";
			return sql;
		}

		private string getTimeOrder(string sort)
		{
			// The millisecond column breaks ties between rows with equal dates; sort is added to
			// both columns, so " DESC" reverses the whole order and "" leaves the SQL default,
			// ascending.
			return getDateColumn() + sort + ", " + member.sMilliSecondColumnName + sort;
		}

		private static string getValueString(object val)
		{
			// Dates get a fixed pattern and other values the invariant culture, so decimal
			// separators do not depend on the machine's locale.
			if ( val is DateTime ) return ((DateTime)val).ToString("yyyy-MM-dd HH:mm:ss");
			return Convert.ToString(val, CultureInfo.InvariantCulture);
		}

		private OdbcCommand makeCommand(OdbcConnection con, string sql, object[] param)
		{
			// The parameters are unnamed because ODBC binds ? markers by position, so param must
			// follow the order of the markers in sql.
			OdbcCommand cmd = new OdbcCommand(sql, con);
			foreach ( object val in param )
				cmd.Parameters.Add(new OdbcParameter("", val));
			return cmd;
		}

		/// <summary>
		/// Runs the query and reads at most maxRows rows as strings: the columns listed (a
		/// number is the column's position, else its name), or all of them. Null on any error,
		/// so that the cell gets the none string.
		/// </summary>
		private List<string[]> readRows(ConnectionStringList dsnList, string sql, object[] param, string[] columns, int maxRows)
		{
			List<string[]> rows = new List<string[]>();
			try {
				using ( OdbcConnection con = new OdbcConnection(dsnList.GetConnectionString(member.dsnName)) ) {
					con.Open();
					using ( OdbcDataReader reader = makeCommand(con, sql, param).ExecuteReader() ) {
						// pos maps output column c to a reader ordinal: with no list, every column
						// in query order; an entry such as "2" is used as the ordinal itself,
						// otherwise GetOrdinal looks the name up and throws for an unknown name,
						// which makes the whole read return null.
						int[] pos = new int[columns == null ? reader.FieldCount : columns.Length];
						for ( int c=0; c<pos.Length; c++ ) {
							int n;
							if ( columns == null ) pos[c] = c;
							else pos[c] = int.TryParse(columns[c].Trim(), out n) ? n : reader.GetOrdinal(columns[c].Trim());
						}
						// The count is checked before Read, so with maxRows 1 the reader never
						// moves past the first row.
						while ( rows.Count < maxRows && reader.Read() ) {
							string[] row = new string[pos.Length];
							for ( int c=0; c<pos.Length; c++ )
								row[c] = getValueString(reader.GetValue(pos[c]));
							rows.Add(row);
						}
					}
				}
			} catch ( Exception ) {
				// Rows already read are thrown away as well, so a partial result never reaches the
				// cell.
				return null;
			}
			return rows;
		}

		private string readOneValue(ConnectionStringList dsnList, string sql, object[] param)
		{
			List<string[]> rows = readRows(dsnList, sql, param, null, 1);
			// An empty first cell also gives the none string; a NULL value, such as SUM over no
			// rows, converts to "" through Convert.ToString.
			if ( rows == null || rows.Count == 0 || rows[0][0].Length == 0 ) return member.noneDataString;
			return rows[0][0];
		}

		private string[] getListColumns(int pos)
		{
			// Takes the fields from pos up to nElementNum as the column list; with nElementNum 13
			// and pos 11 that is fields 11 and 12, and Math.Max keeps the length at zero when
			// there are fewer fields.
			string[] columns = new string[Math.Max(nElementNum - pos, 0)];
			Array.Copy(sFieldData, pos, columns, 0, columns.Length);
			return columns;
		}

		// DB_PI_Sum 기간: This_Hour .. Last_Year
		private bool getSaveListPeriod(string sPeriod, ref DateTime start, ref DateTime end)
		{
			// A trimmed period name that is not in the list returns false, and run then shows the
			// none string.
			int pos = Array.IndexOf(BasicRptTool.sSaveListRealBuf, sPeriod.Trim());
			if ( pos < 0 ) return false;
			DateTime dt = BasicRptTool.reportConfig.dt;
			// The list position holds both the unit and the offset: pos / 2 picks hour, day, month
			// or year, and an odd pos sets last to -1, moving the window back one unit; pos 3, for
			// example, gives the day before the report date, from midnight to midnight.
			int last = -(pos % 2);
			switch ( pos / 2 ) {
				case 0:		start = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, 0, 0).AddHours(last); end = start.AddHours(1); break;
				case 1:		start = dt.Date.AddDays(last); end = start.AddDays(1); break;
				case 2:		start = new DateTime(dt.Year, dt.Month, 1).AddMonths(last); end = start.AddMonths(1); break;
				default:	start = new DateTime(dt.Year, 1, 1).AddYears(last); end = start.AddYears(1); break;
			}
			return true;
		}

		public string run(ConnectionStringList dsnList)
		{
			// Only these three types query here; every other type answers through
			// getTableBufValue.
			int sort = 0;
			DateTime start = DateTime.MinValue, end = DateTime.MinValue;
			switch ( (BasicRptTool.eDbDataType)num ) {
				case BasicRptTool.eDbDataType.DB_DATA:
					// A missing column or a unit that getSingleTimeUnit rejects falls through to
					// the none string; with ascending time order, the earliest row in the unit
					// gives the value.
					if ( !isFieldExist(2) || !getSingleTimeUnit(BasicRptTool.reportConfig.dt, 3, ref sort, ref start, ref end) ) break;
					return readOneValue(dsnList, "SELECT " + sFieldData[2] + " FROM " + sFieldData[1] + getUnitCondition(6) +
						" ORDER BY " + getTimeOrder(""), new object[] { getTimeParam(start), getTimeParam(end) });
				case BasicRptTool.eDbDataType.DB_CURRENT:
					if ( !isFieldExist(2) ) break;
					// DB_CURRENT has no time window; descending date and millisecond order makes
					// the first row the latest one.
					string where = isFieldExist(3) && sFieldData[3].Trim().Length > 0 ? " WHERE (" + sFieldData[3] + ")" : "";
					return readOneValue(dsnList, "SELECT " + sFieldData[2] + " FROM " + sFieldData[1] + where +
						" ORDER BY " + getTimeOrder(" DESC"), new object[0]);
				case BasicRptTool.eDbDataType.DB_PI_ADDITION:
					if ( !isFieldExist(3) || !getSaveListPeriod(sFieldData[3], ref start, ref end) ) break;
					// Wherepos 0 means the sum takes no user condition; with no rows in the
					// period, SUM yields NULL and so the none string.
					return readOneValue(dsnList, "SELECT SUM(" + sFieldData[2] + ") FROM " + sFieldData[1] + getUnitCondition(0),
						new object[] { getTimeParam(start), getTimeParam(end) });
				default:
					return getTableBufValue();
			}
			return member.noneDataString;
		}

		// 구간마다 sql 의 첫 행을 읽는다. 오류이면 0 줄.
		private uint readFirstRowOfUnits(ConnectionStringList dsnList, DateTime basicDt, int pos, string sql, string[] columns, int nColumnCount)
		{
			bool bError = false;
			// The callback runs once for each unit with that unit's window. After the first
			// failure bError stays set, so later units skip the database, and the whole result
			// becomes an empty table. A unit with no rows still gives a row of nColumnCount null
			// cells.
			uint count = setUnitRowsTableBuf(basicDt, pos, nColumnCount, (sort, start, end) => {
				List<string[]> found = bError ? null : readRows(dsnList, sql, new object[] { getTimeParam(start), getTimeParam(end) }, columns, 1);
				bError = found == null;
				return found != null && found.Count > 0 ? found[0] : new string[nColumnCount];
			});
			return bError ? setTableBuf(new List<string[]>(), 0) : count;
		}

		// DB_MulData: 구간마다 첫 자료
		public uint dbMultiRowDataRead(ConnectionStringList dsnList)
		{
			// The SQL is built once with markers and rebound for each unit; field 8 is the user
			// condition.
			string sql = "SELECT " + sFieldData[2] + " FROM " + sFieldData[1] + getUnitCondition(8) + " ORDER BY " + getTimeOrder("");
			return readFirstRowOfUnits(dsnList, BasicRptTool.reportConfig.dt, 3, sql, null, 1);
		}

		// DB_MUL_COL_ROW: 범위 안의 모든 행을 정렬하여 입력된 컬럼으로 읽는다.
		public uint dbMultiColumnRowDataRead(ConnectionStringList dsnList)
		{
			DateTime rangeStart = DateTime.MinValue, end = DateTime.MinValue;
			// Output columns are fields 11 onward; with none, or when getWholeRange returns zero,
			// the table is empty.
			string[] columns = getListColumns(11);
			if ( columns.Length == 0 || getWholeRange(getBasicDateTime(7), 2, ref rangeStart, ref end) == 0 )
				return setTableBuf(new List<string[]>(), 0);

			string order = getTimeOrder("");
			// Sorting 1 or 2 replaces the time order with field 9 ascending or descending; any
			// other value keeps time order.
			if ( sFieldData[10].Trim() == "1" ) order = sFieldData[9] + " ASC";
			if ( sFieldData[10].Trim() == "2" ) order = sFieldData[9] + " DESC";
			// int.MaxValue sets no row limit; after a failure the table is empty with zero
			// columns, otherwise it has one column for each listed field.
			List<string[]> rows = readRows(dsnList, "SELECT * FROM " + sFieldData[1] + getUnitCondition(8) + " ORDER BY " + order,
				new object[] { getTimeParam(rangeStart), getTimeParam(end) }, columns, int.MaxValue);
			return setTableBuf(rows == null ? new List<string[]>() : rows, rows == null ? 0 : columns.Length);
		}

		// DB_AiMaxTime, DB_AiMinTime: 구간마다 column 이 가장 큰 (작은) 행
		public uint dbAiMaxMinDataRead(ConnectionStringList dsnList)
		{
			string[] columns = getListColumns(10);
			if ( columns.Length == 0 ) return setTableBuf(new List<string[]>(), 0);
			// The chosen column sorts first, so each unit's first row has its largest or smallest
			// value, and among equal values the earliest row wins.
			string order = num == (int)BasicRptTool.eDbDataType.DB_AI_MAXTIME ? " DESC, " : " ASC, ";
			string sql = "SELECT * FROM " + sFieldData[1] + getUnitCondition(9) + " ORDER BY " + sFieldData[2] + order + getTimeOrder("");
			return readFirstRowOfUnits(dsnList, getBasicDateTime(8), 3, sql, columns, columns.Length);
		}

		// DB_MultiQuery: 입력된 SQL 그대로
		public uint dbMultiQueryDataRead(ConnectionStringList dsnList)
		{
			// The SQL runs as typed with no parameters; the column count comes from the first row,
			// so a query that returns no rows gives zero columns.
			List<string[]> rows = isFieldExist(1) ? readRows(dsnList, sFieldData[1], new object[0], null, int.MaxValue) : null;
			if ( rows == null ) return setTableBuf(new List<string[]>(), 0);
			return setTableBuf(rows, rows.Count == 0 ? 0 : rows[0].Length);
		}

		/// <summary>
		/// Updates the rows of DB_DATA's unit, or of DB_MulData's unit at row; true when a row changed.
		/// </summary>
		public bool updateUnitValue(ConnectionStringList dsnList, string val, int row)
		{
			int sort = 0;
			bool hasData = true;
			DateTime start = DateTime.MinValue, end = DateTime.MinValue;
			int wherePos = 6;
			// DB_MULTI_DATA uses row's unit from getRangeTimeUnit and the condition in field 8;
			// DB_DATA uses its single unit and field 6, the same windows the reads use, and every
			// row in the window is set, not only the first one the read returned.
			if ( !isFieldExist(2) ) return false;
			if ( num == (int)BasicRptTool.eDbDataType.DB_MULTI_DATA ) {
				getRangeTimeUnit(BasicRptTool.reportConfig.dt, 3, row, ref sort, ref start, ref end, ref hasData);
				wherePos = 8;
			}
			else
				hasData = getSingleTimeUnit(BasicRptTool.reportConfig.dt, 3, ref sort, ref start, ref end);
			if ( !hasData ) return false;

			double d;
			// A value such as "12.5" is bound as a double, parsed with the invariant culture so
			// "12,5" stays text; anything that is not a number is bound as a string.
			object newVal = double.TryParse(val, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (object)d : val;
			try {
				using ( OdbcConnection con = new OdbcConnection(dsnList.GetConnectionString(member.dsnName)) ) {
					con.Open();
					// True only when at least one row changed; a connection or SQL failure returns
					// false.
					return makeCommand(con, "UPDATE " + sFieldData[1] + " SET " + sFieldData[2] + " = ?" + getUnitCondition(wherePos),
						new object[] { newVal, getTimeParam(start), getTimeParam(end) }).ExecuteNonQuery() > 0;
				}
			} catch ( Exception ) {
				return false;
			}
		}
	}

	/// <summary>
	/// Writes DB_DATA (its unit) and DB_MulData (the unit of row val2); other DB types are read-only.
	/// </summary>
	public class write_DbDataMain
	{
		public bool dbDataWriteValue(ConnectionStringList dsnList, ArrayList memberArr, memberConfigStruct member, int num, int nElementNum, string val, string buf, string val2)
		{
			int row = 0;
			// For DB_MulData, val2 must parse as the row index, otherwise nothing is written.
			if ( num == (int)BasicRptTool.eDbDataType.DB_MULTI_DATA && !int.TryParse(val2, out row) ) return false;
			if ( num != (int)BasicRptTool.eDbDataType.DB_DATA && num != (int)BasicRptTool.eDbDataType.DB_MULTI_DATA ) return false;
			// The command fields come from the shared BasicRptTool.sFieldData, not from an
			// argument, so it must hold this command's fields when this runs.
			run_DbDataMain pDM = new run_DbDataMain(member, num, nElementNum, 0, row, BasicRptTool.sFieldData);
			return pDM.updateUnitValue(dsnList, val, row);
		}
	}
}
