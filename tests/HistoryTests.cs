/*
 * Runs the tag history commands of Connect against saved history files that the constructor writes
 * beside the report folder. TANK1 holds analog samples, PUMP1 holds on/off changes with optional
 * labels, and Alarm.csv holds alarm rows. SharedTag.txt supplies the current values. Each test
 * reads single cells, whole blocks through ConnectTests.Block, or line and row counts, and
 * compares them with values worked out by hand from these samples. Unknown tags, missing data and
 * malformed commands are expected to give "***".
 */
using System;
using System.IO;
using ExcelReportData;
using Xunit;

namespace Tests
{
	// The tag history commands through Connect, on saved history written here.
	public class HistoryTests
	{
		private Connect connect;

		public HistoryTests()
		{
			ConnectTests.CleanReportFolder();
			string folder = Path.Combine(Path.GetDirectoryName(ConnectTests.ReportFolder), "SaveData");
			Directory.CreateDirectory(folder);
			// The samples are out of time order and end with a malformed line. Min 10 at 00:00:00
			// and max time 01:30 show the rows are ordered by time and the bad line is skipped.
			File.WriteAllText(Path.Combine(folder, "TANK1.csv"), "2026-12-01 01:30:00,60\n2026-12-01 00:00:00,10\n2026-12-01 00:30:00,20\n2026-12-01 01:00:00,30\nbad line\n");
			// PUMP1 is on from 00:10 to 00:40 (label A) and from 01:00 to 01:05 (label B). The
			// third field is what Add_0 shows.
			File.WriteAllText(Path.Combine(folder, "PUMP1.csv"), "2026-12-01 00:00:00,0\n2026-12-01 00:10:00,1,A\n2026-12-01 00:40:00,0\n2026-12-01 01:00:00,1,B\n2026-12-01 01:05:00,0\n");
			File.WriteAllText(Path.Combine(folder, "Alarm.csv"), "2026-12-01 00:05:00,TANK1,Level,HIGH,2\n2026-12-01 00:15:00,PUMP1,Pump,TRIP,1\n2026-12-01 01:10:00,TANK2,Level,LOW,3\n");
			File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SharedTag.txt"), "TANK1,41.5\nPUMP1,1\n");
			connect = ConnectTests.OpenReport("20261201080000");
		}

		private string[] Block(string command)
		{
			return ConnectTests.Block(connect, command);
		}

		[Fact]
		public void OneLineAnalogValues()
		{
			// Hour 0 holds 10 and 20, giving average 15, max 20 and min 10. The day sums to
			// 10+20+30+60 = 120, and max minus min is 60-10 = 50.
			Assert.Equal("15", connect.getCellDataValue("$AiAve,TANK1,HH,0,0", 0, 0));
			Assert.Equal("20", connect.getCellDataValue("$AiMax,TANK1,HH,0,0", 0, 0));
			Assert.Equal("10", connect.getCellDataValue("$AiMin,TANK1,HH,0,0", 0, 0));
			Assert.Equal("120", connect.getCellDataValue("$AiSum,TANK1,DD,1,0", 0, 0));
			Assert.Equal("50", connect.getCellDataValue("$AiMaxsub,TANK1,DD,1,0", 0, 0));
			Assert.Equal("80", connect.getCellDataValue("$AiMaxSum,TANK1,DD,1,0", 0, 0));
			Assert.Equal("30", connect.getCellDataValue("$AiMoment,TANK1,HH,1,0", 0, 0));
			Assert.Equal("01:30", connect.getCellDataValue("$AiMaxTime,TANK1,DD,1,0", 0, 0));
			// The seventh field is a time format for the result.
			Assert.Equal("00:00:00", connect.getCellDataValue("$AiMinTime,TANK1,DD,1,0,HH:mm:ss", 0, 0));
			Assert.Equal("41.5", connect.getCellDataValue("$AiCurr,TANK1", 0, 0));
		}

		[Fact]
		public void MultiLineAnalogBlock()
		{
			Assert.Equal(3, connect.getCellDataReadLineCount("$AiMultiMax,TANK1,HH,0,2,0,0"));
			// The block has one line per hour from 0 to 2. Hour 2 has no samples, so its max is
			// "***".
			Assert.Equal(new[] { "20", "60", "***" }, Block("$AiMultiMax,TANK1,HH,0,2,0,0"));
			Assert.Equal("***", connect.getCellDataValue("$AiMultiMax,TANK1,HH,0,2,0,0", 0, 3));
			// Hour 2 has no sample of its own, yet its moment is 60, the last earlier value from
			// 01:30.
			Assert.Equal(new[] { "10", "30", "60" }, Block("$AiMultiMoment,TANK1,HH,0,2,0,0"));
		}

		[Fact]
		public void MinuteListHasTheUnitStartAndOneMomentColumnPerTag()
		{
			Assert.Equal(2, connect.getCellDataReadLineCount("$AiMinlist,MI,0,30,1,1,TANK1,PUMP1"));
			string[] rows = Block("$AiMinlist,MI,20,40,-8,-8,TANK1,PUMP1");
			Assert.Equal(3, connect.getMultiCellDataColumnCount());
			// Minutes 20 to 40 give 21 rows. The columns are the time plus one moment per tag.
			Assert.Equal(21, rows.Length);
			// At 00:20, TANK1 still holds 10 from 00:00, and PUMP1 has been on since 00:10.
			Assert.Equal("2026-12-01 00:20|10|1", rows[0]);
			Assert.Equal("2026-12-01 00:40|20|0", rows[20]);
		}

