/*
 * Drives the report add-in from the command line. After OnConnection it fills a tab-separated
 * sheet, runs a scheduled report with stage logging, or reads the arguments as a series of Connect
 * method calls. Fill walks the sheet from the top and asks Connect what each cell's command
 * expands to. It writes single values in place and multi-row results as a block that may push
 * later lines down.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ExcelReportData;

namespace ReportMacro
{
	/// <summary>
	/// Plays the spreadsheet and its macros: creates Connect, connects it, and fills a
	/// tab-separated sheet (fill, auto) or calls one Connect method per verb and prints what it
	/// returns, e.g. "changeSelectionCount $A$1:$C$5,E7 changeSelectionGetEnd 0 true".
	/// </summary>
	public class Program
	{
		private static Connect connect = new Connect();

		// 명령어 셀을 위에서부터 채운다. 채워진 셀은 다시 읽지 않는다.
		public static List<List<string>> Fill(List<List<string>> sheet)
		{
			// done mirrors the sheet cell for cell and grows with it.
			List<List<bool>> done = new List<List<bool>>();
			foreach (List<string> line in sheet)
				done.Add(new List<bool>(new bool[line.Count]));
			for (int y = 0; y < sheet.Count; y++) {
				for (int x = 0; x < sheet[y].Count; x++) {
					string cell = sheet[y][x];
					if (cell.Length == 0 || done[y][x])
						continue;
					// ONE_LINE replaces the cell; other types below MULTI_INSERT_LINE leave it
					// unchanged.
					int lineType = connect.getCellDataReadLineCount(cell);
					if (lineType == (int)BasicRptTool.eDataLineType.ONE_LINE)
						sheet[y][x] = connect.getCellDataValue(cell, 0, 0);
					if (lineType < (int)BasicRptTool.eDataLineType.MULTI_INSERT_LINE)
						continue;
					int rows = (int)connect.getMultiCellDataRowCount(cell);
					// The column count takes no cell, so it must follow the row count call for the
					// same cell.
					int columns = connect.getMultiCellDataColumnCount();
					if (rows == 0 || columns == 0) {
						sheet[y][x] = connect.getCellDataNoneString(cell);
						continue;
					}
					// Insert types push the following lines down by rows - 1 so the block
					// overwrites nothing: 3 rows at y 4 insert two empty lines at 5. Other multi
					// types overwrite the lines below.
					for (int r = 1; r < rows && lineType == (int)BasicRptTool.eDataLineType.MULTI_INSERT_LINE; r++) {
						sheet.Insert(y + 1, new List<string>());
						done.Insert(y + 1, new List<bool>());
					}
					for (int r = 0; r < rows; r++) {
						string[] values = connect.GetCellDataValues(cell, 0, r, columns);
						// Lines and cells are padded as needed, since inserted lines start empty.
						while (sheet.Count <= y + r) {
							sheet.Add(new List<string>());
							done.Add(new List<bool>());
						}
						for (int c = 0; c < columns; c++) {
							while (sheet[y + r].Count <= x + c) {
								sheet[y + r].Add("");
								done[y + r].Add(false);
							}
							sheet[y + r][x + c] = values[c];
							done[y + r][x + c] = true;
						}
					}
				}
			}
			return sheet;
		}

		public static List<List<string>> ReadSheet(string fileName)
		{
			List<List<string>> sheet = new List<List<string>>();
			foreach (string line in File.ReadAllLines(fileName))
				sheet.Add(new List<string>(line.Split('\t')));
			return sheet;
		}

		public static string SheetText(List<List<string>> sheet)
		{
			string text = "";
			foreach (List<string> line in sheet)
				text += string.Join("\t", line.ToArray()) + Environment.NewLine;
			return text;
		}

		// 예약된 보고서 실행: 열기, 채우기, 인쇄, 저장 단계마다 로그를 남긴다.
		public static void Auto(string fileName)
		{
			if (!connect.isExcelReportOpenFileExist()) {
				Console.WriteLine("No report request.");
				return;
			}
			if (!connect.beginReportExecution()) {
				Console.WriteLine("A report run is already going.");
				return;
			}
			// stage names the step in progress, so the error log records where the run failed.
			string stage = "open";
			try {
				connect.writeReportStageLog(stage, 0, connect.readCurrentReportFileName(), connect.readCurrentReportSheetName());
				stage = "fill";
				string text = SheetText(Fill(ReadSheet(fileName)));
				connect.writeReportStageLog(stage, 0, "", "");
				if (connect.isExcelReportAutoPrintExist()) {
					stage = "print";
					Console.Write(text);
					connect.writeReportStageLog(stage, 0, "", "");
				}
				if (connect.isExcelReportAutoSaveExist()) {
					stage = "save";
					string target = connect.GetAutoSaveTargetPath(Path.GetFileName(fileName));
					File.WriteAllText(target, text);
					connect.writeReportStageLog(stage, 0, target, "");
					Console.WriteLine("Saved " + target);
				}
			}
			catch (Exception ex) {
				connect.writeReportStageLog(stage, 1, ex.Source, ex.Message);
				Console.Error.WriteLine(ex.Message);
			}
			// These run after success and failure alike, since the catch swallows the exception.
			connect.EndAutoSave();
			connect.endReportExecution();
		}

		public static void Main(string[] args)
		{
			Array custom = new object[0];
			connect.OnConnection(null, Extensibility.ext_ConnectMode.ext_cm_External, null, ref custom);
			if (args.Length >= 2 && args[0] == "fill") {
				// A third argument plays the report date the user picks (yyyyMMddHHmm).
				if (args.Length == 3)
					BasicRptTool.reportConfig.dt = DateTime.ParseExact(args[2], "yyyyMMddHHmm", null);
				Console.Write(SheetText(Fill(ReadSheet(args[1]))));
				return;
			}
			if (args.Length == 2 && args[0] == "auto") {
				Auto(args[1]);
				return;
			}
			for (int i = 0; i < args.Length; ) {
				// Each verb must be a public Connect method name followed by exactly as many
				// arguments as it has parameters; ref parameters are converted to their element
				// type.
				MethodInfo method = typeof(Connect).GetMethod(args[i++]);
				ParameterInfo[] param = method.GetParameters();
				object[] values = new object[param.Length];
				for (int k = 0; k < param.Length; k++) {
					Type type = param[k].ParameterType.IsByRef ? param[k].ParameterType.GetElementType() : param[k].ParameterType;
					values[k] = Convert.ChangeType(args[i++], type);
				}
				object result = method.Invoke(connect, values);
				// String arrays print tab-joined; other results print through Convert.ToString, so
				// null prints as an empty line.
				Console.WriteLine(result is string[] ? string.Join("\t", (string[])result) : Convert.ToString(result));
			}
		}
	}
}
