/*
 * Fills a list with the display name of every data type and returns the chosen flat position. The
 * caller's nSelectedPos preselects a row on Load and is overwritten on OK or double-click. bOkFlag
 * stays false when nothing is selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ExcelReportData
{
	/// <summary>
	/// Chooses one of the 45 data types, shown by their display names. nSelectedPos is the flat
	/// position (getPosFromDataTitle / getPosFromDataTypeBuf); bOkFlag is true on OK.
	/// </summary>
	public class edit_DataTypeSelectDlg : System.Windows.Forms.Form
	{
		public System.Windows.Forms.ListBox listBox_DataType;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_CANCEL;
		private System.ComponentModel.Container components = null;
		public int nSelectedPos = 0;
		public bool bOkFlag = false;

		public edit_DataTypeSelectDlg()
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
			this.listBox_DataType = new System.Windows.Forms.ListBox();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_CANCEL = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listBox_DataType
			// 
			this.listBox_DataType.IntegralHeight = false;
			this.listBox_DataType.Location = new System.Drawing.Point(12, 12);
			this.listBox_DataType.Name = "listBox_DataType";
			this.listBox_DataType.Size = new System.Drawing.Size(300, 320);
			this.listBox_DataType.TabIndex = 0;
			this.listBox_DataType.DoubleClick += new System.EventHandler(this.button_OK_Click);
			// 
			// button_OK
			// 
			this.button_OK.Location = new System.Drawing.Point(144, 344);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(80, 24);
			this.button_OK.TabIndex = 1;
			this.button_OK.Text = "OK";
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// button_CANCEL
			// 
			this.button_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_CANCEL.Location = new System.Drawing.Point(232, 344);
			this.button_CANCEL.Name = "button_CANCEL";
			this.button_CANCEL.Size = new System.Drawing.Size(80, 24);
			this.button_CANCEL.TabIndex = 2;
			this.button_CANCEL.Text = "Cancel";
			// 
			// edit_DataTypeSelectDlg
			// 
			this.AcceptButton = this.button_OK;
			this.CancelButton = this.button_CANCEL;
			this.ClientSize = new System.Drawing.Size(324, 380);
			this.Controls.Add(this.listBox_DataType);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.button_CANCEL);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "edit_DataTypeSelectDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Data Type";
			this.Load += new System.EventHandler(this.edit_DataTypeSelectDlg_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void edit_DataTypeSelectDlg_Load(object sender, System.EventArgs e)
		{
			for ( int i=0; i<BasicRptTool.nTotalDataTypeCount; i++ )
				listBox_DataType.Items.Add(BasicRptTool.getPosFromDataTypeBuf(i));
			// nSelectedPos must be -1 or below nTotalDataTypeCount, or setting SelectedIndex
			// throws.
			listBox_DataType.SelectedIndex = nSelectedPos;
		}

		private void button_OK_Click(object sender, System.EventArgs e)
		{
			nSelectedPos = listBox_DataType.SelectedIndex;
			// SelectedIndex is -1 when no row is chosen, and that case closes as Cancel.
			bOkFlag = nSelectedPos >= 0;
			this.DialogResult = bOkFlag ? DialogResult.OK : DialogResult.Cancel;
		}
	}
}
