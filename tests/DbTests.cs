/*
 * Each test rebuilds t_level and opens a report dated 2026-12-01 08:00, so hours 0, 1 and 2 hold
 * its rows. Two rows share 01:00:00 and differ only in millisecond, 500 inserted before 0, showing
 * which row a command takes per unit. The columns datasavedtime and millisecond match the default
 * date and millisecond column names.
 */
using System;
using System.Collections;
using System.Data.Odbc;
using ExcelReportData;
using Xunit;

namespace Tests
{
	// The DB commands through Connect, on PostgreSQL tables made here behind the ODBC source ex.
	public class DbTests
	{
		private Connect connect;

		private static void Sql(string sql)
		{
			using (OdbcConnection con = new OdbcConnection("DSN=ex")) {
				con.Open();
				new OdbcCommand(sql, con).ExecuteNonQuery();
			}
		}

		public DbTests()
		{
			ConnectTests.CleanReportFolder();
			Sql("DROP TABLE IF EXISTS t_level; CREATE TABLE t_level (datasavedtime timestamp, millisecond int, level double precision, note varchar(20))");
			Sql("INSERT INTO t_level VALUES ('2026-12-01 00:00:00', 0, 40, 'a'), ('2026-12-01 00:30:00', 0, 45, 'b'), " +
				"('2026-12-01 01:00:00', 500, 43, 'd'), ('2026-12-01 01:00:00', 0, 42, 'c'), ('2026-12-01 02:10:00', 0, 38, 'e')");
			connect = ConnectTests.OpenReport("20261201080000");
		}

		private string[] Block(string command)
		{
			return ConnectTests.Block(connect, command);
		}

		[Fact]
		public void OneLineDbValues()
		{
			// Of the two 01:00:00 rows the value is 42, the millisecond 0 one, though 43 was
			// inserted first; an extra field acts as a condition, so hour 0 without note a leaves
			// 45.
			Assert.Equal("42", connect.getCellDataValue("$DATA,t_level,level,HH,1,0", 0, 0));
			Assert.Equal("45", connect.getCellDataValue("$DATA,t_level,level,HH,0,0,note <> 'a'", 0, 0));
			// The latest row, 38 at 02:10, or the latest one meeting the condition: only c lies
			// between 40 and 43.
			Assert.Equal("38", connect.getCellDataValue("$DB_Curr,t_level,level", 0, 0));
			Assert.Equal("c", connect.getCellDataValue("$DB_Curr,t_level,note,level < 43 AND level > 40", 0, 0));
			// This_Day sums all five rows: 40 + 45 + 43 + 42 + 38 = 208; the day before has none.
			Assert.Equal("208", connect.getCellDataValue("$DB_PI_Sum,t_level,level,This_Day", 0, 0));
			Assert.Equal("***", connect.getCellDataValue("$DB_PI_Sum,t_level,level,Last_Day", 0, 0));
		}

		[Fact]
		public void MultiRowValuesOneUnitARow()
		{
			// Hours 0 to 3 make four rows, one more than the line count; each shows its hour's
			// first value: 40 at 00:00 rather than 45, 42 from the millisecond 0 row, 38, and none
			// for hour 3.
			Assert.Equal(3, connect.getCellDataReadLineCount("$DB_MulData,t_level,level,HH,0,3,0,0"));
			Assert.Equal(new[] { "40", "42", "38", "***" }, Block("$DB_MulData,t_level,level,HH,0,3,0,0"));
		}

		[Fact]
		public void MultiColumnRowsSortedWithNamedAndNumberedColumns()
		{
			// Rows of hours 0 and 1 with level above 40 come out by level, high to low, as note,
			// the column numbered 2 from 0 (level) and time; with 0 and no condition they stay in
			// time order, c before d.
			string cmd = "$DB_MUL_COL_ROW,t_level,HH,0,1,0,0,1,level > 40,level,2,note,2,datasavedtime";
			Assert.Equal(2, connect.getCellDataReadLineCount(cmd));
			Assert.Equal(new[] { "b|45|2026-12-01 00:30:00", "d|43|2026-12-01 01:00:00", "c|42|2026-12-01 01:00:00" }, Block(cmd));
			Assert.Equal(new[] { "a", "b", "c", "d" }, Block("$DB_MUL_COL_ROW,t_level,HH,0,1,0,0,1,,level,0,note"));
		}

