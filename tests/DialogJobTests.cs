/*
 * Starts Connect's cell command dialogs and scripts each modal window through DialogTests.Drive,
 * one step per window in the order they open, then checks the returned command text. ChooseType
 * picks a data type by list position and confirms, EnterText fills one box and confirms, Press
 * clicks one button. Line counts then show BasicRptTool accepts the built commands.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ExcelReportData;
using Xunit;

namespace Tests
{
	// The add-in's dialog jobs through Connect, each window driven by its own buttons.
	public class DialogJobTests
	{
		private Connect connect;

		public DialogJobTests()
		{
			ConnectTests.CleanReportFolder();
			connect = new Connect();
		}

		/// <summary>
		/// Positions used here: 44 AlarmData, 9 AiAve, 2 DB_PI_Sum, 10 AiMax.
		/// </summary>
		private static Action<Form> ChooseType(int pos)
		{
			return delegate(Form f) {
				((ListBox)DialogTests.Find(f, "listBox_DataType")).SelectedIndex = pos;
				DialogTests.Click(f, "button_OK");
			};
		}

		private static Action<Form> EnterText(string box, string text)
		{
			return delegate(Form f) {
				DialogTests.Find(f, box).Text = text;
				DialogTests.Click(f, "button_OK");
			};
		}

		private static Action<Form> Press(string button)
		{
			return delegate(Form f) { DialogTests.Click(f, button); };
		}

		[Fact]
		public void InsertBuildsCommandsThatBasicRptToolReads()
		{
			string alarm = null;
			// Type list, then the alarm dialog; the time range keeps its defaults, HH,0,23,0,0,1.
			DialogTests.Drive(() => alarm = connect.insertCellInputCommand(""), ChooseType(44), delegate(Form f) {
				((edit_EtcAlarmDataDlg)f).textBox_Tag.Text = "TANK*";
				((edit_EtcAlarmDataDlg)f).listBox_FieldNo.Items.Add("Tag");
				DialogTests.Click(f, "button_OK");
			});
			Assert.Equal("$AlarmData,TANK*,HH,0,23,0,0,1,Tag", alarm);
			Assert.Equal(2, connect.getCellDataReadLineCount(alarm));

			string ave = null;
			// Type, then tag, then time range: hour 3, offset 0.
			DialogTests.Drive(() => ave = connect.insertCellInputCommand(""), ChooseType(9), EnterText("textBox_Tag", "TANK1"), delegate(Form f) {
				((NumericUpDown)DialogTests.Find(f, "numericUpDown_StartCurr")).Value = 3;
				DialogTests.Click(f, "button_OK");
			});
			Assert.Equal("$AiAve,TANK1,HH,3,0", ave);
			Assert.Equal(1, connect.getCellDataReadLineCount(ave));

			string sum = null;
			// Table, column and range are asked in three windows that share one text box name.
			DialogTests.Drive(() => sum = connect.insertCellInputCommand(""), ChooseType(2), EnterText("textBox_ColumnName", "t_level"),
				EnterText("textBox_ColumnName", "level"), EnterText("textBox_ColumnName", "This_Day"));
			Assert.Equal("$DB_PI_Sum,t_level,level,This_Day", sum);
		}

		[Fact]
		public void ModifyKeepsWhatWasNotChanged()
		{
			string cmd = null;
			// Only the tag changes; unit, range and format pass through both windows as they were.
			DialogTests.Drive(() => cmd = connect.modifyCellInputCommand("$AiMaxTime,TANK1,DD,3,-1,HH:mm:ss"),
				EnterText("textBox_Tag", "TANK2"), Press("button_OK"));
			Assert.Equal("$AiMaxTime,TANK2,DD,3,-1,HH:mm:ss", cmd);

			string list = "$DiOnOffList,PUMP1,DD,1,5,-1,0,0,1,2,NO,Add_0";
			DialogTests.Drive(() => cmd = connect.modifyCellInputCommand(list), Press("button_OK"));
			Assert.Equal(list, cmd);
		}

		[Fact]
		public void CancelReturnsTheCellUnchanged()
		{
			string cmd = null;
			// Cancel at any window, even the second, returns the cell text unchanged; so do plain
			// text and $DataDate, with any window they open closed by Drive.
			DialogTests.Drive(() => cmd = connect.insertCellInputCommand("Total"), Press("button_CANCEL"));
			Assert.Equal("Total", cmd);
			DialogTests.Drive(() => cmd = connect.modifyCellInputCommand("$AiAve,TANK1,HH,3,0"), Press("button_OK"), Press("button_CANCEL"));
			Assert.Equal("$AiAve,TANK1,HH,3,0", cmd);
			DialogTests.Drive(() => cmd = connect.modifyCellInputCommand("Total"));
			Assert.Equal("Total", cmd);
			DialogTests.Drive(() => cmd = connect.changeTimeRange("$DataDate,yyyy"));
			Assert.Equal("$DataDate,yyyy", cmd);
		}

		[Fact]
		public void ChangeTypeTimeRangeAndTag()
		{
			string cmd = null;
			// Position 10 swaps AiAve for AiMax and keeps the arguments.
			DialogTests.Drive(() => cmd = connect.changeCommandType("$AiAve,TANK1,HH,3,0"), ChooseType(10));
			Assert.Equal("$AiMax,TANK1,HH,3,0", cmd);
			// End 23 and start offset -1 land after start 0, so the order is start, end, start
			// offset, end offset.
			DialogTests.Drive(() => cmd = connect.changeTimeRange("$AiMultiAve,TANK1,HH,0,5,0,0"), delegate(Form f) {
				((NumericUpDown)DialogTests.Find(f, "numericUpDown_EndCurr")).Value = 23;
				((NumericUpDown)DialogTests.Find(f, "numericUpDown_StartUp")).Value = -1;
				DialogTests.Click(f, "button_OK");
			});
			Assert.Equal("$AiMultiAve,TANK1,HH,0,23,-1,0", cmd);
			DialogTests.Drive(() => cmd = connect.changeTagSort("$DiOnTime,PUMP1,DD,1,0"), EnterText("textBox_Tag", "PUMP2"));
			Assert.Equal("$DiOnTime,PUMP2,DD,1,0", cmd);
		}

		[Fact]
		public void DateBoxConfirmationsAndMessages()
		{
			bool ok = false;
			// The date comes from one picker and the time of day from the other.
			DialogTests.Drive(() => ok = connect.loadTimeChangeBox(), delegate(Form f) {
				((DateTimePicker)DialogTests.Find(f, "dateTimePicker_Date")).Value = new DateTime(2026, 3, 4);
				((DateTimePicker)DialogTests.Find(f, "dateTimePicker_Time")).Value = new DateTime(2026, 1, 1, 5, 6, 7);
				DialogTests.Click(f, "button_OK");
			});
			Assert.True(ok);
			Assert.Equal("2026-03-04 05:06:07", connect.GetSelectedDateTime());

			DialogTests.Drive(() => ok = connect.totalDataSaveCongirm(), Press("button_OK"));
			Assert.True(ok);
			DialogTests.Drive(() => ok = connect.oneDataSaveCongirm(), Press("button_CANCEL"));
			Assert.False(ok);
			// Each of these shows one window, which Drive closes and counts.
			Assert.Equal(1, DialogTests.Drive(() => ok = connect.excelReportHelp()));
			Assert.Equal(1, DialogTests.Drive(() => connect.showErrorFileDoesNotExist()));
			Assert.Equal(1, DialogTests.Drive(() => connect.showErrorSheetType()));
		}

		[Fact]
		public void ConfigurationSavedThroughTheFormIsWhatTheFileHolds()
		{
			int result = -1;
			// The first OK, with separator choice 0, is refused with a message, and so is renaming
			// member 38 to DataTime, a name a default command already uses; Day is then typed
			// while 38 is selected, and the file shows Day at 38.
			int messages = DialogTests.Drive(() => result = connect.loadConfigBox(), delegate(Form f) {
				edit_ConfigDlg dlg = (edit_ConfigDlg)f;
				dlg.comboBox_SeperateCode.SelectedIndex = 0;
				DialogTests.Click(f, "button_OK");
				dlg.comboBox_SeperateCode.SelectedIndex = 11;
				dlg.checkBox_AutoConnection.Checked = true;
				dlg.listBox_Member.SelectedIndex = 38;
				dlg.textBox_Name.Text = "DataTime";
				DialogTests.Click(f, "button_OK");
				dlg.textBox_Name.Text = "Day";
				dlg.listBox_Member.SelectedIndex = 1;
				DialogTests.Click(f, "button_OK");
			});
			Assert.Equal(2, messages);
			Assert.Equal(1, result);
			Assert.True(connect.getConnectionMode());
			// Separator choice 11 takes effect at once: $Day;yyyy is split at the semicolon and
			// gives this year.
			Assert.Equal(DateTime.Now.ToString("yyyy"), connect.getCellDataValue("$Day;yyyy", 0, 0));

			ArrayList loaded = new ArrayList();
			// Set to 10 so that reading 11 proves it came from the file.
			BasicRptTool.reportConfig.code.nCommandSeperateCode = 10;
			BasicRptTool.loadExcelReportConfigData(loaded);
			Assert.Equal(11, BasicRptTool.reportConfig.code.nCommandSeperateCode);
			Assert.Equal(45, loaded.Count);
			Assert.Equal("Day", ((memberConfigStruct)loaded[38]).dataName);

			DialogTests.Drive(() => result = connect.loadConfigBox(), Press("button_CANCEL"));
			Assert.Equal(0, result);
		}
	}
}
