/*
 * Answers report cell commands by handing each query to the static BasicRptTool, along with the
 * member list and the connection list held here. All report settings live in
 * BasicRptTool.reportConfig, so every instance shares them. The constructor fills reportConfig and
 * then loads the members, and changeInitValiableSetting reloads them. Files named ReportOpen.cfg,
 * ReportPrint.cfg and ReportSave.cfg in the ExcelReport folder drive automatic open, print and
 * save, and EndAutoSave deletes all three. The command editors split a cell command into fields
 * with parseCommand, ask for each part through dialogs chosen by sCommandLayout, and join the
 * fields again with makeCommand; a cancel at any step returns the cell text unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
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
		/// <summary>
		/// Holds the configured commands as memberConfigStruct items. Reloading and an OK in the
		/// config dialog both replace the whole list, so no code should keep the old reference.
		/// </summary>
		private ArrayList memberArr = new ArrayList();
		/// <summary>
		/// This class only passes the connection list on to BasicRptTool calls; it never fills or
		/// clears it here.
		/// </summary>
		private ConnectionStringList dsnList = new ConnectionStringList();
		/// <summary>
		/// Blocks a second run from starting before endReportExecution is called. The flag belongs
		/// to this instance, but the buffers that a run resets are static.
		/// </summary>
		private bool bReportRunning = false;
		/// <summary>
		/// These hold the start and end cells of each area from the last changeSelectionCount call.
		/// They stay empty until that call, so both getters return -1 before it.
		/// </summary>
		private string[] sSelectionStart = new string[0];
		private string[] sSelectionEnd = new string[0];

		public ConnectRoot()
		{
			// The shared buffers are set up first. loadMemberArrayData runs last, after the path
			// and the codes are set.
			BasicRptTool.setMainDataTypeInitBuf();
			// Report files sit under this assembly's folder; getReportFileName adds ExcelReport to
			// this path.
			BasicRptTool.reportConfig.path = Path.GetDirectoryName(typeof(ConnectRoot).Assembly.Location);
			// The start character and the separator are picked from this list by index, each taken
			// modulo nSeperateCharCount. Indices 0 and 10 hold until the config dialog changes
			// them.
			BasicRptTool.reportConfig.cStartCode = "$#@!%^&*~|,;:/+".ToCharArray();
			BasicRptTool.reportConfig.code.nCommandStartDataCode = 0;
			BasicRptTool.reportConfig.code.nCommandSeperateCode = 10;
			BasicRptTool.reportConfig.code.bAutoConnectionMode = false;
			// The report time starts as now. ReportOpen.cfg or the time dialog may replace it
			// later.
			BasicRptTool.reportConfig.dt = DateTime.Now;
			loadMemberArrayData();
		}

		// 설정 화일의 member 와 기본 member 를 읽어들인다.
		private void loadMemberArrayData()
		{
			// A fresh list means members dropped from the file do not survive a reload. The saved
			// members are read first, and then the default-member pass runs on the same list.
			memberArr = new ArrayList();
			BasicRptTool.loadExcelReportConfigData(memberArr);
			BasicRptTool.CheckAndAddDefaultMemberArrayData(memberArr);
		}

		private static string getReportFileName(string name)
		{
			// Joins with backslashes, so a name like ReportOpen.cfg becomes
			// path\ExcelReport\ReportOpen.cfg.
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
			// Takes no command text, so the count comes from state held in BasicRptTool, not from
			// an argument.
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
			// The flag is set either way, so it goes back to false once the file is gone.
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
			// A time that is not exactly in yyyyMMddHHmmss form is ignored and dt keeps its value;
			// the method still returns true.
			if ( DateTime.TryParseExact(sTime, "yyyyMMddHHmmss", null, System.Globalization.DateTimeStyles.None, out dt) )
				BasicRptTool.reportConfig.dt = dt;
			return true;
		}

		public bool isExcelReportAutoPrintExist()
		{
			// Only the presence of ReportPrint.cfg matters; its content is never read.
			BasicRptTool.reportConfig.bPrintFileExist = File.Exists(getReportFileName("ReportPrint.cfg"));
			return BasicRptTool.reportConfig.bPrintFileExist;
		}

		public bool isExcelReportAutoSaveExist()
		{
			return File.Exists(getReportFileName("ReportSave.cfg"));
		}

		public string GetAutoSaveTargetPath(string workbookName)
		{
			// Creates the Save folder on demand. The name gets the report time, to the minute,
			// before the extension: book.xlsx becomes book_yyyyMMddHHmm.xlsx. Two saves with the
			// same dt minute therefore target the same path.
			string path = getReportFileName("Save");
			if ( !Directory.Exists(path) )
				Directory.CreateDirectory(path);
			return path + "\\" + Path.GetFileNameWithoutExtension(workbookName) + "_" +
				BasicRptTool.reportConfig.dt.ToString("yyyyMMddHHmm") + Path.GetExtension(workbookName);
		}

		public void EndAutoSave()
		{
			// A missing cfg file is not an error for File.Delete. Both flags are cleared, so later
			// reads see false until the files are checked again.
			File.Delete(getReportFileName("ReportOpen.cfg"));
			File.Delete(getReportFileName("ReportPrint.cfg"));
			File.Delete(getReportFileName("ReportSave.cfg"));
			BasicRptTool.reportConfig.bOpenFileExist = false;
			BasicRptTool.reportConfig.bPrintFileExist = false;
		}

		public bool beginReportExecution()
		{
			// An active run makes this return false without touching anything. Otherwise the
			// shared table buffer and the multi-line field count are reset, so the new run starts
			// empty.
			if ( bReportRunning )
				return false;
			bReportRunning = true;
			BasicRptTool.dTableBuf.Reset();
			BasicRptTool.nMultiLineFieldCount = 0;
			return true;
		}

		public void endReportExecution()
		{
			// Must follow every begin that returned true, including after a failure, or every
			// later begin returns false.
			bReportRunning = false;
		}

		public void writeReportStageLog(string stage, int errNumber, string errSource, string errDescription)
		{
			string path = BasicRptTool.reportConfig.path + "\\ExcelReport";
			if ( !Directory.Exists(path) )
				Directory.CreateDirectory(path);
			// Appends one tab-separated line per call: local time, stage, error number, source and
			// description.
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
			// Reloads the members from the config file, which drops unsaved ones, and resets the
			// report time to now. Always returns true.
			loadMemberArrayData();
			BasicRptTool.reportConfig.dt = DateTime.Now;
			return true;
		}

		// 선택 영역 주소 ($A$1:$C$5,E7) 를 영역별 시작/끝 셀로 나눈다.
		public int changeSelectionCount(string selBuf)
		{
			// Traced: $A$1:$C$5,E7 becomes the areas A1:C5 and E7, giving starts A1 and E7 and
			// ends C5 and E7. A single cell is both start and end because cell[cell.Length - 1] is
			// cell[0]. An empty selBuf still counts as one area, with empty strings.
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
			// A pos outside the areas from the last changeSelectionCount gives -1. bX true asks
			// for the column number and false for the row number.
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
			// Leading letters are read as base 26 with A=1, so AB gives 1*26+2 = 28. A cell with
			// no letters gives column 0.
			int nColumn = 0;
			int i = 0;
			for ( ; i<cell.Length && char.IsLetter(cell[i]); i++ )
				nColumn = nColumn * 26 + (char.ToUpper(cell[i]) - 'A' + 1);
			if ( bX )
				return nColumn;
			int nRow;
			// The row is whatever follows the letters, so C5 gives 5. A bare column such as C has
			// no digits and gives -1.
			return int.TryParse(cell.Substring(i), out nRow) ? nRow : -1;
		}

		public bool getExcelReportVersion(int major, int minor, int build, int revision)
		{
			// True when this assembly's version is at least major.minor.build.revision; Version
			// compares the parts in that order.
			return typeof(ConnectRoot).Assembly.GetName().Version >= new Version(major, minor, build, revision);
		}

		public bool IsLangKorean()
		{
			return Tools.IsLangKorean();
		}

		// 설정 창: OK 이면 설정 화일에 저장하고 새 코드를 바로 쓴다.
		public int loadConfigBox()
		{
			// The dialog edits a copy of the list, so Cancel leaves memberArr as it was and
			// returns 0. On OK the dialog has already stored the codes in reportConfig, and here
			// the list is swapped in and saved.
			using ( edit_ConfigDlg dlg = new edit_ConfigDlg(memberArr) ) {
				if ( dlg.ShowDialog() != DialogResult.OK )
					return 0;
				memberArr = dlg.memberArr;
			}
			BasicRptTool.saveExcelReportConfigData(memberArr);
			return 1;
		}

		public bool loadTimeChangeBox()
		{
			using ( edit_DateTimeChangeDlg dlg = new edit_DateTimeChangeDlg() ) {
				// The dialog opens on the current report time; Cancel leaves dt unchanged.
				dlg.dt = BasicRptTool.reportConfig.dt;
				if ( dlg.ShowDialog() != DialogResult.OK )
					return false;
				BasicRptTool.reportConfig.dt = dlg.dt;
				return true;
			}
		}

		/// <summary>
		/// What each of the 45 types asks for, in field order from field 1: T tag, B table,
		/// C column, Q SQL, P period, S single time (3 fields), R time range (5 fields).
		/// </summary>
		private static string[] sCommandLayout = {
			"BCS", "BC", "BCP", "BR", "BCR", "BCR", "BCR", "Q",
			"T", "TS", "TS", "TS", "TS", "TS", "TS", "TS", "TR", "TR", "TR", "TR", "TR", "TR", "TR", "RT", "TS", "TS",
			"T", "TS", "TS", "TS", "TS", "TR", "TR", "TR", "TR", "TR", "TS", "TR",
			"", "", "", "", "R", "R", "TR" };

		private static int getDataTypePos(string sDataTitle)
		{
			// A linear search over every type index. No match gives -1, which parseCommand returns
			// as "not a command".
			for ( int i=0; i<BasicRptTool.nTotalDataTypeCount; i++ ) {
				if ( BasicRptTool.getPosFromDataTitle(i) == sDataTitle )
					return i;
			}
			return -1;
		}

		// 종류의 입력 순서에서 part 의 필드 위치, 없으면 -1
		private static int getLayoutFieldPos(int nTypePos, char part)
		{
			// Positions start at 1 because field 0 is the member name. S takes 3 fields, R takes 5
			// and every other letter takes 1. Traced: BCR gives B=1, C=2 and R=3 (fields 3 to 7),
			// and RT gives R=1 and T=6.
			int pos = 1;
			foreach ( char c in sCommandLayout[nTypePos] ) {
				if ( c == part ) return pos;
				pos += c == 'S' ? 3 : c == 'R' ? 5 : 1;
			}
			return -1;
		}

		private static string getField(List<string> fields, int pos)
		{
			// A missing field reads as empty instead of throwing.
			return pos < fields.Count ? fields[pos] : "";
		}

		private static void setField(List<string> fields, int pos, string val)
		{
			while ( fields.Count <= pos ) fields.Add("");
			fields[pos] = val;
		}

		// 셀의 명령어를 필드 목록으로 나누고 종류 위치를 리턴한다. 명령어가 아니면 -1.
		private int parseCommand(string cell, List<string> fields)
		{
			int num = 0;
			if ( cell == null || cell.Length == 0 ) return -1;
			// Only text whose first character is the current start code counts as a command. After
			// the start code changes in the config, cells written with the old one are not
			// recognised.
			if ( cell[0] != BasicRptTool.reportConfig.cStartCode[BasicRptTool.reportConfig.code.nCommandStartDataCode % BasicRptTool.nSeperateCharCount] ) return -1;
			int memPos = BasicRptTool.getMatchMemberArrCellDataValue(memberArr, cell, ref num);
			if ( memPos < 0 ) return -1;
			// The num matched fields are copied out of the shared BasicRptTool.sFieldData right
			// after the match. Callers pass a new, empty list.
			for ( int i=0; i<num; i++ )
				fields.Add(BasicRptTool.sFieldData[i]);
			// The type comes from the matched member's title, so every member of one type maps to
			// the same layout.
			return getDataTypePos(((memberConfigStruct)memberArr[memPos]).sDataTitle);
		}

		private static string makeCommand(List<string> fields)
		{
			char[] code = BasicRptTool.reportConfig.cStartCode;
			// The inverse of parseCommand: the start character followed by the fields joined with
			// the separator, for example start + name + sep + tag + sep + sort.
			return code[BasicRptTool.reportConfig.code.nCommandStartDataCode % BasicRptTool.nSeperateCharCount] +
				string.Join(code[BasicRptTool.reportConfig.code.nCommandSeperateCode % BasicRptTool.nSeperateCharCount].ToString(), fields.ToArray());
		}

		// 명령어의 시간 필드 (단일: sort,curr,up  범위: sort,startCurr,endCurr,startUp,endUp) 를 시간 범위 창 값으로 읽는다.
		private static void readTimeFields(List<string> fields, int pos, bool bRange, ref BasicRptTool.eTimeRangeType timeRange, int[] nUp, int[] nCurr)
		{
			// A second dialog is used only to turn the stored fields into a range type and the up
			// and current arrays. The results are then copied into the caller's arrays.
			edit_TimeRangeDlg dlg = new edit_TimeRangeDlg();
			int index = 0;
			// A sort field shorter than two characters counts as absent (-1). Any value outside 0
			// to MONTH falls back to HOUR.
			int sort = getField(fields, pos).Length < 2 ? -1 : BasicRptTool.getReadDataSortType(getField(fields, pos), ref index);
			dlg.timeRange = sort < 0 || sort > (int)BasicRptTool.eTimeRangeType.MONTH ? BasicRptTool.eTimeRangeType.HOUR : (BasicRptTool.eTimeRangeType)sort;
			dlg.setCurrentTimeRange();
			try {
				int[] val = new int[4];
				// A range reads four numbers after the sort field: current start, current end, up
				// start and up end. A single time reads two (current and up) and repeats each into
				// a two-item array.
				for ( int i=0; i<(bRange ? 4 : 2); i++ )
					val[i] = ConvertTool.ToInt32(getField(fields, pos + 1 + i));
				// Both arrays are assigned only after every number has been read, so a conversion
				// that throws leaves the dialog's arrays as setCurrentTimeRange left them.
				if ( bRange )
					dlg.nCurrTimeRange = new int[] { val[0], val[1] };
				else
					dlg.nCurrTimeRange = new int[] { val[0], val[0] };
				dlg.nUpTimeRange = bRange ? new int[] { val[2], val[3] } : new int[] { val[1], val[1] };
			} catch {
			}
			timeRange = dlg.timeRange;
			// CopyTo writes into the caller's arrays, which must hold at least as many items as
			// the dialog's.
			dlg.nUpTimeRange.CopyTo(nUp, 0);
			dlg.nCurrTimeRange.CopyTo(nCurr, 0);
			dlg.Dispose();
		}

		private static void writeTimeFields(List<string> fields, int pos, bool bRange, BasicRptTool.eTimeRangeType timeRange, int[] nUp, int[] nCurr)
		{
			// Uses the same order readTimeFields reads, taking index 0 for a single time: at pos 2
			// it writes field 2 as the sort text, field 3 as curr[0] and field 4 as up[0].
			setField(fields, pos, BasicRptTool.sTimeTypeRealBuf[(int)timeRange]);
			if ( bRange ) {
				setField(fields, pos + 1, nCurr[0].ToString());
				setField(fields, pos + 2, nCurr[1].ToString());
				setField(fields, pos + 3, nUp[0].ToString());
				setField(fields, pos + 4, nUp[1].ToString());
			}
			else {
				setField(fields, pos + 1, nCurr[0].ToString());
				setField(fields, pos + 2, nUp[0].ToString());
			}
		}

		private static bool askTimeRange(List<string> fields, int pos, bool bRange)
		{
			using ( edit_TimeRangeDlg dlg = new edit_TimeRangeDlg() ) {
				// The fields prefill the shown dialog's own values by ref, and only OK writes them
				// back; Cancel leaves fields unchanged.
				readTimeFields(fields, pos, bRange, ref dlg.timeRange, dlg.nUpTimeRange, dlg.nCurrTimeRange);
				if ( dlg.ShowDialog() != DialogResult.OK ) return false;
				writeTimeFields(fields, pos, bRange, dlg.timeRange, dlg.nUpTimeRange, dlg.nCurrTimeRange);
				return true;
			}
		}

		// 태그, 테이블, 컬럼, SQL, 기간 또는 시간 하나를 물어본다. 취소하면 false.
		private static bool askCommandPart(char part, int pos, List<string> fields, int nTypePos)
		{
			if ( part == 'S' || part == 'R' )
				return askTimeRange(fields, pos, part == 'R');
			if ( part == 'T' ) {
				DialogTag.SelectTag tag = new DialogTag.SelectTag();
				// Types below index 26 set bUseTagAI and types from 26 up set bUseTagDI, so
				// exactly one of them is set.
				tag.bUseTagAI = nTypePos < 26;
				tag.bUseTagDI = nTypePos >= 26;
				tag.sTag = getField(fields, pos);
				if ( tag.Run() != DialogResult.OK ) return false;
				setField(fields, pos, tag.sTag);
				return true;
			}
			// B, C, Q and P share one text dialog and differ only in its title. The entry is
			// trimmed before it is stored.
			using ( edit_DBMultiColumnRowColumnInputDlg dlg = new edit_DBMultiColumnRowColumnInputDlg() ) {
				if ( part == 'B' ) dlg.Text = "Table Name";
				if ( part == 'C' ) dlg.Text = "Column Name";
				if ( part == 'Q' ) dlg.Text = "SQL";
				if ( part == 'P' ) dlg.Text = "Period (" + string.Join(", ", BasicRptTool.sSaveListRealBuf) + ")";
				dlg.textBox_ColumnName.Text = getField(fields, pos);
				dlg.ShowDialog();
				// This dialog reports OK through bOkFlag, not through the ShowDialog result.
				if ( !dlg.bOkFlag ) return false;
				setField(fields, pos, dlg.textBox_ColumnName.Text.Trim());
				return true;
			}
		}

		private void fillNameBox(ComboBox box, int nTypePos, string sName)
		{
			// Offers only the members whose title matches the type. sName stays as the text even
			// if no member has that name.
			foreach ( memberConfigStruct member in memberArr ) {
				if ( member.sDataTitle == BasicRptTool.getPosFromDataTitle(nTypePos) )
					box.Items.Add(member.dataName);
			}
			box.Text = sName;
		}

		private static void readListFields(ListBox list, List<string> fields, int pos)
		{
			// Every field from pos to the end becomes a list row; this is the variable-length tail
			// of the command.
			for ( int i=pos; i<fields.Count; i++ )
				list.Items.Add(fields[i]);
		}

		// 앞 필드는 이미 채워져 있으므로 pos 부터 목록으로 바꾼다.
		private static void writeListFields(ListBox list, List<string> fields, int pos)
		{
			// RemoveRange throws when pos is past Count, so the fixed fields before pos must
			// already exist; the callers write them with setField first.
			fields.RemoveRange(pos, fields.Count - pos);
			foreach ( object item in list.Items )
				fields.Add(item.ToString());
		}

		/// <summary>
		/// Asks for every part of a command of type nTypePos, filled from fields (fields[0] is
		/// the name): the four types with their own dialog use it, the others ask in turn. False
		/// on cancel.
		/// </summary>
		private bool askCommand(int nTypePos, List<string> fields)
		{
			// Types 3, 5, 6, 35 and 44 use their own dialogs. Each keeps fixed fields at set
			// positions and a free list after them.
			switch ( nTypePos ) {
				case 3:
				using ( edit_DbMultiColumnRowDlg dlg = new edit_DbMultiColumnRowDlg() ) {
					fillNameBox(dlg.comboBox_Indetify_Char, nTypePos, fields[0]);
					dlg.textBox_TableName.Text = getField(fields, 1);
					// The range takes fields 2 to 6, so the check box is field 7, the where text
					// is field 8, the sort column is 9, the sort number is 10 and the list starts
					// at 11.
					readTimeFields(fields, 2, true, ref dlg.timeRange, dlg.nUpTimeRange, dlg.nCurrTimeRange);
					// Any value but "0", including a missing field, checks the box.
					dlg.checkBox_Seletced_DataTime.Checked = getField(fields, 7) != "0";
					dlg.textBox_SearchingWhere.Text = getField(fields, 8);
					dlg.textBox_SortingColumnName.Text = getField(fields, 9);
					// A field that is not a number leaves nSortingNo at 0, because TryParse writes
					// 0 when it fails.
					int.TryParse(getField(fields, 10), out dlg.nSortingNo);
					readListFields(dlg.listBox_FieldNo, fields, 11);
					dlg.ShowDialog();
					if ( !dlg.bOkFlag ) return false;
					fields[0] = dlg.comboBox_Indetify_Char.Text;
					setField(fields, 1, dlg.textBox_TableName.Text);
					writeTimeFields(fields, 2, true, dlg.timeRange, dlg.nUpTimeRange, dlg.nCurrTimeRange);
					setField(fields, 7, dlg.checkBox_Seletced_DataTime.Checked ? "1" : "0");
					setField(fields, 8, dlg.textBox_SearchingWhere.Text);
					setField(fields, 9, dlg.textBox_SortingColumnName.Text);
					setField(fields, 10, dlg.nSortingNo.ToString());
					writeListFields(dlg.listBox_FieldNo, fields, 11);
					return true;
				}
				case 5:
				case 6:
				using ( edit_DbAiMaxMinTimeDlg dlg = new edit_DbAiMaxMinTimeDlg() ) {
					fillNameBox(dlg.comboBox_Indetify_Char, nTypePos, fields[0]);
					dlg.textBox_TableName.Text = getField(fields, 1);
					dlg.textBox_ColumnName.Text = getField(fields, 2);
					// Table and column come first, so the range moves to fields 3 to 7, field 8 is
					// the check box, 9 is the where text and the list starts at 10.
					readTimeFields(fields, 3, true, ref dlg.timeRange, dlg.nUpTimeRange, dlg.nCurrTimeRange);
					dlg.checkBox_Seletced_DataTime.Checked = getField(fields, 8) != "0";
					dlg.textBoxOptionWhereString.Text = getField(fields, 9);
					readListFields(dlg.listBox_FieldNo, fields, 10);
					dlg.ShowDialog();
					if ( !dlg.bOkFlag ) return false;
					fields[0] = dlg.comboBox_Indetify_Char.Text;
					setField(fields, 1, dlg.textBox_TableName.Text);
					setField(fields, 2, dlg.textBox_ColumnName.Text);
					writeTimeFields(fields, 3, true, dlg.timeRange, dlg.nUpTimeRange, dlg.nCurrTimeRange);
					setField(fields, 8, dlg.checkBox_Seletced_DataTime.Checked ? "1" : "0");
					setField(fields, 9, dlg.textBoxOptionWhereString.Text);
					writeListFields(dlg.listBox_FieldNo, fields, 10);
					return true;
				}
				case 35:
				using ( edit_OnOffListDlg dlg = new edit_OnOffListDlg() ) {
					fillNameBox(dlg.comboBox_Indetify_Char, nTypePos, fields[0]);
					dlg.textBox_DI_Tag.Text = getField(fields, 1);
					readTimeFields(fields, 2, true, ref dlg.timeRange, dlg.nUpTimeRange, dlg.nCurrTimeRange);
					dlg.checkBox_Seletced_DataTime.Checked = getField(fields, 7) != "0";
					// For this type, field 8 is the base time number and field 9 the sort number.
					// Both become 0 when not numeric.
					int.TryParse(getField(fields, 8), out dlg.nBasicTimeNo);
					int.TryParse(getField(fields, 9), out dlg.nSortingNo);
					readListFields(dlg.listBox_FieldNo, fields, 10);
					dlg.ShowDialog();
					if ( !dlg.bOkFlag ) return false;
					fields[0] = dlg.comboBox_Indetify_Char.Text;
					setField(fields, 1, dlg.textBox_DI_Tag.Text);
					writeTimeFields(fields, 2, true, dlg.timeRange, dlg.nUpTimeRange, dlg.nCurrTimeRange);
					setField(fields, 7, dlg.checkBox_Seletced_DataTime.Checked ? "1" : "0");
					setField(fields, 8, dlg.nBasicTimeNo.ToString());
					setField(fields, 9, dlg.nSortingNo.ToString());
					writeListFields(dlg.listBox_FieldNo, fields, 10);
					return true;
				}
				case 44:
				using ( edit_EtcAlarmDataDlg dlg = new edit_EtcAlarmDataDlg() ) {
					fillNameBox(dlg.comboBox_Data_Type, nTypePos, fields[0]);
					dlg.textBox_Tag.Text = getField(fields, 1);
					// The tag is field 1 and the range fills 2 to 6, leaving only the check box at
					// 7 before the list.
					readTimeFields(fields, 2, true, ref dlg.timeRange, dlg.nUpTimeRange, dlg.nCurrTimeRange);
					dlg.checkBox_Seletced_DataTime.Checked = getField(fields, 7) != "0";
					readListFields(dlg.listBox_FieldNo, fields, 8);
					dlg.ShowDialog();
					if ( !dlg.bOkFlag ) return false;
					fields[0] = dlg.comboBox_Data_Type.Text;
					setField(fields, 1, dlg.textBox_Tag.Text);
					writeTimeFields(fields, 2, true, dlg.timeRange, dlg.nUpTimeRange, dlg.nCurrTimeRange);
					setField(fields, 7, dlg.checkBox_Seletced_DataTime.Checked ? "1" : "0");
					writeListFields(dlg.listBox_FieldNo, fields, 8);
					return true;
				}
			}
			// An empty layout asks nothing and returns true, so the command holds only the name.
			string layout = sCommandLayout[nTypePos];
			for ( int i=0; i<layout.Length; i++ ) {
				// Parts are asked in layout order, and the first cancel stops the loop. The fields
				// may then be partly edited, but every caller returns its original text on false.
				if ( !askCommandPart(layout[i], getLayoutFieldPos(nTypePos, layout[i]), fields, nTypePos) )
					return false;
			}
			return true;
		}

		// 종류를 고른다. 취소하면 -1.
		private static int selectDataType(int nTypePos)
		{
			using ( edit_DataTypeSelectDlg dlg = new edit_DataTypeSelectDlg() ) {
				// The dialog opens on the given type, or on the first type when the index is
				// negative. Cancel returns -1, which every caller treats as "no change".
				dlg.nSelectedPos = Math.Max(nTypePos, 0);
				if ( dlg.ShowDialog() != DialogResult.OK ) return -1;
				return dlg.nSelectedPos;
			}
		}

		public string insertCellInputCommand(string data)
		{
			int nTypePos = selectDataType(0);
			if ( nTypePos < 0 ) return data;
			List<string> fields = new List<string>();
			// The name is the first member of the chosen type, as BasicRptTool finds it;
			// askCommand then fills the rest.
			fields.Add(BasicRptTool.getCurrentMainDataRealFirstBuf(memberArr, BasicRptTool.getPosFromDataTitle(nTypePos)));
			if ( !askCommand(nTypePos, fields) ) return data;
			return makeCommand(fields);
		}

		public string modifyCellInputCommand(string data)
		{
			List<string> fields = new List<string>();
			int nTypePos = parseCommand(data, fields);
			// Text that is not a known command comes back as it is, and no dialog is shown.
			if ( nTypePos < 0 || !askCommand(nTypePos, fields) ) return data;
			return makeCommand(fields);
		}

		// 종류를 바꾼다: 이름은 그 종류의 첫 member, 필드는 그대로.
		public string changeCommandType(string data)
		{
			List<string> fields = new List<string>();
			int nTypePos = parseCommand(data, fields);
			if ( nTypePos < 0 ) return data;
			nTypePos = selectDataType(nTypePos);
			if ( nTypePos < 0 ) return data;
			// Only the name changes. The fields after it go through makeCommand as they were.
			fields[0] = BasicRptTool.getCurrentMainDataRealFirstBuf(memberArr, BasicRptTool.getPosFromDataTitle(nTypePos));
			return makeCommand(fields);
		}

		public string changeTimeRange(string data)
		{
			List<string> fields = new List<string>();
			int nTypePos = parseCommand(data, fields);
			if ( nTypePos < 0 ) return data;
			// A layout with R edits the five-field range, and any other layout edits the
			// three-field single time. Types with neither letter, such as the Q type, return data
			// unchanged.
			bool bRange = getLayoutFieldPos(nTypePos, 'R') > 0;
			int pos = getLayoutFieldPos(nTypePos, bRange ? 'R' : 'S');
			if ( pos < 0 || !askTimeRange(fields, pos, bRange) ) return data;
			return makeCommand(fields);
		}

		public string changeTagSort(string data)
		{
			List<string> fields = new List<string>();
			int nTypePos = parseCommand(data, fields);
			if ( nTypePos < 0 ) return data;
			int pos = getLayoutFieldPos(nTypePos, 'T');
			// A type whose layout has no T returns data without showing a dialog.
			if ( pos < 0 || !askCommandPart('T', pos, fields, nTypePos) ) return data;
			return makeCommand(fields);
		}

		public bool excelReportHelp()
		{
			string buf = "";
			// One line per member, name and type text separated by a tab, all shown in one message
			// box.
			foreach ( memberConfigStruct member in memberArr )
				buf += member.dataName + "\t" + member.sMainDataTypeBuf + Environment.NewLine;
			MessageBox.Show(buf, Tools.IsLangKorean() ? "명령어 목록" : Tools.IsLangChinese() ? "命令列表" : "Command List");
			return true;
		}

		public bool oneDataSaveCongirm()
		{
			// Both confirmations use this dialog; its constructor flag is false here and true in
			// totalDataSaveCongirm.
			using ( write_OneDataChangeConfirmDlg dlg = new write_OneDataChangeConfirmDlg(false) )
				return dlg.ShowDialog() == DialogResult.OK;
		}

		public bool totalDataSaveCongirm()
		{
			using ( write_OneDataChangeConfirmDlg dlg = new write_OneDataChangeConfirmDlg(true) )
				return dlg.ShowDialog() == DialogResult.OK;
		}

		public bool showErrorFileDoesNotExist()
		{
			// The language check goes Korean, then Chinese, then English. Always returns true.
			if ( Tools.IsLangKorean() )
				MessageBox.Show("보고서 파일이 존재하지 않습니다.", "오류");
			else if ( Tools.IsLangChinese() )
				MessageBox.Show("报表文件不存在。", "错误");
			else
				MessageBox.Show("The report file does not exist.", "Error");
			return true;
		}

		public bool showErrorSheetType()
		{
			if ( Tools.IsLangKorean() )
				MessageBox.Show("보고서 시트가 아닙니다.", "오류");
			else if ( Tools.IsLangChinese() )
				MessageBox.Show("不是报表工作表。", "错误");
			else
				MessageBox.Show("This sheet is not a report sheet.", "Error");
			return true;
		}
	}
}
