/*
 * Drives Connect the way the spreadsheet macro does and checks the text each call returns. Every
 * test starts from an emptied ExcelReport folder beside the Connect assembly, where Connect finds
 * its request files, log and config. OpenReport writes the scheduler's open request before
 * creating Connect, and Block reads a multi-row command row by row; DbTests and DialogJobTests
 * reuse these helpers.
 */
using System;
using System.Collections;
using System.IO;
using ExcelReportData;
using Xunit;

namespace Tests
{
	// The macro-facing jobs of the core, through Connect as the spreadsheet calls it.
	public class ConnectTests
	{
		public static readonly string ReportFolder = Path.Combine(Path.GetDirectoryName(typeof(Connect).Assembly.Location), "ExcelReport");

		public ConnectTests()
		{
			CleanReportFolder();
		}

		/// <summary>
		/// Deleting and recreating drops the requests, logs and configs an earlier test left.
		/// </summary>
		public static void CleanReportFolder()
		{
			if ( Directory.Exists(ReportFolder) )
				Directory.Delete(ReportFolder, true);
			Directory.CreateDirectory(ReportFolder);
		}

		// A multi-line block as the macro reads it: its rows, the columns of each joined by "|".
		public static string[] Block(Connect connect, string command)
		{
			// The column count takes no command, so it is asked right after the row count for the
			// same command.
			uint rows = connect.getMultiCellDataRowCount(command);
			int columns = connect.getMultiCellDataColumnCount();
			string[] lines = new string[rows];
			for (int r = 0; r < rows; r++)
				lines[r] = string.Join("|", connect.GetCellDataValues(command, 0, r, columns));
			return lines;
		}

		// The scheduler's open request sets the report's data date.
		public static Connect OpenReport(string time)
		{
			// One line: workbook, sheet and the data time as yyyyMMddHHmmss.
			File.WriteAllText(Path.Combine(ReportFolder, "ReportOpen.cfg"), "daily.xls,Sheet1," + time + "\n");
			Connect connect = new Connect();
			Assert.True(connect.isExcelReportOpenFileExist());
			return connect;
		}

		[Fact]
		public void OneLineDateCommands()
		{
			Connect connect = OpenReport("20260210083000");
			Assert.Equal(1, connect.getCellDataReadLineCount("$DataDate"));
			Assert.Equal("2026-02-10", connect.getCellDataValue("$DataDate", 0, 0));
			Assert.Equal("08:30:00", connect.getCellDataValue("$DataTime,HH:mm:ss", 0, 0));
			Assert.Equal(DateTime.Now.ToString("yyyy/MM/dd"), connect.getCellDataValue("$CurrDate,yyyy/MM/dd", 0, 0));
		}

		[Fact]
		public void MultiRowDatesCountTheirRowsAndSkipDaysPastTheMonth()
		{
			Connect connect = OpenReport("20260210083000");
			// Hour 22 of the previous day (offset -1) through hour 1 gives 22, 23, 0 and 1, four
			// rows, while the line count is one less; row 1 is 23:00 on the 9th.
			Assert.Equal(3, connect.getCellDataReadLineCount("$MultiRowTime,HH,22,1,-1,0"));
			Assert.Equal(4u, connect.getMultiCellDataRowCount("$MultiRowTime,HH,22,1,-1,0"));
			Assert.Equal(1, connect.getMultiCellDataColumnCount());
			Assert.Equal(new[] { "09 23:00" }, connect.GetCellDataValues("$MultiRowTime,HH,22,1,-1,0,dd HH:mm", 0, 1, 1));

			// January 27 through February 5 count as 10 rows, but the day runs on within January:
			// row 4 is the 31st, row 5 would be the 32nd and gives the none string, and row 10
			// lies past the last row.
			string days = "$MultiRowDate,DD,27,5,-1,0";
			Assert.Equal(10u, connect.getMultiCellDataRowCount(days));
			Assert.Equal("2026-01-31", connect.getCellDataValue(days, 0, 4));
			Assert.Equal("***", connect.getCellDataValue(days, 0, 5));
			Assert.Equal("***", connect.getCellDataValue(days, 0, 10));
		}

		[Fact]
		public void TextThatIsNoCommandStaysAndBadCommandsGiveTheNoneString()
		{
			Connect connect = new Connect();
			// Text that is no command gives 0 lines and comes back as it is, also as its own none
			// string; an unknown name gives 0 lines too.
			Assert.Equal(0, connect.getCellDataReadLineCount("Total"));
			Assert.Equal(0, connect.getCellDataReadLineCount("$NoSuchName,1"));
			Assert.Equal("Total", connect.getCellDataValue("Total", 0, 0));
			Assert.Equal("Total", connect.getCellDataNoneString("Total"));
			Assert.Equal("***", connect.getCellDataNoneString("$DataDate"));
			// An unknown unit code gives no rows; a start that is not a number gives the none
			// string.
			Assert.Equal(0u, connect.getMultiCellDataRowCount("$MultiRowDate,YY,1,3,0,0"));
			Assert.Equal("***", connect.getCellDataValue("$MultiRowDate,DD,x,3,0,0", 0, 0));
		}

