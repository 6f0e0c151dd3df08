using System;
using System.Windows.Forms;

namespace ExcelReportData
{
	public class edit_DBMultiColumnRowColumnInputDlg : System.Windows.Forms.Form
	{
		public System.Windows.Forms.TextBox textBox_ColumnName = new System.Windows.Forms.TextBox();
		public bool bOkFlag = false;
	}
}
