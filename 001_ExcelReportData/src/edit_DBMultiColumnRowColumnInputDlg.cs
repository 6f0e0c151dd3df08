/*
 * Shows a small modal form with one text box and OK and Cancel buttons. OK is accepted only when
 * the trimmed text is not empty; otherwise a message in Korean, Chinese or English is shown and
 * the form stays open. Cancel closes through its button's DialogResult and leaves bOkFlag false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NetTools;

namespace ExcelReportData
{
	/// <summary>
	/// Asks for one name (a column, table or SQL text); the caller sets the caption. bOkFlag is
	/// true only when OK closed it with text entered.
	/// </summary>
	public class edit_DBMultiColumnRowColumnInputDlg : System.Windows.Forms.Form
	{
		public System.Windows.Forms.TextBox textBox_ColumnName;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_CANCEL;
		private System.ComponentModel.Container components = null;
		public bool bOkFlag = false;

		public edit_DBMultiColumnRowColumnInputDlg()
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
			this.textBox_ColumnName = new System.Windows.Forms.TextBox();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_CANCEL = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// textBox_ColumnName
			// 
			this.textBox_ColumnName.Location = new System.Drawing.Point(12, 12);
			this.textBox_ColumnName.Name = "textBox_ColumnName";
			this.textBox_ColumnName.Size = new System.Drawing.Size(300, 20);
			this.textBox_ColumnName.TabIndex = 0;
			// 
			// button_OK
			// 
			this.button_OK.Location = new System.Drawing.Point(144, 44);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(80, 24);
			this.button_OK.TabIndex = 1;
			this.button_OK.Text = "OK";
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// button_CANCEL
			// 
			this.button_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_CANCEL.Location = new System.Drawing.Point(232, 44);
			this.button_CANCEL.Name = "button_CANCEL";
			this.button_CANCEL.Size = new System.Drawing.Size(80, 24);
			this.button_CANCEL.TabIndex = 2;
			this.button_CANCEL.Text = "Cancel";
			// 
			// edit_DBMultiColumnRowColumnInputDlg
			// 
			this.AcceptButton = this.button_OK;
			this.CancelButton = this.button_CANCEL;
			this.ClientSize = new System.Drawing.Size(324, 80);
			this.Controls.Add(this.textBox_ColumnName);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.button_CANCEL);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "edit_DBMultiColumnRowColumnInputDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Column Name";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void button_OK_Click(object sender, System.EventArgs e)
		{
			if ( textBox_ColumnName.Text.Trim().Length <= 0 )
			{
				if ( Tools.IsLangKorean() )
					MessageBox.Show("이름을 입력해야 합니다.", "입력오류");
				else if ( Tools.IsLangChinese() )
					MessageBox.Show("请输入名称。", "输入错误");
				else
					MessageBox.Show("Please Input Name.", "Input Error");
				return;
			}
			// bOkFlag is set before DialogResult closes the modal form, so a caller reading it
			// after ShowDialog returns sees true.
			bOkFlag = true;
			this.DialogResult = DialogResult.OK;
		}
	}
}
