using System;

namespace ExcelReportData
{
	public class run_DigitalDataMain : run_DataBase
	{
		public run_DigitalDataMain(memberConfigStruct member, int num, int nElementNum, int nColumn, int nRow, string[] sFieldData)
			: base(member, num, nElementNum, nColumn, nRow, sFieldData) {}

		public string run() { throw new NotImplementedException(); }

		public uint readDiMultiLineData() { throw new NotImplementedException(); }

		public uint readDiMultiLineMomentData() { throw new NotImplementedException(); }
	}

	public class run_DigitalOnOffListData : run_DataBase
	{
		public run_DigitalOnOffListData(memberConfigStruct member, int num, int nElementNum, int nColumn, int nRow, string[] sFieldData)
			: base(member, num, nElementNum, nColumn, nRow, sFieldData) {}

		public string run() { throw new NotImplementedException(); }

		public uint readOnOffListDataAndRowColumnCount(BasicRptTool.eDigitalDataType digiType) { throw new NotImplementedException(); }
	}

	public class write_DigitalDataMain
	{
		public bool diDataWriteValue(memberConfigStruct member, int num, int nElementNum, string val, string buf, string val2, string[] sFieldData) { throw new NotImplementedException(); }
	}

	public class run_EtcAlarmData : run_DataBase
	{
		public run_EtcAlarmData(memberConfigStruct member, int num, int nElementNum, int nColumn, int nRow, string[] sFieldData)
			: base(member, num, nElementNum, nColumn, nRow, sFieldData) {}

		public string run() { throw new NotImplementedException(); }

		public uint readAlarmDataAndRowColumnCount() { throw new NotImplementedException(); }
	}
}
