/*
 * Edits a report time range made of a unit, taken from the first four time types, and a start and
 * an end. Each end of the range is a pair: an offset in the next larger unit and a value in the
 * unit itself. The caller sets timeRange and both arrays before showing the form, and Load copies
 * them into the combo box and spin boxes. Changing the unit writes timeRange and resets the arrays
 * to that unit's default range at once, so they keep the new unit even after Cancel. OK copies the
 * four spin boxes back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ExcelReportData
{
	/// <summary>
	/// Chooses the time unit and a range of it: slot 0 of nUpTimeRange / nCurrTimeRange is the
	/// start, slot 1 the end. The up value counts the next larger unit (days for HOUR), the curr
	/// value the unit itself.
	/// </summary>
	public class edit_TimeRangeDlg : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label_Unit;
		private System.Windows.Forms.ComboBox comboBox_TimeRange;
		private System.Windows.Forms.Label label_Start;
		private System.Windows.Forms.Label label_End;
		private System.Windows.Forms.NumericUpDown numericUpDown_StartUp;
		private System.Windows.Forms.NumericUpDown numericUpDown_StartCurr;
		private System.Windows.Forms.NumericUpDown numericUpDown_EndUp;
		private System.Windows.Forms.NumericUpDown numericUpDown_EndCurr;
		private System.Windows.Forms.Label label_Up;
		private System.Windows.Forms.Label label_Curr;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_CANCEL;
		private System.ComponentModel.Container components = null;

		public BasicRptTool.eTimeRangeType timeRange;
		public int[] nUpTimeRange = new int[2];
		public int[] nCurrTimeRange = new int[2];

		public edit_TimeRangeDlg()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label_Unit = new System.Windows.Forms.Label();
			this.comboBox_TimeRange = new System.Windows.Forms.ComboBox();
			this.label_Up = new System.Windows.Forms.Label();
			this.label_Curr = new System.Windows.Forms.Label();
			this.label_Start = new System.Windows.Forms.Label();
			this.numericUpDown_StartUp = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown_StartCurr = new System.Windows.Forms.NumericUpDown();
			this.label_End = new System.Windows.Forms.Label();
			this.numericUpDown_EndUp = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown_EndCurr = new System.Windows.Forms.NumericUpDown();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_CANCEL = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartCurr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EndUp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EndCurr)).BeginInit();
			this.SuspendLayout();
			// 
			// label_Unit
			// 
			this.label_Unit.Location = new System.Drawing.Point(12, 15);
			this.label_Unit.Name = "label_Unit";
			this.label_Unit.Size = new System.Drawing.Size(60, 16);
			this.label_Unit.Text = "Unit";
			// 
			// comboBox_TimeRange
			// 
			this.comboBox_TimeRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_TimeRange.Location = new System.Drawing.Point(80, 12);
			this.comboBox_TimeRange.Name = "comboBox_TimeRange";
			this.comboBox_TimeRange.Size = new System.Drawing.Size(200, 21);
			this.comboBox_TimeRange.TabIndex = 0;
			this.comboBox_TimeRange.SelectedIndexChanged += new System.EventHandler(this.comboBox_TimeRange_SelectedIndexChanged);
			// 
			// label_Up
			// 
			this.label_Up.Location = new System.Drawing.Point(80, 42);
			this.label_Up.Name = "label_Up";
			this.label_Up.Size = new System.Drawing.Size(96, 16);
			// 
			// label_Curr
			// 
			this.label_Curr.Location = new System.Drawing.Point(184, 42);
			this.label_Curr.Name = "label_Curr";
			this.label_Curr.Size = new System.Drawing.Size(96, 16);
			// 
			// label_Start
			// 
			this.label_Start.Location = new System.Drawing.Point(12, 65);
			this.label_Start.Name = "label_Start";
			this.label_Start.Size = new System.Drawing.Size(60, 16);
			this.label_Start.Text = "Start";
			// 
			// numericUpDown_StartUp
			// 
			this.numericUpDown_StartUp.Location = new System.Drawing.Point(80, 62);
			this.numericUpDown_StartUp.Minimum = new decimal(new int[] { 999, 0, 0, -2147483648 });
			this.numericUpDown_StartUp.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.numericUpDown_StartUp.Name = "numericUpDown_StartUp";
			this.numericUpDown_StartUp.Size = new System.Drawing.Size(96, 20);
			this.numericUpDown_StartUp.TabIndex = 1;
			// 
			// numericUpDown_StartCurr
			// 
			this.numericUpDown_StartCurr.Location = new System.Drawing.Point(184, 62);
			this.numericUpDown_StartCurr.Minimum = new decimal(new int[] { 999, 0, 0, -2147483648 });
			this.numericUpDown_StartCurr.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.numericUpDown_StartCurr.Name = "numericUpDown_StartCurr";
			this.numericUpDown_StartCurr.Size = new System.Drawing.Size(96, 20);
			this.numericUpDown_StartCurr.TabIndex = 2;
			// 
			// label_End
			// 
			this.label_End.Location = new System.Drawing.Point(12, 93);
			this.label_End.Name = "label_End";
			this.label_End.Size = new System.Drawing.Size(60, 16);
			this.label_End.Text = "End";
			// 
			// numericUpDown_EndUp
			// 
			this.numericUpDown_EndUp.Location = new System.Drawing.Point(80, 90);
			this.numericUpDown_EndUp.Minimum = new decimal(new int[] { 999, 0, 0, -2147483648 });
			this.numericUpDown_EndUp.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.numericUpDown_EndUp.Name = "numericUpDown_EndUp";
			this.numericUpDown_EndUp.Size = new System.Drawing.Size(96, 20);
			this.numericUpDown_EndUp.TabIndex = 3;
			// 
			// numericUpDown_EndCurr
			// 
			this.numericUpDown_EndCurr.Location = new System.Drawing.Point(184, 90);
			this.numericUpDown_EndCurr.Minimum = new decimal(new int[] { 999, 0, 0, -2147483648 });
			this.numericUpDown_EndCurr.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.numericUpDown_EndCurr.Name = "numericUpDown_EndCurr";
			this.numericUpDown_EndCurr.Size = new System.Drawing.Size(96, 20);
			this.numericUpDown_EndCurr.TabIndex = 4;
			// 
			// button_OK
			// 
			this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_OK.Location = new System.Drawing.Point(112, 124);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(80, 24);
			this.button_OK.TabIndex = 5;
			this.button_OK.Text = "OK";
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// button_CANCEL
			// 
			this.button_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_CANCEL.Location = new System.Drawing.Point(200, 124);
			this.button_CANCEL.Name = "button_CANCEL";
			this.button_CANCEL.Size = new System.Drawing.Size(80, 24);
			this.button_CANCEL.TabIndex = 6;
			this.button_CANCEL.Text = "Cancel";
			// 
			// edit_TimeRangeDlg
			// 
			this.AcceptButton = this.button_OK;
			this.CancelButton = this.button_CANCEL;
			this.ClientSize = new System.Drawing.Size(294, 160);
			this.Controls.Add(this.label_Unit);
			this.Controls.Add(this.comboBox_TimeRange);
			this.Controls.Add(this.label_Up);
			this.Controls.Add(this.label_Curr);
			this.Controls.Add(this.label_Start);
			this.Controls.Add(this.numericUpDown_StartUp);
			this.Controls.Add(this.numericUpDown_StartCurr);
			this.Controls.Add(this.label_End);
			this.Controls.Add(this.numericUpDown_EndUp);
			this.Controls.Add(this.numericUpDown_EndCurr);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.button_CANCEL);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "edit_TimeRangeDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Time Range";
			this.Load += new System.EventHandler(this.edit_TimeRangeDlg_Load);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartUp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_StartCurr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EndUp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EndCurr)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Puts the default range of timeRange in the arrays: MIN 0..59, HOUR 0..23, DAY 1..31,
		/// MONTH 1..12, with both up values 0.
		/// </summary>
		public void setCurrentTimeRange()
		{
			int[] nStart = { 0, 0, 1, 1 };
			int[] nEnd = { 59, 23, 31, 12 };
			// The % 4 maps the enum onto the four table slots, in the order MIN, HOUR, DAY, MONTH.
			int pos = (int)timeRange % 4;
			nUpTimeRange[0] = 0;
			nUpTimeRange[1] = 0;
			nCurrTimeRange[0] = nStart[pos];
			nCurrTimeRange[1] = nEnd[pos];
		}

		// 표시 문자: "+0 Day 03 Hour" (상위 단위, 현재 단위)
		public string makeCurrentTimeRangeBuf(int upTime, int currTime)
		{
			int pos = (int)timeRange % 4;
			// A negative upTime prints its own minus sign, so "+" is added only for zero and
			// above, and {3:00} pads to two digits. For example, upTime -1 and currTime 5 give "-1
			// <next unit> 05 <unit>".
			return string.Format("{0}{1} {2} {3:00} {4}", upTime < 0 ? "" : "+", upTime,
				BasicRptTool.sTimeTypeDispBuf[pos + 1], currTime, BasicRptTool.sTimeTypeDispBuf[pos]);
		}

		private void showTimeRange()
		{
			int pos = (int)timeRange % 4;
			label_Up.Text = BasicRptTool.sTimeTypeDispBuf[pos + 1];
			label_Curr.Text = BasicRptTool.sTimeTypeDispBuf[pos];
			// NumericUpDown.Value throws when set outside -999..999, so every array entry must
			// stay within that range.
			numericUpDown_StartUp.Value = nUpTimeRange[0];
			numericUpDown_StartCurr.Value = nCurrTimeRange[0];
			numericUpDown_EndUp.Value = nUpTimeRange[1];
			numericUpDown_EndCurr.Value = nCurrTimeRange[1];
		}

		private void edit_TimeRangeDlg_Load(object sender, System.EventArgs e)
		{
			for ( int i=0; i<4; i++ )
				comboBox_TimeRange.Items.Add(BasicRptTool.sTimeTypeDispBuf[i]);
			showTimeRange();
			// This is set after showTimeRange, and it raises SelectedIndexChanged. When timeRange
			// is within 0..3 the handler returns at once, so the caller's range is kept instead of
			// being replaced by defaults.
			comboBox_TimeRange.SelectedIndex = (int)timeRange % 4;
		}

		// 단위를 바꾸면 그 단위의 기본 범위로 바꾼다.
		private void comboBox_TimeRange_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// This guard is what stops the Load-time selection from resetting the range; only a
			// real change of unit reaches the reset.
			if ( comboBox_TimeRange.SelectedIndex == (int)timeRange ) return;
			timeRange = (BasicRptTool.eTimeRangeType)comboBox_TimeRange.SelectedIndex;
			setCurrentTimeRange();
			showTimeRange();
		}

		private void button_OK_Click(object sender, System.EventArgs e)
		{
			// The OK button's DialogResult closes the form after this handler runs, so the arrays
			// are filled before ShowDialog returns.
			nUpTimeRange[0] = (int)numericUpDown_StartUp.Value;
			nCurrTimeRange[0] = (int)numericUpDown_StartCurr.Value;
			nUpTimeRange[1] = (int)numericUpDown_EndUp.Value;
			nCurrTimeRange[1] = (int)numericUpDown_EndCurr.Value;
		}
	}
}
