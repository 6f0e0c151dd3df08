/*
 * Edits a copy of the member list, together with the command start code, the separator and the
 * auto connection mode. The list on the left selects one member, and the boxes on the right show
 * it. nCurrentPos records which member the boxes belong to, and applyCurrentMember writes them
 * back before the selection moves, before an add and before OK checks anything. OK refuses equal
 * codes and empty or repeated names, then stores the codes in BasicRptTool.reportConfig; memberArr
 * is left for the caller.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using NetTools;

namespace ExcelReportData
{
	/// <summary>
	/// The add-in configuration: start code and separator (from cStartCode, not equal), the auto
	/// connection mode and the members. OK checks them and puts the codes in reportConfig; the
	/// caller saves memberArr.
	/// </summary>
	public class edit_ConfigDlg : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label_StartCode;
		public System.Windows.Forms.ComboBox comboBox_StartCode;
		private System.Windows.Forms.Label label_SeperateCode;
		public System.Windows.Forms.ComboBox comboBox_SeperateCode;
		public System.Windows.Forms.CheckBox checkBox_AutoConnection;
		public System.Windows.Forms.ListBox listBox_Member;
		public System.Windows.Forms.Button button_Add;
		public System.Windows.Forms.Button button_Delete;
		private System.Windows.Forms.Label label_Name;
		public System.Windows.Forms.TextBox textBox_Name;
		private System.Windows.Forms.Label label_Type;
		public System.Windows.Forms.TextBox textBox_Type;
		private System.Windows.Forms.Label label_Dsn;
		public System.Windows.Forms.TextBox textBox_Dsn;
		private System.Windows.Forms.Label label_None;
		public System.Windows.Forms.TextBox textBox_None;
		private System.Windows.Forms.Label label_DateColumn;
		public System.Windows.Forms.TextBox textBox_DateColumn;
		private System.Windows.Forms.Label label_MsColumn;
		public System.Windows.Forms.TextBox textBox_MsColumn;
		private System.Windows.Forms.Label label_TimeFormat;
		public System.Windows.Forms.ComboBox comboBox_TimeFormat;
		public System.Windows.Forms.Button button_OK;
		public System.Windows.Forms.Button button_CANCEL;
		private System.ComponentModel.Container components = null;
		public ArrayList memberArr;
		/// <summary>
		/// Index of the member the boxes show, or -1 for none. applyCurrentMember writes to this
		/// index, so a delete clears it first.
		/// </summary>
		private int nCurrentPos = -1;

		public edit_ConfigDlg(ArrayList members)
		{
			InitializeComponent();

			// Copying the list means Cancel leaves the caller's list the same length and order.
			memberArr = new ArrayList(members);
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
			this.label_StartCode = new System.Windows.Forms.Label();
			this.comboBox_StartCode = new System.Windows.Forms.ComboBox();
			this.label_SeperateCode = new System.Windows.Forms.Label();
			this.comboBox_SeperateCode = new System.Windows.Forms.ComboBox();
			this.checkBox_AutoConnection = new System.Windows.Forms.CheckBox();
			this.listBox_Member = new System.Windows.Forms.ListBox();
			this.button_Add = new System.Windows.Forms.Button();
			this.button_Delete = new System.Windows.Forms.Button();
			this.label_Name = new System.Windows.Forms.Label();
			this.textBox_Name = new System.Windows.Forms.TextBox();
			this.label_Type = new System.Windows.Forms.Label();
			this.textBox_Type = new System.Windows.Forms.TextBox();
			this.label_Dsn = new System.Windows.Forms.Label();
			this.textBox_Dsn = new System.Windows.Forms.TextBox();
			this.label_None = new System.Windows.Forms.Label();
			this.textBox_None = new System.Windows.Forms.TextBox();
			this.label_DateColumn = new System.Windows.Forms.Label();
			this.textBox_DateColumn = new System.Windows.Forms.TextBox();
			this.label_MsColumn = new System.Windows.Forms.Label();
			this.textBox_MsColumn = new System.Windows.Forms.TextBox();
			this.label_TimeFormat = new System.Windows.Forms.Label();
			this.comboBox_TimeFormat = new System.Windows.Forms.ComboBox();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_CANCEL = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label_StartCode
			// 
			this.label_StartCode.Text = "Start code";
			this.label_StartCode.Location = new System.Drawing.Point(12, 15);
			this.label_StartCode.Name = "label_StartCode";
			this.label_StartCode.Size = new System.Drawing.Size(76, 16);
			// 
			// comboBox_StartCode
			// 
			this.comboBox_StartCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_StartCode.Location = new System.Drawing.Point(90, 12);
			this.comboBox_StartCode.Name = "comboBox_StartCode";
			this.comboBox_StartCode.Size = new System.Drawing.Size(60, 21);
			this.comboBox_StartCode.TabIndex = 0;
			// 
			// label_SeperateCode
			// 
			this.label_SeperateCode.Text = "Separator";
			this.label_SeperateCode.Location = new System.Drawing.Point(170, 15);
			this.label_SeperateCode.Name = "label_SeperateCode";
			this.label_SeperateCode.Size = new System.Drawing.Size(76, 16);
			// 
			// comboBox_SeperateCode
			// 
			this.comboBox_SeperateCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_SeperateCode.Location = new System.Drawing.Point(250, 12);
			this.comboBox_SeperateCode.Name = "comboBox_SeperateCode";
			this.comboBox_SeperateCode.Size = new System.Drawing.Size(60, 21);
			this.comboBox_SeperateCode.TabIndex = 1;
			// 
			// checkBox_AutoConnection
			// 
			this.checkBox_AutoConnection.Text = "Auto connection";
			this.checkBox_AutoConnection.Location = new System.Drawing.Point(330, 12);
			this.checkBox_AutoConnection.Name = "checkBox_AutoConnection";
			this.checkBox_AutoConnection.Size = new System.Drawing.Size(180, 20);
			this.checkBox_AutoConnection.TabIndex = 2;
			// 
			// listBox_Member
			// 
			this.listBox_Member.IntegralHeight = false;
			this.listBox_Member.Location = new System.Drawing.Point(12, 44);
			this.listBox_Member.Name = "listBox_Member";
			this.listBox_Member.Size = new System.Drawing.Size(220, 300);
			this.listBox_Member.TabIndex = 3;
			this.listBox_Member.SelectedIndexChanged += new System.EventHandler(this.listBox_Member_SelectedIndexChanged);
			// 
			// button_Add
			// 
			this.button_Add.Text = "Add...";
			this.button_Add.Location = new System.Drawing.Point(12, 352);
			this.button_Add.Name = "button_Add";
			this.button_Add.Size = new System.Drawing.Size(106, 24);
			this.button_Add.TabIndex = 4;
			this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
			// 
			// button_Delete
			// 
			this.button_Delete.Text = "Delete";
			this.button_Delete.Location = new System.Drawing.Point(126, 352);
			this.button_Delete.Name = "button_Delete";
			this.button_Delete.Size = new System.Drawing.Size(106, 24);
			this.button_Delete.TabIndex = 5;
			this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
			// 
			// label_Name
			// 
			this.label_Name.Text = "Name";
			this.label_Name.Location = new System.Drawing.Point(244, 47);
			this.label_Name.Name = "label_Name";
			this.label_Name.Size = new System.Drawing.Size(112, 16);
			// 
			// textBox_Name
			// 
			this.textBox_Name.Location = new System.Drawing.Point(360, 44);
			this.textBox_Name.Name = "textBox_Name";
			this.textBox_Name.Size = new System.Drawing.Size(148, 20);
			this.textBox_Name.TabIndex = 6;
			// 
			// label_Type
			// 
			this.label_Type.Text = "Type";
			this.label_Type.Location = new System.Drawing.Point(244, 75);
			this.label_Type.Name = "label_Type";
			this.label_Type.Size = new System.Drawing.Size(112, 16);
			// 
			// textBox_Type
			// 
			this.textBox_Type.ReadOnly = true;
			this.textBox_Type.Location = new System.Drawing.Point(360, 72);
			this.textBox_Type.Name = "textBox_Type";
			this.textBox_Type.Size = new System.Drawing.Size(148, 20);
			this.textBox_Type.TabIndex = 7;
			// 
			// label_Dsn
			// 
			this.label_Dsn.Text = "DSN";
			this.label_Dsn.Location = new System.Drawing.Point(244, 103);
			this.label_Dsn.Name = "label_Dsn";
			this.label_Dsn.Size = new System.Drawing.Size(112, 16);
			// 
			// textBox_Dsn
			// 
			this.textBox_Dsn.Location = new System.Drawing.Point(360, 100);
			this.textBox_Dsn.Name = "textBox_Dsn";
			this.textBox_Dsn.Size = new System.Drawing.Size(148, 20);
			this.textBox_Dsn.TabIndex = 8;
			// 
			// label_None
			// 
			this.label_None.Text = "None string";
			this.label_None.Location = new System.Drawing.Point(244, 131);
			this.label_None.Name = "label_None";
			this.label_None.Size = new System.Drawing.Size(112, 16);
			// 
			// textBox_None
			// 
			this.textBox_None.Location = new System.Drawing.Point(360, 128);
			this.textBox_None.Name = "textBox_None";
			this.textBox_None.Size = new System.Drawing.Size(148, 20);
			this.textBox_None.TabIndex = 9;
			// 
			// label_DateColumn
			// 
			this.label_DateColumn.Text = "Date column";
			this.label_DateColumn.Location = new System.Drawing.Point(244, 159);
			this.label_DateColumn.Name = "label_DateColumn";
			this.label_DateColumn.Size = new System.Drawing.Size(112, 16);
			// 
			// textBox_DateColumn
			// 
			this.textBox_DateColumn.Location = new System.Drawing.Point(360, 156);
			this.textBox_DateColumn.Name = "textBox_DateColumn";
			this.textBox_DateColumn.Size = new System.Drawing.Size(148, 20);
			this.textBox_DateColumn.TabIndex = 10;
			// 
			// label_MsColumn
			// 
			this.label_MsColumn.Text = "Millisecond column";
			this.label_MsColumn.Location = new System.Drawing.Point(244, 187);
			this.label_MsColumn.Name = "label_MsColumn";
			this.label_MsColumn.Size = new System.Drawing.Size(112, 16);
			// 
			// textBox_MsColumn
			// 
			this.textBox_MsColumn.Location = new System.Drawing.Point(360, 184);
			this.textBox_MsColumn.Name = "textBox_MsColumn";
			this.textBox_MsColumn.Size = new System.Drawing.Size(148, 20);
			this.textBox_MsColumn.TabIndex = 11;
			// 
			// label_TimeFormat
			// 
			this.label_TimeFormat.Text = "Time format";
			this.label_TimeFormat.Location = new System.Drawing.Point(244, 215);
			this.label_TimeFormat.Name = "label_TimeFormat";
			this.label_TimeFormat.Size = new System.Drawing.Size(112, 16);
			// 
			// comboBox_TimeFormat
			// 
			this.comboBox_TimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_TimeFormat.Location = new System.Drawing.Point(360, 212);
			this.comboBox_TimeFormat.Name = "comboBox_TimeFormat";
			this.comboBox_TimeFormat.Size = new System.Drawing.Size(148, 20);
			this.comboBox_TimeFormat.TabIndex = 12;
			// 
			// button_OK
			// 
			this.button_OK.Text = "OK";
			this.button_OK.Location = new System.Drawing.Point(340, 352);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(80, 24);
			this.button_OK.TabIndex = 13;
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// button_CANCEL
			// 
			this.button_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_CANCEL.Text = "Cancel";
			this.button_CANCEL.Location = new System.Drawing.Point(428, 352);
			this.button_CANCEL.Name = "button_CANCEL";
			this.button_CANCEL.Size = new System.Drawing.Size(80, 24);
			this.button_CANCEL.TabIndex = 14;
			// 
			// edit_ConfigDlg
			// 
			this.CancelButton = this.button_CANCEL;
			this.ClientSize = new System.Drawing.Size(520, 388);
			this.Controls.Add(this.label_StartCode);
			this.Controls.Add(this.comboBox_StartCode);
			this.Controls.Add(this.label_SeperateCode);
			this.Controls.Add(this.comboBox_SeperateCode);
			this.Controls.Add(this.checkBox_AutoConnection);
			this.Controls.Add(this.listBox_Member);
			this.Controls.Add(this.button_Add);
			this.Controls.Add(this.button_Delete);
			this.Controls.Add(this.label_Name);
			this.Controls.Add(this.textBox_Name);
			this.Controls.Add(this.label_Type);
			this.Controls.Add(this.textBox_Type);
			this.Controls.Add(this.label_Dsn);
			this.Controls.Add(this.textBox_Dsn);
			this.Controls.Add(this.label_None);
			this.Controls.Add(this.textBox_None);
			this.Controls.Add(this.label_DateColumn);
			this.Controls.Add(this.textBox_DateColumn);
			this.Controls.Add(this.label_MsColumn);
			this.Controls.Add(this.textBox_MsColumn);
			this.Controls.Add(this.label_TimeFormat);
			this.Controls.Add(this.comboBox_TimeFormat);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.button_CANCEL);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "edit_ConfigDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Report Configuration";
			this.Load += new System.EventHandler(this.edit_ConfigDlg_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private static void showMessage(string sKorean, string sChinese, string sEnglish)
		{
			if ( Tools.IsLangKorean() )
				MessageBox.Show(sKorean, "설정오류");
			else if ( Tools.IsLangChinese() )
				MessageBox.Show(sChinese, "设置错误");
			else
				MessageBox.Show(sEnglish, "Setting Error");
		}

		private string getMemberDisplayBuf(memberConfigStruct member)
		{
			return member.dataName + " (" + member.sMainDataTypeBuf + ")";
		}

		private void edit_ConfigDlg_Load(object sender, System.EventArgs e)
		{
			foreach ( char c in BasicRptTool.reportConfig.cStartCode ) {
				comboBox_StartCode.Items.Add(c.ToString());
				comboBox_SeperateCode.Items.Add(c.ToString());
			}
			// Applies the same modulo the commands use, so each combo shows the character in use.
			comboBox_StartCode.SelectedIndex = BasicRptTool.reportConfig.code.nCommandStartDataCode % BasicRptTool.nSeperateCharCount;
			comboBox_SeperateCode.SelectedIndex = BasicRptTool.reportConfig.code.nCommandSeperateCode % BasicRptTool.nSeperateCharCount;
			checkBox_AutoConnection.Checked = BasicRptTool.reportConfig.code.bAutoConnectionMode;
			comboBox_TimeFormat.Items.AddRange(BasicRptTool.sTimeColumnFormat);
			foreach ( memberConfigStruct member in memberArr )
				listBox_Member.Items.Add(getMemberDisplayBuf(member));
			if ( memberArr.Count > 0 )
				listBox_Member.SelectedIndex = 0;
		}

		// 화면의 입력값을 현재 member 에 넣는다.
		private void applyCurrentMember()
		{
			// Nothing to write when no member is shown, as right after a delete.
			if ( nCurrentPos < 0 || nCurrentPos >= memberArr.Count ) return;
			memberConfigStruct member = (memberConfigStruct)memberArr[nCurrentPos];
			member.dataName = textBox_Name.Text.Trim();
			member.dsnName = textBox_Dsn.Text.Trim();
			member.noneDataString = textBox_None.Text;
			member.sDateColumnName = textBox_DateColumn.Text.Trim();
			member.sMilliSecondColumnName = textBox_MsColumn.Text.Trim();
			// Only index 1 is kept; any other choice, including none, stores 0.
			member.nTimeFormat = comboBox_TimeFormat.SelectedIndex == 1 ? 1 : 0;
			// Writes back to both memberArr and the list row, so a renamed member shows at once.
			memberArr[nCurrentPos] = member;
			listBox_Member.Items[nCurrentPos] = getMemberDisplayBuf(member);
		}

		private void listBox_Member_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Reselecting the shown member would otherwise save and reload the same boxes.
			if ( listBox_Member.SelectedIndex == nCurrentPos ) return;
			applyCurrentMember();
			nCurrentPos = listBox_Member.SelectedIndex;
			if ( nCurrentPos < 0 ) return;
			memberConfigStruct member = (memberConfigStruct)memberArr[nCurrentPos];
			textBox_Name.Text = member.dataName;
			textBox_Type.Text = member.sMainDataTypeBuf;
			textBox_Dsn.Text = member.dsnName;
			// The DSN box is usable only for types that BasicRptTool says need one.
			textBox_Dsn.Enabled = BasicRptTool.DataTypeIsDsnFieldNeed(member.sDataTitle);
			textBox_None.Text = member.noneDataString;
			textBox_DateColumn.Text = member.sDateColumnName;
			textBox_MsColumn.Text = member.sMilliSecondColumnName;
			comboBox_TimeFormat.SelectedIndex = member.nTimeFormat == 1 ? 1 : 0;
		}

		// 종류를 골라 새 member 를 추가한다. 이름은 종류 이름에 번호를 붙인다.
		private void button_Add_Click(object sender, System.EventArgs e)
		{
			using ( edit_DataTypeSelectDlg dlg = new edit_DataTypeSelectDlg() ) {
				if ( dlg.ShowDialog() != DialogResult.OK ) return;
				applyCurrentMember();
				memberConfigStruct member = new memberConfigStruct();
				member.sDataTitle = BasicRptTool.getPosFromDataTitle(dlg.nSelectedPos);
				member.sMainDataTypeBuf = BasicRptTool.getPosFromDataTypeBuf(dlg.nSelectedPos);
				// Counts up from 1 until getCurrentMainDataItemCount finds no member with that
				// name: with Title1 and Title2 taken, the new member is Title3.
				int no = 1;
				while ( BasicRptTool.getCurrentMainDataItemCount(memberArr, member.sDataTitle + no) > 0 ) no++;
				member.dataName = member.sDataTitle + no;
				// A DSN default is given only to types that need one; the none text and the column
				// names get fixed defaults.
				member.dsnName = BasicRptTool.DataTypeIsDsnFieldNeed(member.sDataTitle) ? "ex" : "";
				member.noneDataString = "***";
				member.sDateColumnName = "DATASAVEDTIME";
				member.sMilliSecondColumnName = "MILLISECOND";
				memberArr.Add(member);
				listBox_Member.Items.Add(getMemberDisplayBuf(member));
				// Selecting the new row fires the change handler, which fills the boxes from it.
				listBox_Member.SelectedIndex = memberArr.Count - 1;
			}
		}

		private void button_Delete_Click(object sender, System.EventArgs e)
		{
			int pos = listBox_Member.SelectedIndex;
			if ( pos < 0 ) return;
			// Cleared first so the change handler fired by the removal does not write the boxes
			// into a removed or shifted member.
			nCurrentPos = -1;
			memberArr.RemoveAt(pos);
			listBox_Member.Items.RemoveAt(pos);
			// Selects the row now at pos, or the last row when the deleted one was last.
			if ( memberArr.Count > 0 )
				listBox_Member.SelectedIndex = Math.Min(pos, memberArr.Count - 1);
		}

		private void button_OK_Click(object sender, System.EventArgs e)
		{
			// The shown member is saved before the checks, so its edits are checked too.
			applyCurrentMember();
			if ( comboBox_StartCode.SelectedIndex == comboBox_SeperateCode.SelectedIndex ) {
				showMessage("시작 문자와 구분 문자가 같습니다.", "起始字符和分隔字符相同。", "The start code and the separator must differ.");
				return;
			}
			foreach ( memberConfigStruct member in memberArr ) {
				// A name fails when it is empty or when more than one member carries it; the
				// dialog then stays open.
				if ( member.dataName.Length == 0 || BasicRptTool.getCurrentMainDataItemCount(memberArr, member.dataName) > 1 ) {
					showMessage("명령어 이름이 비었거나 중복되었습니다: " + member.dataName, "命令名称为空或重复: " + member.dataName,
						"A command name is empty or used twice: " + member.dataName);
					return;
				}
			}
			BasicRptTool.reportConfig.code.nCommandStartDataCode = comboBox_StartCode.SelectedIndex;
			BasicRptTool.reportConfig.code.nCommandSeperateCode = comboBox_SeperateCode.SelectedIndex;
			BasicRptTool.reportConfig.code.bAutoConnectionMode = checkBox_AutoConnection.Checked;
			// Setting DialogResult closes the dialog. The codes are already stored in reportConfig
			// at this point, before the caller saves the members.
			this.DialogResult = DialogResult.OK;
		}
	}
}
