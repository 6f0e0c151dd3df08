/*
 * A modal Windows Forms dialog that edits one on/off list report entry: a DI tag, a command
 * string, a start-or-end time basis, a sort order, a time range, and an ordered list of column
 * entries. The caller sets the public fields and controls, then shows the form, and the Load
 * handler copies those fields into the time-range text and the radio buttons. Column entries are
 * strings built from choices made in edit_OnOffListFieldNoDlg and kept in listBox_FieldNo. OK
 * validates the inputs, writes the radio buttons back into nBasicTimeNo and nSortingNo, and sets
 * bOkFlag. button_OK has no DialogResult, so callers should test bOkFlag to see whether the edit
 * was accepted.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace ExcelReportData
{
	public class edit_OnOffListDlg : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button_CANCEL;
        private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.TextBox textBox_DI_Tag;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button_DI_Tag;
        public System.Windows.Forms.ComboBox comboBox_Indetify_Char;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.RadioButton radioButton_TimeUse_Start;
        public System.Windows.Forms.RadioButton radioButton_TimeUse_End;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label2;
        public System.Windows.Forms.CheckBox checkBox_Seletced_DataTime;
        private System.Windows.Forms.TextBox textBox_TimeRangeDisplay;
        private System.Windows.Forms.Button button_TimeRange;
        public System.Windows.Forms.RadioButton radioButton_Ascending;
        public System.Windows.Forms.RadioButton radioButton_sortNone;
        public System.Windows.Forms.RadioButton radioButton_Descending;
        public System.Windows.Forms.ListBox listBox_FieldNo;
        private System.Windows.Forms.Button button_FieldAdd;
        private System.Windows.Forms.Button button_FieldInsert;
        private System.Windows.Forms.Button button_FieldDelete;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// True only after button_OK_Click passes every check; cancelling or closing the form
        /// leaves it false.
        /// </summary>
        public bool          bOkFlag;
        /// <summary>
        /// Two-element arrays where index 0 is the range start and index 1 is the range end; they
        /// are passed element by element to and from edit_TimeRangeDlg.
        /// </summary>
        public int[]         nUpTimeRange;
        public int[]         nCurrTimeRange;
        /// <summary>
        /// 1 means ascending and 2 means descending; any other value shows as no sorting on load
        /// and is saved back as 0.
        /// </summary>
        public int           nSortingNo;
        /// <summary>
        /// 0 selects the start-time radio button; any other value selects the end-time one, and OK
        /// saves it as 1.
        /// </summary>
        public int           nBasicTimeNo;


        /// <summary>
        /// Passed to edit_TimeRangeDlg both when editing the range and when formatting the display
        /// text.
        /// </summary>
        public BasicRptTool.eTimeRangeType   timeRange;
        private System.Windows.Forms.Button button1;

		public edit_OnOffListDlg()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            bOkFlag = false;
            // The arrays are created here with exactly two elements, so callers fill their
            // elements rather than replacing the arrays.
            nUpTimeRange   = new int[2];
            nCurrTimeRange = new int[2];
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(edit_OnOffListDlg));
            this.button_CANCEL = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_DI_Tag = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_DI_Tag = new System.Windows.Forms.TextBox();
            this.comboBox_Indetify_Char = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton_TimeUse_End = new System.Windows.Forms.RadioButton();
            this.radioButton_TimeUse_Start = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButton_Descending = new System.Windows.Forms.RadioButton();
            this.radioButton_Ascending = new System.Windows.Forms.RadioButton();
            this.radioButton_sortNone = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button_FieldDelete = new System.Windows.Forms.Button();
            this.button_FieldInsert = new System.Windows.Forms.Button();
            this.button_FieldAdd = new System.Windows.Forms.Button();
            this.listBox_FieldNo = new System.Windows.Forms.ListBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.button_TimeRange = new System.Windows.Forms.Button();
            this.textBox_TimeRangeDisplay = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox_Seletced_DataTime = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_CANCEL
            // 
            resources.ApplyResources(this.button_CANCEL, "button_CANCEL");
            this.button_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_CANCEL.Name = "button_CANCEL";
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.button_DI_Tag);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox_DI_Tag);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // button_DI_Tag
            // 
            resources.ApplyResources(this.button_DI_Tag, "button_DI_Tag");
            this.button_DI_Tag.Name = "button_DI_Tag";
            this.button_DI_Tag.Click += new System.EventHandler(this.button_DI_Tag_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBox_DI_Tag
            // 
            resources.ApplyResources(this.textBox_DI_Tag, "textBox_DI_Tag");
            this.textBox_DI_Tag.Name = "textBox_DI_Tag";
            // 
            // comboBox_Indetify_Char
            // 
            resources.ApplyResources(this.comboBox_Indetify_Char, "comboBox_Indetify_Char");
            this.comboBox_Indetify_Char.Name = "comboBox_Indetify_Char";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.comboBox_Indetify_Char);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.radioButton_TimeUse_End);
            this.groupBox3.Controls.Add(this.radioButton_TimeUse_Start);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // radioButton_TimeUse_End
            // 
            resources.ApplyResources(this.radioButton_TimeUse_End, "radioButton_TimeUse_End");
            this.radioButton_TimeUse_End.Name = "radioButton_TimeUse_End";
            // 
            // radioButton_TimeUse_Start
            // 
            resources.ApplyResources(this.radioButton_TimeUse_Start, "radioButton_TimeUse_Start");
            this.radioButton_TimeUse_Start.Name = "radioButton_TimeUse_Start";
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.radioButton_Descending);
            this.groupBox4.Controls.Add(this.radioButton_Ascending);
            this.groupBox4.Controls.Add(this.radioButton_sortNone);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // radioButton_Descending
            // 
            resources.ApplyResources(this.radioButton_Descending, "radioButton_Descending");
            this.radioButton_Descending.Name = "radioButton_Descending";
            // 
            // radioButton_Ascending
            // 
            resources.ApplyResources(this.radioButton_Ascending, "radioButton_Ascending");
            this.radioButton_Ascending.Name = "radioButton_Ascending";
            // 
            // radioButton_sortNone
            // 
            resources.ApplyResources(this.radioButton_sortNone, "radioButton_sortNone");
            this.radioButton_sortNone.Name = "radioButton_sortNone";
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.button1);
            this.groupBox5.Controls.Add(this.button_FieldDelete);
            this.groupBox5.Controls.Add(this.button_FieldInsert);
            this.groupBox5.Controls.Add(this.button_FieldAdd);
            this.groupBox5.Controls.Add(this.listBox_FieldNo);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.Click += new System.EventHandler(this.button_Modify_Click);
            // 
            // button_FieldDelete
            // 
            resources.ApplyResources(this.button_FieldDelete, "button_FieldDelete");
            this.button_FieldDelete.Name = "button_FieldDelete";
            this.button_FieldDelete.Click += new System.EventHandler(this.button_FieldDelete_Click);
            // 
            // button_FieldInsert
            // 
            resources.ApplyResources(this.button_FieldInsert, "button_FieldInsert");
            this.button_FieldInsert.Name = "button_FieldInsert";
            this.button_FieldInsert.Click += new System.EventHandler(this.button_FieldInsert_Click);
            // 
            // button_FieldAdd
            // 
            resources.ApplyResources(this.button_FieldAdd, "button_FieldAdd");
            this.button_FieldAdd.Name = "button_FieldAdd";
            this.button_FieldAdd.Click += new System.EventHandler(this.button_FieldAdd_Click);
            // 
            // listBox_FieldNo
            // 
            resources.ApplyResources(this.listBox_FieldNo, "listBox_FieldNo");
            this.listBox_FieldNo.Name = "listBox_FieldNo";
            this.listBox_FieldNo.DoubleClick += new System.EventHandler(this.listBox_FieldNo_DoubleClick);
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.button_TimeRange);
            this.groupBox6.Controls.Add(this.textBox_TimeRangeDisplay);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.checkBox_Seletced_DataTime);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // button_TimeRange
            // 
            resources.ApplyResources(this.button_TimeRange, "button_TimeRange");
            this.button_TimeRange.Name = "button_TimeRange";
            this.button_TimeRange.Click += new System.EventHandler(this.button_TimeRange_Click);
            // 
            // textBox_TimeRangeDisplay
            // 
            resources.ApplyResources(this.textBox_TimeRangeDisplay, "textBox_TimeRangeDisplay");
            this.textBox_TimeRangeDisplay.Name = "textBox_TimeRangeDisplay";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // checkBox_Seletced_DataTime
            // 
            resources.ApplyResources(this.checkBox_Seletced_DataTime, "checkBox_Seletced_DataTime");
            this.checkBox_Seletced_DataTime.Name = "checkBox_Seletced_DataTime";
            // 
            // edit_OnOffListDlg
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_CANCEL);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "edit_OnOffListDlg";
            this.Load += new System.EventHandler(this.edit_OnOffListDlg_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        private void button_TimeRange_Click(object sender, System.EventArgs e)
        {
            // Copies the current range into a new sub-dialog, with timeRange and
            // setCurrentTimeRange applied before the four values are copied in. Only on OK are the
            // values copied back and the display text rebuilt; on cancel this form's state stays
            // as it was.
            edit_TimeRangeDlg dlg = new edit_TimeRangeDlg();

            dlg.timeRange = this.timeRange;
            dlg.setCurrentTimeRange();
            dlg.nUpTimeRange[0]   = this.nUpTimeRange[0];
            dlg.nCurrTimeRange[0] = this.nCurrTimeRange[0];
            dlg.nUpTimeRange[1]   = this.nUpTimeRange[1];
            dlg.nCurrTimeRange[1] = this.nCurrTimeRange[1];

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.timeRange = dlg.timeRange;
                this.nUpTimeRange[0] = dlg.nUpTimeRange[0];
                this.nUpTimeRange[1] = dlg.nUpTimeRange[1];
                this.nCurrTimeRange[0] = dlg.nCurrTimeRange[0];
                this.nCurrTimeRange[1] = dlg.nCurrTimeRange[1];
                this.setTimeRangeBuf();
            }
            dlg.Dispose();
        }

        private void button_OK_Click(object sender, System.EventArgs e)
        {
            // The checks run in order (command text, tag, at least one column), and only the first
            // failure is reported, leaving the dialog open.
            if (this.comboBox_Indetify_Char.Text.Length <= 0)
            {
                if (NetTools.Tools.IsLangKorean()) MessageBox.Show("명렁인식 문장을 설정해야 합니다.", "설정오류"); else MessageBox.Show("Please Select Command Name.", "Select Error");
            }
            else if (this.textBox_DI_Tag.Text.Length == 0)
            {
                if (NetTools.Tools.IsLangKorean()) MessageBox.Show("태그명을 입력해야 합니다.", "입력오류"); else MessageBox.Show("Please Input Tag Name.", "Input Error");
            }
            else if (this.listBox_FieldNo.Items.Count <= 0)
            {
                if (NetTools.Tools.IsLangKorean()) MessageBox.Show("적어도 하나의 사용할 컬럼번호를 입력하여야 합니다.", "입력오류"); else MessageBox.Show("Please Input Using Column Number. (Using Column No Count >= 1)", "Input Error");
            }
            else
            {
                // The radio buttons must be read back before bOkFlag is set, because the caller
                // reads nBasicTimeNo and nSortingNo only through the fields.
                this.getCurrentRadioButton();
                this.bOkFlag = true;
                this.Close();
            }
        }

        private void setTimeRangeBuf()
        {
            string buf;
            // This sub-dialog is never shown; it is used only for its formatting method and then
            // disposed.
            edit_TimeRangeDlg dlg = new edit_TimeRangeDlg();

            dlg.timeRange = this.timeRange;
            buf        = dlg.makeCurrentTimeRangeBuf(this.nUpTimeRange[0], this.nCurrTimeRange[0]);
            buf       += " ~ ";
            // The text takes the form "start ~ end", with each side formatted from its up and
            // current pair.
            buf       += dlg.makeCurrentTimeRangeBuf(this.nUpTimeRange[1], this.nCurrTimeRange[1]);
            dlg.Dispose();
            this.textBox_TimeRangeDisplay.Text = buf;
        }

        private void setStartRadioButton()
        {
            if (this.nBasicTimeNo == 0) this.radioButton_TimeUse_Start.Checked = true; else this.radioButton_TimeUse_End.Checked = true;

            // For example, nSortingNo 3 falls to the default branch and selects the no-sort
            // button.
            switch (this.nSortingNo)   
            {
                case 1: this.radioButton_Ascending.Checked  = true; break;
                case 2: this.radioButton_Descending.Checked = true; break;
                default: this.radioButton_sortNone.Checked  = true; break;
            }
        }

        private void getCurrentRadioButton()
        {
            if (this.radioButton_TimeUse_Start.Checked) this.nBasicTimeNo = 0; else this.nBasicTimeNo = 1;

            if (this.radioButton_Ascending.Checked) this.nSortingNo = 1;
            else
            if (this.radioButton_Descending.Checked) this.nSortingNo = 2;
            else this.nSortingNo = 0;
        }

        /// <summary>
        /// Runs when the form is first shown, so the caller has to set timeRange, the arrays,
        /// nSortingNo and nBasicTimeNo before calling ShowDialog.
        /// </summary>
        private void edit_OnOffListDlg_Load(object sender, System.EventArgs e)
        {
            this.setTimeRangeBuf();
            this.setStartRadioButton();
        }

        private bool listCountIsMaxCountAndShowMessage()
        {
            // When the list already holds 256 entries this returns true, and Add and Insert stop
            // before the field dialog opens; the message is shown only in Korean.
            if (this.listBox_FieldNo.Items.Count >= 256) 
            {
                MessageBox.Show("등록된 Field 번호 수가 256개를 초과 하였습니다.", "입력오류");
                return true;
            }
            return false;
        }

        private void button_FieldAdd_Click(object sender, System.EventArgs e)
        {
            if (this.listCountIsMaxCountAndShowMessage()) return;

            edit_OnOffListFieldNoDlg dlg = new edit_OnOffListFieldNoDlg();

            if (dlg.ShowDialog() == DialogResult.OK) 
            {
                string buf;

                // Positions 0 to 3 use the column name as it stands. Position 4 appends the number
                // modulo 256, so a value of 300 gives the name followed by 44. Position 5 gives
                // "NO", and any other position adds nothing.
                if (dlg.nSelectedPos >= 0 && dlg.nSelectedPos <= 3) buf = BasicRptTool.sOnOffListColumnName[dlg.nSelectedPos];
                else
                if (dlg.nSelectedPos == 4) { buf  = BasicRptTool.sOnOffListColumnName[4]; buf += string.Format("{0}", dlg.numericUpDown_addItemNo.Value % 256); }
                else
                if (dlg.nSelectedPos == 5) buf = "NO"; 
                else return;

                this.listBox_FieldNo.Items.Add(buf); 
            }
            dlg.Dispose();
        }

        private void button_FieldInsert_Click(object sender, System.EventArgs e)
        {
            if (this.listCountIsMaxCountAndShowMessage()) return;

            edit_OnOffListFieldNoDlg dlg = new edit_OnOffListFieldNoDlg();

            if (dlg.ShowDialog() == DialogResult.OK) 
            {
                string buf;

                if (dlg.nSelectedPos >= 0 && dlg.nSelectedPos <= 3) buf = BasicRptTool.sOnOffListColumnName[dlg.nSelectedPos];
                else
                if (dlg.nSelectedPos == 4) { buf  = BasicRptTool.sOnOffListColumnName[4]; buf += string.Format("{0}", dlg.numericUpDown_addItemNo.Value % 256); }
                else
                if (dlg.nSelectedPos == 5) buf = "NO"; 
                else return;

                // With no selection, the entry is appended; otherwise it goes in at the selected
                // index, which pushes the selected entry down one place.
                if (this.listBox_FieldNo.Items.Count <= 0 || this.listBox_FieldNo.SelectedItem == null) this.listBox_FieldNo.Items.Add(buf);
                else 
                {
                    try {

                        // Any exception from Insert is swallowed, so a failed insert leaves the
                        // list unchanged and shows no message.
                        this.listBox_FieldNo.Items.Insert(this.listBox_FieldNo.SelectedIndex, buf); 

                    } catch {}
                }
            }
            dlg.Dispose();
        }

        private void button_FieldDelete_Click(object sender, System.EventArgs e)
        {
            // An empty list and a missing selection each get their own message; only a selected
            // entry is removed.
            if (this.listBox_FieldNo.Items.Count <= 0)
            {
                if (NetTools.Tools.IsLangKorean()) MessageBox.Show("입력된 컬럼이름이 하나도 없습니다.", "선택오류"); else MessageBox.Show("Input Column Not Exist.", "Input Error"); 
            }
            else
            if (this.listBox_FieldNo.SelectedItem == null)
            {
                if (NetTools.Tools.IsLangKorean()) MessageBox.Show("선택된 컬럼이름이 없습니다.", "선택오류"); else MessageBox.Show("Please Select Column Name.", "Select Error"); 
            }
            else
            {
                int   pos;
                pos   = this.listBox_FieldNo.SelectedIndex;
                this.listBox_FieldNo.Items.RemoveAt(pos);  
            }
        }

        private void button_DI_Tag_Click(object sender, System.EventArgs e)
        {
            DialogTag.SelectTag   dlg = new DialogTag.SelectTag();

            // The tag picker is limited to DI tags, and the text box changes only when the picker
            // returns OK.
            dlg.bUseTagDI   = true;
            if (dlg.Run() == DialogResult.OK) this.textBox_DI_Tag.Text = dlg.sTag;
        }

        private void modifyCurrentListBox()
        {
            // Called both from the modify button and from a double-click on the list, so it
            // re-checks the selection itself.
            if (this.listBox_FieldNo.SelectedItem == null) 
            {
                if (NetTools.Tools.IsLangKorean()) MessageBox.Show("수정하고 싶은 항목을 선택한 후 다시 하세요.", "선택 오류");
                else
                if (NetTools.Tools.IsLangChinese()) MessageBox.Show("请选择要修改的项。", "选择错误");
                else MessageBox.Show("Please Select Item. (Modify)", "Select Error");
            }
            else
            {
                int pos, pos2;
                string buf;
                edit_OnOffListFieldNoDlg dlg = new edit_OnOffListFieldNoDlg();

                // The index is captured before the sub-dialog opens, so the same row is replaced
                // when the dialog returns.
                pos = this.listBox_FieldNo.SelectedIndex;
                buf = this.listBox_FieldNo.SelectedItem.ToString();

                dlg.nSelectedPos = 0;
                dlg.numericUpDown_addItemNo.Value = 0;
                // Preselects the sub-dialog by testing the first five column names as prefixes of
                // the entry text; the first match wins and ends the loop. If no name matches and
                // the text equals "NO" (ignoring case), position 5 is chosen; otherwise the
                // defaults of position 0 and number 0 stay.
                for (pos2 = 0; pos2 < 5; pos2++)
                {
                    if (string.Compare(BasicRptTool.sOnOffListColumnName[pos2], 0, buf, 0, BasicRptTool.sOnOffListColumnName[pos2].Length) == 0)
                    {
                        dlg.nSelectedPos = pos2;

                        if (pos2 == 4)
                        {
                            try
                            {
                                // For position 4 the number is parsed from character 4 onward; if
                                // parsing fails, the number stays at 0.
                                dlg.numericUpDown_addItemNo.Value = NetTools.ConvertTool.ToInt16(buf.Substring(4, buf.Length - 4));
                            }
                            catch
                            { }
                        }

                        break;
                    }
                    else
                    if (string.Compare(buf, "NO", true) == 0) dlg.nSelectedPos = 5;

                }

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // This uses the same text-building rules as Add and Insert, including the
                    // modulo 256 on the number.
                    if (dlg.nSelectedPos >= 0 && dlg.nSelectedPos <= 3) buf = BasicRptTool.sOnOffListColumnName[dlg.nSelectedPos];
                    else
                    if (dlg.nSelectedPos == 4) { buf = BasicRptTool.sOnOffListColumnName[4]; buf += string.Format("{0}", dlg.numericUpDown_addItemNo.Value % 256); }
                    else
                    if (dlg.nSelectedPos == 5) buf = "NO";
                    else return;

                    this.listBox_FieldNo.Items[pos] = buf;
                }
                dlg.Dispose();
            }

        }

        private void button_Modify_Click(object sender, System.EventArgs e)
        {
            this.modifyCurrentListBox();
        }

        private void listBox_FieldNo_DoubleClick(object sender, System.EventArgs e)
        {
            this.modifyCurrentListBox();
        }
    }
}
