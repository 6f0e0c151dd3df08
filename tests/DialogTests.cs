/*
 * Scripts modal windows for the other test classes: a WinForms timer keeps ticking inside the
 * modal loop a shown dialog runs on the test thread, finds each new modal form, and either hands
 * it the next step or closes it. The facts here show dialogs without Drive and call their members
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ExcelReportData;
using Xunit;

namespace Tests
{
	// The dialogs open from their resources and their own checks work; run under Xvfb.
	public class DialogTests
	{
		public DialogTests()
		{
			BasicRptTool.setMainDataTypeInitBuf();
		}

		public static Control Find(Control parent, string name)
		{
			// Searches all nested controls; a name with no control throws on [0], so a renamed
			// control fails here.
			return parent.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Runs the action; each modal window it opens gets the next step, and once the steps are
		/// used up is closed. Returns how many windows were closed that way (message boxes).
		/// </summary>
		public static int Drive(Action action, params Action<Form>[] steps)
		{
			// Forms open before the action are never stepped or closed.
			List<Form> known = new List<Form>();
			foreach (Form f in Application.OpenForms) known.Add(f);
			int next = 0, closed = 0;
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate {
				List<Form> open = new List<Form>();
				foreach (Form f in Application.OpenForms) open.Add(f);
				foreach (Form f in open) {
					// Forms shown with Show are not modal and are skipped; a modal form not yet
					// visible is taken on a later tick.
					if (known.Contains(f) || !f.Modal || !f.Visible) continue;
					known.Add(f);
					if (next < steps.Length) {
						// Run outside the tick, so that a message box the step opens gets its own tick.
						Action<Form> step = steps[next++];
						Form form = f;
						form.BeginInvoke((MethodInvoker)delegate { step(form); });
					}
					else { closed++; f.Close(); }
					// One new form per tick; any others wait for the next 50 ms tick.
					break;
				}
			};
			timer.Start();
			// Stopped even if the action throws, so no tick reaches a later test.
			try { action(); }
			finally { timer.Stop(); }
			// Fewer modal windows than steps fails here.
			Assert.Equal(steps.Length, next);
			return closed;
		}

		public static void Click(Form form, string button)
		{
			((Button)Find(form, button)).PerformClick();
		}

		[Fact]
		public void EveryDialogOpensFromItsResources()
		{
			Form[] forms = { new edit_DbAiMaxMinTimeDlg(), new edit_DbMultiColumnRowDlg(), new edit_EtcAlarmDataDlg(),
				new edit_EtcAlarmDataAddFieldDlg(), new edit_OnOffListDlg(), new edit_OnOffListFieldNoDlg(),
				new write_OneDataChangeConfirmDlg(false), new edit_TimeRangeDlg(), new edit_DBMultiColumnRowColumnInputDlg() };
			foreach (Form form in forms) {
				form.Show();
				// DoEvents lets the shown form finish loading before its title, size and OK button
				// are checked.
				Application.DoEvents();
				Assert.True(form.Visible);
				Assert.NotEqual("", form.Text);
				Assert.True(form.ClientSize.Height > 60);
				Assert.Equal("OK", Find(form, "button_OK").Text);
				form.Close();
			}
		}

		[Fact]
		public void TimeRangeTextAndDefaultRanges()
		{
			edit_TimeRangeDlg dlg = new edit_TimeRangeDlg();
			dlg.timeRange = BasicRptTool.eTimeRangeType.HOUR;
			// A signed offset, then a two-digit value: HOUR pairs Day with Hour, DAY pairs Month
			// with Day.
			Assert.Equal("+0 Day 03 Hour", dlg.makeCurrentTimeRangeBuf(0, 3));
			dlg.timeRange = BasicRptTool.eTimeRangeType.DAY;
			Assert.Equal("-1 Month 05 Day", dlg.makeCurrentTimeRangeBuf(-1, 5));
			dlg.nUpTimeRange[1] = 4;
			// Sets the unit's full range (days 1 to 31, minutes 0 to 59) and clears the offsets.
			dlg.setCurrentTimeRange();
			Assert.Equal(new[] { 1, 31 }, dlg.nCurrTimeRange);
			Assert.Equal(new[] { 0, 0 }, dlg.nUpTimeRange);
			dlg.timeRange = BasicRptTool.eTimeRangeType.MIN;
			dlg.setCurrentTimeRange();
			Assert.Equal(new[] { 0, 59 }, dlg.nCurrTimeRange);

			dlg.timeRange = BasicRptTool.eTimeRangeType.MONTH;
			dlg.setCurrentTimeRange();
			dlg.Show();
			((NumericUpDown)Find(dlg, "numericUpDown_EndUp")).Value = 1;
			((Button)Find(dlg, "button_OK")).PerformClick();
			Assert.Equal(new[] { 0, 1 }, dlg.nUpTimeRange);
			Assert.Equal(new[] { 1, 12 }, dlg.nCurrTimeRange);
			dlg.Close();
		}

		[Fact]
		public void ListDialogOkNeedsNameTagAndColumns()
		{
			edit_EtcAlarmDataDlg dlg = new edit_EtcAlarmDataDlg();
			dlg.Show();
			Button ok = (Button)Find(dlg, "button_OK");
			// Each OK lacking the name, the tag or a column shows one message and leaves bOkFlag
			// false; with all three, none appears.
			Assert.Equal(1, Drive(ok.PerformClick));
			dlg.comboBox_Data_Type.Text = "AlarmData";
			Assert.Equal(1, Drive(ok.PerformClick));
			dlg.textBox_Tag.Text = "TANK*";
			Assert.Equal(1, Drive(ok.PerformClick));
			Assert.False(dlg.bOkFlag);
			dlg.listBox_FieldNo.Items.Add("Tag");
			Assert.Equal(0, Drive(ok.PerformClick));
			Assert.True(dlg.bOkFlag);

			edit_DBMultiColumnRowColumnInputDlg input = new edit_DBMultiColumnRowColumnInputDlg();
			input.Show();
			Assert.Equal(1, Drive(((Button)Find(input, "button_OK")).PerformClick));
			Assert.False(input.bOkFlag);
			input.textBox_ColumnName.Text = "level";
			((Button)Find(input, "button_OK")).PerformClick();
			Assert.True(input.bOkFlag);
			input.Close();
		}
	}
}