		[Fact]
		public void DigitalDurationsCountsAndMoments()
		{
			// In hour 0, PUMP1 is on from 00:10 to 00:40 for 30 minutes and off for the other 30.
			Assert.Equal("0:30:00", connect.getCellDataValue("$DiOnTime,PUMP1,HH,0,0", 0, 0));
			Assert.Equal("0:30:00", connect.getCellDataValue("$DiOffTime,PUMP1,HH,0,0", 0, 0));
			Assert.Equal("1", connect.getCellDataValue("$DiOnCount,PUMP1,HH,1,0", 0, 0));
			Assert.Equal("1", connect.getCellDataValue("$DiMomnent,PUMP1,HH,1,0", 0, 0));
			Assert.Equal("RUN", connect.getCellDataValue("$DiCurr,PUMP1,RUN,STOP", 0, 0));
			// On time per hour is 30 minutes, then 5, then 0 for hour 2.
			Assert.Equal(new[] { "0:30:00", "0:05:00", "0:00:00" }, Block("$DiMultiOnTime,PUMP1,HH,0,2,0,0"));
			Assert.Equal(new[] { "2" }, Block("$DiMultiOnCount,PUMP1,DD,1,1,0,0"));
		}

		[Fact]
		public void OnOffListColumnsSortingAndSums()
		{
			string list = "$DiOnOffList,PUMP1,DD,1,1,0,0,1,0,2,NO,Tag,StartTime,EndTime,OperTime,Add_0,Add_5";
			Assert.Equal(2, connect.getCellDataReadLineCount(list));
			// Rows come newest first and NO numbers them. Add_0 is the label, and Add_5 names a
			// field the rows lack, which gives "***".
			Assert.Equal(new[] {
				"1|PUMP1|2026-12-01 01:00:00|2026-12-01 01:05:00|0:05:00|B|***",
				"2|PUMP1|2026-12-01 00:10:00|2026-12-01 00:40:00|0:30:00|A|***" }, Block(list));
			Assert.Equal(new[] { "2026-12-01 00:40:00" }, Block("$DiOnOffList,PUMP1,HH,0,0,0,0,1,1,0,EndTime"));
			// The day's on periods sum to 30 + 5 = 35 minutes.
			Assert.Equal("0:35:00", connect.getCellDataValue("$DiOnOffListSum,PUMP1,DD,1,0", 0, 0));
			Assert.Equal(new[] { "0:30:00", "0:05:00" }, Block("$DiMultiOnOffListSum,PUMP1,HH,0,1,0,0"));
		}

		[Fact]
		public void AlarmsOfMatchingTagsInTimeOrder()
		{
			// TANK* matches TANK1 and TANK2 but not PUMP1, and Order numbers the rows.
			Assert.Equal(new[] {
				"2026-12-01 00:05:00|TANK1|Level|HIGH|2|1",
				"2026-12-01 01:10:00|TANK2|Level|LOW|3|2" }, Block("$AlarmData,TANK*,DD,1,1,0,0,1,DateTime,Tag,Desc,Content,Priority,Order"));
			Assert.Equal(new[] { "PUMP1" }, Block("$AlarmData,PUMP1,HH,0,1,0,0,1,Tag"));
		}

		[Fact]
		public void CurrentValuesAreWrittenAndReadBack()
		{
			Assert.True(connect.setCellDataValue("55.5", "$AiCurr,TANK1", "0"));
			Assert.Equal("55.5", connect.getCellDataValue("$AiCurr,TANK1", 0, 0));
			Assert.True(connect.setCellDataValue("STOP", "$DiCurr,PUMP1,RUN,STOP", "0"));
			// Writing the label STOP stores the raw value 0, which is read back without labels.
			Assert.Equal("0", connect.getCellDataValue("$DiCurr,PUMP1", 0, 0));
			Assert.True(connect.setCellDataValue("1", "$DiCurr,PUMP1", "0"));
			Assert.Equal("RUN", connect.getCellDataValue("$DiCurr,PUMP1,RUN,STOP", 0, 0));

			// A non-numeric analog value, an unknown label, an unknown tag, a history command and
			// a non-tag command are all refused.
			Assert.False(connect.setCellDataValue("abc", "$AiCurr,TANK1", "0"));
			Assert.False(connect.setCellDataValue("maybe", "$DiCurr,PUMP1,RUN,STOP", "0"));
			Assert.False(connect.setCellDataValue("1", "$AiCurr,NOPE", "0"));
			Assert.False(connect.setCellDataValue("1", "$AiAve,TANK1,HH,0,0", "0"));
			Assert.False(connect.setCellDataValue("1", "$DataDate", "0"));
		}

		[Fact]
		public void MissingDataUnknownTagsAndTooFewFieldsGiveTheNoneString()
		{
			// Hour 5 has no samples, TANK1,HH lacks fields, and YY is not a unit, so each gives
			// "***".
			Assert.Equal("***", connect.getCellDataValue("$AiAve,TANK1,HH,5,0", 0, 0));
			Assert.Equal("***", connect.getCellDataValue("$AiAve,NOPE,HH,0,0", 0, 0));
			Assert.Equal("***", connect.getCellDataValue("$AiCurr,NOPE", 0, 0));
			Assert.Equal("***", connect.getCellDataValue("$DiOnTime,NOPE,HH,0,0", 0, 0));
			Assert.Equal("***", connect.getCellDataValue("$AiAve,TANK1,HH", 0, 0));
			Assert.Equal("***", connect.getCellDataValue("$AiAve,TANK1,YY,0,0", 0, 0));
			Assert.Equal("***", connect.getCellDataValue("$AiAve", 0, 0));
			// With no output columns listed, the alarm block has zero rows.
			Assert.Equal(0u, connect.getMultiCellDataRowCount("$AlarmData,TANK*,DD,1,1,0,0,1"));
		}
	}
}