		[Fact]
		public void MaxAndMinRowOfEachUnit()
		{
			// One row per hour: the highest level (45, then 43) or the lowest (a, then c), in the
			// listed columns.
			Assert.Equal(new[] { "2026-12-01 00:30:00|45", "2026-12-01 01:00:00|43" }, Block("$DB_AiMaxTime,t_level,level,HH,0,1,0,0,1,,datasavedtime,level"));
			Assert.Equal(new[] { "a", "c" }, Block("$DB_AiMinTime,t_level,level,HH,0,1,0,0,1,,note"));
		}

		[Fact]
		public void QueryResultTable()
		{
			Assert.Equal(2, connect.getCellDataReadLineCount("$DB_MultiQuery,SELECT 1"));
			Assert.Equal(3, connect.getCellDataReadLineCount("$DB_MultiQuery,SELECT 1,0"));
			// The | comes from the query's single column, not from a column join in Block.
			Assert.Equal(new[] { "b|45", "d|43" }, Block("$DB_MultiQuery,SELECT note||'|'||level FROM t_level WHERE level > 42 ORDER BY level DESC"));
		}

		[Fact]
		public void StringTimeFormatColumns()
		{
			Sql("DROP TABLE IF EXISTS t_str; CREATE TABLE t_str (savedtime varchar(14), ms int, flow int)");
			Sql("INSERT INTO t_str VALUES ('20261201003000', 0, 7), ('20261201013000', 0, 9)");
			ArrayList members = new ArrayList();
			memberConfigStruct str = new memberConfigStruct();
			str.dataName = "Flow";
			str.sDataTitle = "DB_MulData";
			str.dsnName = "ex";
			str.noneDataString = "-";
			str.sDateColumnName = "savedtime";
			str.sMilliSecondColumnName = "ms";
			str.nTimeFormat = 1;
			members.Add(str);
			BasicRptTool.saveExcelReportConfigData(members);
			connect.changeInitValiableSetting();
			connect.isExcelReportOpenFileExist();
			// savedtime holds text read with time format 1; hours 0 to 2 give 7, 9 and Flow's own
			// none string.
			Assert.Equal(new[] { "7", "9", "-" }, Block("$Flow,t_str,flow,HH,0,2,0,0"));
		}

		[Fact]
		public void WritesUpdateTheUnitAndReadBack()
		{
			// The write reaches both 01:00:00 rows: the hour reads 50 and so does the millisecond
			// 500 row. Row 2 of the multi-row command is the 02:10 row.
			Assert.True(connect.setCellDataValue("50", "$DATA,t_level,level,HH,1,0", "0"));
			Assert.Equal(new[] { "40", "50", "38" }, Block("$DB_MulData,t_level,level,HH,0,2,0,0"));
			Assert.Equal("50", connect.getCellDataValue("$DB_Curr,t_level,level,millisecond = 500", 0, 0));
			Assert.True(connect.setCellDataValue("x", "$DB_MulData,t_level,note,HH,0,2,0,0", "2"));
			Assert.Equal("x", connect.getCellDataValue("$DB_Curr,t_level,note", 0, 0));

			// Fails for an hour without rows, a row that is not a number, and $DB_Curr.
			Assert.False(connect.setCellDataValue("1", "$DATA,t_level,level,HH,5,0", "0"));
			Assert.False(connect.setCellDataValue("1", "$DB_MulData,t_level,level,HH,0,2,0,0", "row"));
			Assert.False(connect.setCellDataValue("1", "$DB_Curr,t_level,level", "0"));
		}

		[Fact]
		public void MissingTablesColumnsAndSourcesGiveTheNoneString()
		{
			Assert.Equal("***", connect.getCellDataValue("$DATA,no_such_table,level,HH,1,0", 0, 0));
			Assert.Equal("***", connect.getCellDataValue("$DB_Curr,t_level,no_such_column", 0, 0));
			Assert.Equal(0u, connect.getMultiCellDataRowCount("$DB_MUL_COL_ROW,t_level,HH,0,1,0,0,1,,level,0,no_such_column"));
			Assert.Equal(0u, connect.getMultiCellDataRowCount("$DB_MultiQuery,SELECT * FROM no_such_table"));
			Assert.False(connect.setCellDataValue("1", "$DATA,no_such_table,level,HH,1,0", "0"));

			ArrayList members = new ArrayList();
			memberConfigStruct lost = new memberConfigStruct();
			lost.dataName = "Lost";
			lost.sDataTitle = "DB_Curr";
			lost.dsnName = "no_such_dsn";
			lost.noneDataString = "?";
			members.Add(lost);
			BasicRptTool.saveExcelReportConfigData(members);
			connect.changeInitValiableSetting();
			// With its source missing, the member's own none string is used.
			Assert.Equal("?", connect.getCellDataValue("$Lost,t_level,level", 0, 0));
		}
	}
}
