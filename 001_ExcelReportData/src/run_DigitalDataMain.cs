/*
 * Answers digital tag commands from saved samples by replaying each unit as a step function that
 * changes state at every sample. The replay gives ON and OFF durations, the number of OFF-to-ON
 * edges and the state at the unit's start. run handles the single-unit commands and DI_CURR, which
 * reads the live value through SharedTag. The multi-row types go through getTableBufValue and are
 * filled one unit per row by readDiMultiLineData through the same per-unit routine.
 * write_DigitalDataMain sets DI_CURR's live value.
 */
using System;
using System.Collections.Generic;
using NetTools;
using AutoLibLocal;
using DatabaseSaveList;

namespace ExcelReportData
{
	/// <summary>
	/// The digital commands. A sample other than 0 is ON; the state before the first sample of a
	/// unit is that of the last sample before it (OFF when there is none). Durations are H:MM:SS.
	/// DI_CURR "tag[,onText,offText]"; ONTIME, OFFTIME, ONCOUNT, DI_MOMENT "tag,single"; their
	/// MULTI_ forms "tag,range", read into dTableBuf by the row count call.
	/// </summary>
	public class run_DigitalDataMain : run_DataBase
	{
		public run_DigitalDataMain(memberConfigStruct member, int num, int nElementNum, int nColumn, int nRow, string[] sFieldData)
			: base(member, num, nElementNum, nColumn, nRow, sFieldData) {}

		public static string makeDurationBuf(TimeSpan ts)
		{
			// Hours are not wrapped at 24, so 26.5 hours prints 26:30:00.
			return string.Format("{0}:{1:00}:{2:00}", (long)ts.TotalHours, ts.Minutes, ts.Seconds);
		}

		// 구간의 ON 시간, OFF 시간, ON 횟수, 시작시점 상태를 구한다. 자료가 전혀 없으면 false.
		private bool readDiUnitData(DateTime start, DateTime end, ref TimeSpan onTime, ref TimeSpan offTime, ref int onCount, ref bool bMoment)
		{
			// The walk below relies on getTagData returning samples in time order; samples at or
			// after end are dropped here.
			List<SaveDataItem> list = getTagData().FindAll(item => item.dt < end);
			int pos = 0;
			bool bOn = false, bExist = false;
			// Samples before start only set the state the unit begins with; bExist records that
			// such history exists.
			for ( ; pos<list.Count && list[pos].dt < start; pos++ ) {
				bOn = list[pos].value != 0;
				bExist = true;
			}
			// False only when there is no sample before start and none inside the unit.
			if ( !bExist && pos >= list.Count ) return false;
			bMoment = bOn;
			// A sample stamped exactly at start overrides the carried state for the moment value.
			for ( int i=pos; i<list.Count && list[i].dt == start; i++ )
				bMoment = list[i].value != 0;
			// A unit that reaches past now is cut at now, so the current hour counts only the time
			// elapsed.
			if ( end > DateTime.Now ) end = DateTime.Now;
			DateTime last = start;
			onTime = offTime = TimeSpan.Zero;
			onCount = 0;
			// Each pass credits the time since last to the current state and then applies the
			// sample, and the last pass uses end as a closing sample. For 10:00–11:00, OFF before,
			// ON at 10:15 and OFF at 10:45, this gives ON 0:30:00, OFF 0:30:00 and one ON count.
			for ( ; ; pos++ ) {
				DateTime dt = pos < list.Count ? list[pos].dt : end;
				if ( dt > end ) dt = end;
				if ( dt > last ) {
					if ( bOn ) onTime += dt - last;
					else offTime += dt - last;
					last = dt;
				}
				if ( pos >= list.Count ) break;
				bool bNext = list[pos].value != 0;
				// Only OFF-to-ON edges count; repeated ON samples add nothing.
				if ( bNext && !bOn ) onCount++;
				bOn = bNext;
			}
			return true;
		}

		private string getUnitValue(BasicRptTool.eDigitalDataType type, DateTime start, DateTime end)
		{
			TimeSpan onTime = TimeSpan.Zero, offTime = TimeSpan.Zero;
			int onCount = 0;
			bool bMoment = false;
			if ( !readDiUnitData(start, end, ref onTime, ref offTime, ref onCount, ref bMoment) )
				return null;
			switch ( type ) {
				case BasicRptTool.eDigitalDataType.ONTIME:
				case BasicRptTool.eDigitalDataType.MULTI_ONTIME:	return makeDurationBuf(onTime);
				case BasicRptTool.eDigitalDataType.OFFTIME:
				case BasicRptTool.eDigitalDataType.MULTI_OFFTIME:	return makeDurationBuf(offTime);
				case BasicRptTool.eDigitalDataType.ONCOUNT:
				case BasicRptTool.eDigitalDataType.MULTI_ONCOUNT:	return onCount.ToString();
				default:											return bMoment ? "1" : "0";
			}
		}

		public string run()
		{
			BasicRptTool.eDigitalDataType type = (BasicRptTool.eDigitalDataType)num;
			// The test relies on the multi-row types following MULTI_ONTIME in the enum.
			if ( type >= BasicRptTool.eDigitalDataType.MULTI_ONTIME )
				return getTableBufValue();
			if ( !isFieldExist(1) ) return member.noneDataString;

			string val = null;
			if ( type == BasicRptTool.eDigitalDataType.DI_CURR ) {
				string buf = "";
				double d;
				if ( SharedTag.GetCurr(sFieldData[1], ref buf) && double.TryParse(buf, out d) ) {
					// With field 3 present, nonzero shows field 2 and zero shows field 3; a failed
					// read or a non-numeric value leaves val null, which gives the none string.
					if ( isFieldExist(3) )
						val = d != 0 ? sFieldData[2] : sFieldData[3];
					else
						val = d != 0 ? "1" : "0";
				}
			}
			else {
				int sort = 0;
				DateTime start = DateTime.MinValue, end = DateTime.MinValue;
				if ( getSingleTimeUnit(BasicRptTool.reportConfig.dt, 2, ref sort, ref start, ref end) )
					val = getUnitValue(type, start, end);
			}
			return val == null ? member.noneDataString : val;
		}

		public uint readDiMultiLineData()
		{
			// One column per unit; a unit with no data gives a null cell.
			return setUnitRowsTableBuf(BasicRptTool.reportConfig.dt, 2, 1, (sort, start, end) =>
				new string[] { getUnitValue((BasicRptTool.eDigitalDataType)num, start, end) });
		}

		public uint readDiMultiLineMomentData()
		{
			// The moment value comes from getUnitValue's default branch, so the same per-unit
			// routine serves it.
			return readDiMultiLineData();
		}
	}

	/// <summary>
	/// Writes DI_CURR "tag[,onText,offText]": 1 or onText sets 1, 0 or offText sets 0.
	/// </summary>
	public class write_DigitalDataMain
	{
		public bool diDataWriteValue(memberConfigStruct member, int num, int nElementNum, string val, string buf, string val2, string[] sFieldData)
		{
			// Below two elements there is no tag field; the texts take part only when fields 2 and
			// 3 both exist, and they are compared exactly, case included, so any other value
			// writes nothing.
			if ( num != (int)BasicRptTool.eDigitalDataType.DI_CURR || nElementNum < 2 ) return false;
			bool bText = nElementNum >= 4;
			if ( val == "1" || (bText && val == sFieldData[2]) )
				return SharedTag.SetCurr(sFieldData[1], 1.0);
			if ( val == "0" || (bText && val == sFieldData[3]) )
				return SharedTag.SetCurr(sFieldData[1], 0.0);
			return false;
		}
	}
}
