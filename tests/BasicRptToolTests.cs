/*
 * Calls BasicRptTool's static helpers directly and checks their results on fixed dates. The
 * parallelization attribute applies to the whole test assembly, since every class shares
 * BasicRptTool.reportConfig and report folders on disk. Unit codes read as 0 minute, 1 hour, 2 day
 * and 3 month, as the cases below bear out.
 */
using System;
using System.Collections;
using System.IO;
using ExcelReportData;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	// The first commit's rules that the commands rest on, through BasicRptTool as it is.
	public class BasicRptToolTests
	{
		/// <summary>
		/// xUnit makes a new instance for every fact, so the buffer is set up again before each
		/// one.
		/// </summary>
		public BasicRptToolTests()
		{
			BasicRptTool.setMainDataTypeInitBuf();
		}

		[Fact]
		public void TimeGapCountsBothEndsAndRefusesReversedRanges()
		{
			DateTime dt = new DateTime(2026, 2, 10, 10, 25, 0);
			// After dt come unit, start, end, start offset and end offset; both ends count, so
			// hours 0 to 23 give 24.
			Assert.Equal(24u, BasicRptTool.getTotalTimeGapCount(dt, 1, 0, 23, 0, 0));
			// Minute 0 of this hour to minute 0 of the next (end offset 1) is 60 minutes plus the
			// closing one: 61.
			Assert.Equal(61u, BasicRptTool.getTotalTimeGapCount(dt, 0, 0, 0, 0, 1));
			Assert.Equal(28u, BasicRptTool.getTotalTimeGapCount(dt, 2, 1, 28, 0, 0));
			// January of the previous year through December of this one: 12 + 12.
			Assert.Equal(24u, BasicRptTool.getTotalTimeGapCount(dt, 3, 1, 12, -1, 0));
			// A start after the end, or a unit outside 0 to 3, counts nothing.
			Assert.Equal(0u, BasicRptTool.getTotalTimeGapCount(dt, 1, 5, 4, 0, 0));
			Assert.Equal(0u, BasicRptTool.getTotalTimeGapCount(dt, 4, 0, 1, 0, 0));
		}

		[Fact]
		public void RowDatesFollowTheUnitAndClampDaysToTheMonth()
		{
			DateTime dt = new DateTime(2026, 4, 10, 10, 25, 0);
			// The last argument is the row added to the start: minute 0 + 5 is 10:05, and hour 1 +
			// 2 on the previous day is April 9 03:00.
			Assert.Equal(new DateTime(2026, 4, 10, 10, 5, 0), BasicRptTool.getCurrentMultiRowDateTime(dt, 0, 0, 0, 5));
			Assert.Equal(new DateTime(2026, 4, 9, 3, 0, 0), BasicRptTool.getCurrentMultiRowDateTime(dt, 1, -1, 1, 2));
			// Day 1 + 40 is held at April's last day, 30.
			Assert.Equal(new DateTime(2026, 4, 30), BasicRptTool.getCurrentMultiRowDateTime(dt, 2, 0, 1, 40));
			Assert.Equal(new DateTime(2026, 3, 1), BasicRptTool.getCurrentMultiRowDateTime(dt, 3, 0, 1, 2));
			// Day 31 is past April (offset 0) but not March (offset -1), and the hour unit never
			// flags it.
			Assert.True(BasicRptTool.checkOverDay(dt, 2, 0, 31));
			Assert.False(BasicRptTool.checkOverDay(dt, 2, -1, 31));
			Assert.False(BasicRptTool.checkOverDay(dt, 1, 0, 31));
		}

		[Fact]
		public void TimesAreEqualDownToTheUnit()
		{
			DateTime a = new DateTime(2026, 4, 10, 10, 25, 0);
			// At hour level 10:25 and 10:45 match; at month level five days later matches but a
			// year later does not.
			Assert.True(BasicRptTool.checkTimeIsEqual(a, a.AddMinutes(20), 1));
			Assert.False(BasicRptTool.checkTimeIsEqual(a, a.AddMinutes(1), 0));
			Assert.True(BasicRptTool.checkTimeIsEqual(a, a.AddDays(5), 3));
			Assert.False(BasicRptTool.checkTimeIsEqual(a, a.AddYears(1), 3));
		}

		[Fact]
		public void SortTypeCodesAndTheirNumbers()
		{
			// Starting at -5 shows the number is overwritten: 3 from DD3, 0 for HH; without the
			// ref argument MM gives 3 and ? falls back to 1.
			int index = -5;
			Assert.Equal(2, BasicRptTool.getReadDataSortType("DD3", ref index));
			Assert.Equal(3, index);
			Assert.Equal(1, BasicRptTool.getReadDataSortType("HH", ref index));
			Assert.Equal(0, index);
			Assert.Equal(-1, BasicRptTool.getReadDataSortType("XX", ref index));
			Assert.Equal(-1, BasicRptTool.getReadDataSortType("H", ref index));
			Assert.Equal(3, BasicRptTool.getReadDataSortType("MM"));
			Assert.Equal(1, BasicRptTool.getReadDataSortType("?"));
		}

		[Fact]
		public void TagPatternsMatchByPrefix()
		{
			Assert.True(BasicRptTool.checkTagName("*", "ANY"));
			Assert.True(BasicRptTool.checkTagName("PUMP*", "PUMP01"));
			Assert.True(BasicRptTool.checkTagName(" TANK1 ", "TANK1"));
			Assert.False(BasicRptTool.checkTagName("PUMP*", "pump01"));
			Assert.False(BasicRptTool.checkTagName("TANK1", "TANK2"));
		}

		[Fact]
		public void TimeStringsBecomeSeconds()
		{
			// Fields are read from the right as seconds, minutes and hours: 3600 + 120 + 3 = 3723.
			Assert.Equal(3723, BasicRptTool.convertTimeStringToInt("1:02:03"));
			Assert.Equal(62, BasicRptTool.convertTimeStringToInt("1:02"));
			Assert.Equal(7, BasicRptTool.convertTimeStringToInt("7"));
			Assert.Equal(-1, BasicRptTool.convertTimeStringToInt("a:b"));
			Assert.Equal(-1, BasicRptTool.convertTimeStringToInt(""));
		}

		[Fact]
		public void ConfigRoundTripDropsUnknownTitlesAndDefaultsColumns()
		{
			string path = Path.Combine(Path.GetTempPath(), "rpt" + Guid.NewGuid().ToString("N"));
			BasicRptTool.reportConfig.path = path;
			BasicRptTool.reportConfig.code.nCommandStartDataCode = 2;
			BasicRptTool.reportConfig.code.nCommandSeperateCode = 11;
			try {
				ArrayList members = new ArrayList();
				BasicRptTool.CheckAndAddDefaultMemberArrayData(members);
				Assert.Equal(45, members.Count);
				BasicRptTool.saveExcelReportConfigData(members);
				// Odd has an unknown type and must be dropped on load; Mine leaves both column
				// fields empty and ends in 7, which comes back as time format 0.
				File.AppendAllText(path + "/ExcelReport/ExcelReport.cfg", "Odd,NO_SUCH_TYPE,x,,***,,,0\nMine,DB_DATA,x,ex,-,,,7\n");

				// Cleared so that reading 2 back proves the value came from the file.
				BasicRptTool.reportConfig.code.nCommandStartDataCode = 0;
				ArrayList loaded = new ArrayList();
				BasicRptTool.loadExcelReportConfigData(loaded);
				// 45 defaults plus Mine; Odd gets no position.
				Assert.Equal(46, loaded.Count);
				Assert.Equal(2, BasicRptTool.reportConfig.code.nCommandStartDataCode);
				Assert.Equal(11, BasicRptTool.reportConfig.code.nCommandSeperateCode);
				memberConfigStruct mine = (memberConfigStruct)loaded[45];
				Assert.Equal("Mine", mine.dataName);
				Assert.Equal("DATASAVEDTIME", mine.sDateColumnName);
				Assert.Equal("MILLISECOND", mine.sMilliSecondColumnName);
				Assert.Equal(0, mine.nTimeFormat);
				Assert.Equal(-1, BasicRptTool.memberDataNameToArrPos(loaded, "Odd"));
			}
			finally {
				Directory.Delete(path, true);
			}
		}
	}
}
