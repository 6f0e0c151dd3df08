using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using NetTools;
using DatabaseConnection;

namespace ExcelReportData
{
	/// <summary>
	/// The report core behind Connect. It holds the configured members and the named database
	/// connections, and hands every cell command to the static BasicRptTool.
	/// </summary>
	public class ConnectRoot
	{
		private ArrayList memberArr = new ArrayList();
		private ConnectionStringList dsnList = new ConnectionStringList();
		private bool bReportRunning = false;
		private string[] sSelectionStart = new string[0];
		private string[] sSelectionEnd = new string[0];

		public ConnectRoot()
		{
			BasicRptTool.setMainDataTypeInitBuf();
			BasicRptTool.reportConfig.path = Path.GetDirectoryName(typeof(ConnectRoot).Assembly.Location);
			BasicRptTool.reportConfig.cStartCode = "$#@!%^&*~|,;:/+".ToCharArray();
			BasicRptTool.reportConfig.code.nCommandStartDataCode = 0;
			BasicRptTool.reportConfig.code.nCommandSeperateCode = 10;
			BasicRptTool.reportConfig.dt = DateTime.Now;
			loadMemberArrayData();
		}

		// 설정 화일의 member 와 기본 member 를 읽어들인다.
		private void loadMemberArrayData()
		{
			memberArr = new ArrayList();
			BasicRptTool.loadExcelReportConfigData(memberArr);
			BasicRptTool.CheckAndAddDefaultMemberArrayData(memberArr);
		}

		private static string getReportFileName(string name)
		{
			return BasicRptTool.reportConfig.path + "\\ExcelReport\\" + name;
		}

		public int getCellDataReadLineCount(string buf)
		{
			return (int)BasicRptTool.getCellDataReadLineCount(memberArr, buf);
		}

		public string getCellDataValue(string buf, int nColumn, int nRow)
		{
			return BasicRptTool.getMainCellDataValue(dsnList, memberArr, buf, nColumn, nRow);
		}

		public uint getMultiCellDataRowCount(string buf)
		{
			return BasicRptTool.getMultiCellDataRowCount(dsnList, memberArr, buf);
		}

		public int getMultiCellDataColumnCount()
		{
			return BasicRptTool.getMultiCellDataColumnCount();
		}

		public string getCellDataNoneString(string buf)
		{
			return BasicRptTool.getCurrCommandNoneString(memberArr, buf);
		}

		public bool setCellDataValue(string val, string data, string val2)
		{
			return BasicRptTool.setCellDataValue(dsnList, memberArr, val, data, val2);
		}

		public string readCurrentReportFileName()
		{
			return BasicRptTool.reportConfig.filename;
		}

		public string readCurrentReportSheetName()
		{
			return BasicRptTool.reportConfig.sheetName;
		}

		// 스케줄러가 쓴 ReportOpen.cfg (filename,sheetName,yyyyMMddHHmmss) 를 읽는다.
		public bool isExcelReportOpenFileExist()
		{
			string sFileName = getReportFileName("ReportOpen.cfg");
			BasicRptTool.reportConfig.bOpenFileExist = File.Exists(sFileName);
			if ( !BasicRptTool.reportConfig.bOpenFileExist )
				return false;

			CommaBlockString cs = new CommaBlockString();
			string sTime = "";
			cs.Set(File.ReadAllText(sFileName).Trim());
			cs.GetString(ref BasicRptTool.reportConfig.filename);
			cs.GetString(ref BasicRptTool.reportConfig.sheetName);
			cs.GetString(ref sTime);
			DateTime dt;
			if ( DateTime.TryParseExact(sTime, "yyyyMMddHHmmss", null, System.Globalization.DateTimeStyles.None, out dt) )
				BasicRptTool.reportConfig.dt = dt;
			return true;
		}

		public bool isExcelReportAutoPrintExist()
		{
			BasicRptTool.reportConfig.bPrintFileExist = File.Exists(getReportFileName("ReportPrint.cfg"));
			return BasicRptTool.reportConfig.bPrintFileExist;
		}

		public bool isExcelReportAutoSaveExist()
		{
			return File.Exists(getReportFileName("ReportSave.cfg"));
		}

		public string GetAutoSaveTargetPath(string workbookName)
		{
			string path = getReportFileName("Save");
			if ( !Directory.Exists(path) )
				Directory.CreateDirectory(path);
			return path + "\\" + Path.GetFileNameWithoutExtension(workbookName) + "_" +
				BasicRptTool.reportConfig.dt.ToString("yyyyMMddHHmm") + Path.GetExtension(workbookName);
		}