		[Fact]
		public void AutomaticRunRequestsAndSavePath()
		{
			Connect connect = new Connect();
			Assert.False(connect.isExcelReportOpenFileExist());
			connect = OpenReport("20261201083000");
			// Print and save requests are empty files; only their existence counts.
			File.WriteAllText(Path.Combine(ReportFolder, "ReportPrint.cfg"), "");
			File.WriteAllText(Path.Combine(ReportFolder, "ReportSave.cfg"), "");
			Assert.Equal("daily.xls", connect.readCurrentReportFileName());
			Assert.Equal("Sheet1", connect.readCurrentReportSheetName());
			Assert.Equal("2026-12-01 08:30:00", connect.GetSelectedDateTime());
			Assert.True(connect.isExcelReportAutoPrintExist());
			Assert.True(connect.isExcelReportAutoSaveExist());
			// The copy goes under ExcelReport\Save as name, data time to the minute, extension;
			// the call creates the folder.
			Assert.EndsWith("ExcelReport\\Save\\daily_202612010830.xls", connect.GetAutoSaveTargetPath("daily.xls"));
			Assert.True(Directory.Exists(Path.Combine(ReportFolder, "Save")));

			// A second begin is refused until endReportExecution.
			Assert.True(connect.beginReportExecution());
			Assert.False(connect.beginReportExecution());
			connect.endReportExecution();
			Assert.True(connect.beginReportExecution());

			// EndAutoSave clears all three requests.
			connect.EndAutoSave();
			Assert.False(connect.isExcelReportOpenFileExist());
			Assert.False(connect.isExcelReportAutoPrintExist());
			Assert.False(connect.isExcelReportAutoSaveExist());
		}

		[Fact]
		public void StageLogAppendsOneTabSeparatedLine()
		{
			Connect connect = new Connect();
			connect.writeReportStageLog("fill", 0, "", "");
			connect.writeReportStageLog("save", 1004, "VBAProject", "disk full");
			string[] lines = File.ReadAllLines(Path.Combine(ReportFolder, "ExcelReport.log"));
			Assert.Equal(2, lines.Length);
			string[] field = lines[1].Split('\t');
			Assert.Equal(new[] { "save", "1004", "VBAProject", "disk full" }, new[] { field[1], field[2], field[3], field[4] });
			Assert.True(DateTime.Now - DateTime.Parse(field[0]) < TimeSpan.FromMinutes(1));
		}

		[Fact]
		public void SelectionAreasGiveColumnsAndRows()
		{
			Connect connect = new Connect();
			// true asks for columns, false for rows: $A$1:$AB$5 spans columns 1 to 28 (AB = 26 +
			// 2) and rows 1 to 5, E7 is column 5 and row 7 at both ends, and an area index out of
			// range gives -1.
			Assert.Equal(2, connect.changeSelectionCount("$A$1:$AB$5,E7"));
			Assert.Equal(1, connect.changeSelectionGetStart(0, true));
			Assert.Equal(28, connect.changeSelectionGetEnd(0, true));
			Assert.Equal(5, connect.changeSelectionGetEnd(0, false));
			Assert.Equal(7, connect.changeSelectionGetStart(1, false));
			Assert.Equal(5, connect.changeSelectionGetEnd(1, true));
			Assert.Equal(-1, connect.changeSelectionGetStart(2, true));
			Assert.Equal(-1, connect.changeSelectionGetEnd(-1, false));
		}

		[Fact]
		public void VersionCheckComparesWithTheAddInVersion()
		{
			Connect connect = new Connect();
			Assert.True(connect.getExcelReportVersion(10, 3, 7, 12));
			Assert.True(connect.getExcelReportVersion(10, 2, 99, 0));
			Assert.False(connect.getExcelReportVersion(10, 3, 7, 13));
		}

		[Fact]
		public void SavedConnectionModeAndMembersComeBackOnReload()
		{
			Connect connect = new Connect();
			Assert.False(connect.getConnectionMode());
			ArrayList members = new ArrayList();
			memberConfigStruct day = new memberConfigStruct();
			day.dataName = "Day";
			day.sDataTitle = "DataDate";
			day.noneDataString = "-";
			members.Add(day);
			// The static flag is set back after saving, so only reading the file can make the mode
			// true again.
			BasicRptTool.reportConfig.code.bAutoConnectionMode = true;
			BasicRptTool.saveExcelReportConfigData(members);
			BasicRptTool.reportConfig.code.bAutoConnectionMode = false;

			// $Day is unknown until changeInitValiableSetting reloads the members; it then gives
			// today's date and its own none string.
			Assert.Equal(0, connect.getCellDataReadLineCount("$Day"));
			Assert.True(connect.changeInitValiableSetting());
			Assert.True(connect.getConnectionMode());
			Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), connect.getCellDataValue("$Day", 0, 0));
			Assert.Equal("-", connect.getCellDataNoneString("$Day"));
			Assert.True(new Connect().getConnectionMode());
		}
	}
}
