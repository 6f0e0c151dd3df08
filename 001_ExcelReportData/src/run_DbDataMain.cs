using System;
using System.Collections;
using DatabaseConnection;

namespace ExcelReportData
{
	public class run_DbDataMain : run_DataBase
	{
		public run_DbDataMain(memberConfigStruct member, int num, int nElementNum, int nColumn, int nRow, string[] sFieldData)
			: base(member, num, nElementNum, nColumn, nRow, sFieldData) {}

		public string run(ConnectionStringList dsnList) { throw new NotImplementedException(); }

		public uint dbMultiColumnRowDataRead(ConnectionStringList dsnList) { throw new NotImplementedException(); }

		public uint dbMultiRowDataRead(ConnectionStringList dsnList) { throw new NotImplementedException(); }

		public uint dbMultiQueryDataRead(ConnectionStringList dsnList) { throw new NotImplementedException(); }

		public uint dbAiMaxMinDataRead(ConnectionStringList dsnList) { throw new NotImplementedException(); }
	}

	public class write_DbDataMain
	{
		public bool dbDataWriteValue(ConnectionStringList dsnList, ArrayList memberArr, memberConfigStruct member, int num, int nElementNum, string val, string buf, string val2) { throw new NotImplementedException(); }
	}
}