		public void EndAutoSave()
		{
			File.Delete(getReportFileName("ReportOpen.cfg"));
			File.Delete(getReportFileName("ReportPrint.cfg"));
			File.Delete(getReportFileName("ReportSave.cfg"));
			BasicRptTool.reportConfig.bOpenFileExist = false;
			BasicRptTool.reportConfig.bPrintFileExist = false;
		}

		public bool beginReportExecution()
		{
			if ( bReportRunning )
				return false;
			bReportRunning = true;
			BasicRptTool.dTableBuf.Reset();
			BasicRptTool.nMultiLineFieldCount = 0;
			return true;
		}

		public void endReportExecution()
		{
			bReportRunning = false;
		}

		public void writeReportStageLog(string stage, int errNumber, string errSource, string errDescription)
		{
			string path = BasicRptTool.reportConfig.path + "\\ExcelReport";
			if ( !Directory.Exists(path) )
				Directory.CreateDirectory(path);
			File.AppendAllText(path + "\\ExcelReport.log", string.Format("{0:yyyy-MM-dd HH:mm:ss}\t{1}\t{2}\t{3}\t{4}" + Environment.NewLine,
				DateTime.Now, stage, errNumber, errSource, errDescription));
		}

		public string GetSelectedDateTime()
		{
			return BasicRptTool.reportConfig.dt.ToString("yyyy-MM-dd HH:mm:ss");
		}

		public bool getConnectionMode()
		{
			return BasicRptTool.reportConfig.code.bAutoConnectionMode;
		}

		public bool changeInitValiableSetting()
		{
			loadMemberArrayData();
			BasicRptTool.reportConfig.dt = DateTime.Now;
			return true;
		}

		// 선택 영역 주소 ($A$1:$C$5,E7) 를 영역별 시작/끝 셀로 나눈다.
		public int changeSelectionCount(string selBuf)
		{
			string[] area = selBuf.Replace("$", "").Split(',');
			sSelectionStart = new string[area.Length];
			sSelectionEnd = new string[area.Length];
			for ( int i=0; i<area.Length; i++ ) {
				string[] cell = area[i].Trim().Split(':');
				sSelectionStart[i] = cell[0];
				sSelectionEnd[i] = cell[cell.Length - 1];
			}
			return area.Length;
		}

		public int changeSelectionGetStart(int pos, bool bX)
		{
			if ( pos < 0 || pos >= sSelectionStart.Length ) return -1;
			return getCellAddressNumber(sSelectionStart[pos], bX);
		}

		public int changeSelectionGetEnd(int pos, bool bX)
		{
			if ( pos < 0 || pos >= sSelectionEnd.Length ) return -1;
			return getCellAddressNumber(sSelectionEnd[pos], bX);
		}

		// 셀 주소의 열 번호 (A=1, AA=27) 또는 행 번호를 리턴한다.
		private static int getCellAddressNumber(string cell, bool bX)
		{
			int nColumn = 0;
			int i = 0;
			for ( ; i<cell.Length && char.IsLetter(cell[i]); i++ )
				nColumn = nColumn * 26 + (char.ToUpper(cell[i]) - 'A' + 1);
			if ( bX )
				return nColumn;
			int nRow;
			return int.TryParse(cell.Substring(i), out nRow) ? nRow : -1;
		}

		public bool getExcelReportVersion(int major, int minor, int build, int revision)
		{
			return typeof(ConnectRoot).Assembly.GetName().Version >= new Version(major, minor, build, revision);
		}

		public bool IsLangKorean()
		{
			return Tools.IsLangKorean();
		}

		public int loadConfigBox() { throw new NotImplementedException(); }

		public bool loadTimeChangeBox() { throw new NotImplementedException(); }

		public string insertCellInputCommand(string data) { throw new NotImplementedException(); }

		public string modifyCellInputCommand(string data) { throw new NotImplementedException(); }

		public string changeCommandType(string data) { throw new NotImplementedException(); }

		public string changeTimeRange(string data) { throw new NotImplementedException(); }

		public string changeTagSort(string data) { throw new NotImplementedException(); }

		public bool excelReportHelp() { throw new NotImplementedException(); }

		public bool oneDataSaveCongirm() { throw new NotImplementedException(); }

		public bool totalDataSaveCongirm() { throw new NotImplementedException(); }

		public bool showErrorFileDoesNotExist() { throw new NotImplementedException(); }

		public bool showErrorSheetType() { throw new NotImplementedException(); }
	}
}
