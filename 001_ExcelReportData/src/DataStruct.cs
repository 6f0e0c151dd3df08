/*
 * Plain value-type records for report settings and configured data members, with no behaviour of
 * their own. REPORT_CONFIG embeds a CODE_CONFIG. Only these two structs carry [Serializable].
 * Assigning one of these structs copies its fields, but an array field still points to the same
 * array in both copies.
 */
using System;

namespace ExcelReportData
{
	/// <summary>
	/// Summary description for DataStruct.
	/// </summary>
	
	[Serializable]
	public struct CODE_CONFIG
	{
		public int nCommandStartDataCode;
		public int nCommandSeperateCode;
		public bool bAutoConnectionMode;
	}
	[Serializable]
	public struct REPORT_CONFIG 
	{
		public CODE_CONFIG code;
		public System.DateTime dt;
		public char[] cStartCode;
		public string path;
		public string filename;
		public string sheetName;
		public bool bOpenFileExist;
		public bool bPrintFileExist;
		public bool bExcelProgramClose;
		public System.DateTime minListStartDt;
		public System.DateTime minListEndDt;
	}
	/// <summary>
	/// Unlike the two structs above, this one is not marked Serializable.
	/// </summary>
	public struct MAIN_DATA
	{
		public string sMainName;
		public string[] sDataTitle;
		public string[] sMainDataTypeBuf;
		public string[] sDefaultDataname;
		public int dataTypeMaxCount;
	}
	/// <summary>
	/// One configured command name (a member of ExcelReport.cfg) and the data type it reads.
	/// </summary>
	public struct memberConfigStruct
	{
		public string dataName;
		public string sDataTitle;
		public string sMainDataTypeBuf;
		public string dsnName;
		public string noneDataString;
		public string sDateColumnName;
		public string sMilliSecondColumnName;
		public int nTimeFormat;
	}
}
