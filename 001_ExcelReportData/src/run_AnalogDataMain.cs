using System;

namespace ExcelReportData
{
	public class run_AnalogDataMain : run_DataBase
	{
		public run_AnalogDataMain(memberConfigStruct member, int num, int nElementNum, int nColumn, int nRow, string[] sFieldData)
			: base(member, num, nElementNum, nColumn, nRow, sFieldData) {}

		public string run() { throw new NotImplementedException(); }

		public uint readAiMultiLineData() { throw new NotImplementedException(); }

		public uint readAiMultiLineMomentData() { throw new NotImplementedException(); }
	}

	public class run_AnalogMinListData : run_DataBase
	{
		public run_AnalogMinListData(memberConfigStruct member, int num, int nElementNum, int nColumn, int nRow, string[] sFieldData)
			: base(member, num, nElementNum, nColumn, nRow, sFieldData) {}

		public string run() { throw new NotImplementedException(); }

		public uint getMinListDataColumnRowCount() { throw new NotImplementedException(); }
	}

	public class write_AnalogDataMain
	{
		public bool aiDataWriteValue(memberConfigStruct member, int num, int nElementNum, string val, string buf, string[] sFieldData) { throw new NotImplementedException(); }
	}
}
