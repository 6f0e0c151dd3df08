/*
 * Runs a modal settings dialog that collects a command text, a table name, an ordered list of
 * column names, a WHERE text, a sort column with its direction, and a time range. The caller reads
 * the results from the public fields and controls after the dialog closes. Load reads nSortingNo,
 * timeRange and both range arrays, so the caller should set these before showing the dialog.
 * Editing and formatting of the time range are handed to edit_TimeRangeDlg. Column names are typed
 * into edit_DBMultiColumnRowColumnInputDlg for add, insert and modify.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace ExcelReportData
{
	public class edit_DbMultiColumnRowDlg : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button_CANCEL;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.ComboBox comboBox_Indetify_Char;
		private System.Windows.Forms.GroupBox groupBox2;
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
		/// Starts false and is set true only by button_OK_Click after all checks pass; Cancel or
		/// closing the window leaves it false.
		/// </summary>
		public bool bOkFlag;
		/// <summary>
		/// Two-element array: index 0 belongs to the range start and index 1 to the range end. Each
		/// index is paired with the same index of nCurrTimeRange when formatted.
		/// </summary>
		public int[] nUpTimeRange;
		public int[] nCurrTimeRange;
		/// <summary>
		/// 1 means ascending and 2 means descending; any other value shows as no sort on load and
		/// is written back as 0 on OK.
		/// </summary>
		public int nSortingNo;
		private System.Windows.Forms.GroupBox groupBox7;
		public System.Windows.Forms.TextBox textBox_SearchingWhere;
		public System.Windows.Forms.TextBox textBox_TableName;
		private System.Windows.Forms.GroupBox groupBox8;
		public System.Windows.Forms.TextBox textBox_SortingColumnName;
		private System.Windows.Forms.Button button_Modify;

		public BasicRptTool.eTimeRangeType timeRange;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public edit_DbMultiColumnRowDlg()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The arrays must exist with length 2 before Load, because setTimeRangeBuf indexes
			// elements 0 and 1.
			bOkFlag = false;
			nUpTimeRange = new int[2];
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(edit_DbMultiColumnRowDlg));
			this.button_CANCEL = new System.Windows.Forms.Button();
			this.button_OK = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.textBox_TableName = new System.Windows.Forms.TextBox();
			this.comboBox_Indetify_Char = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.radioButton_Descending = new System.Windows.Forms.RadioButton();
			this.radioButton_Ascending = new System.Windows.Forms.RadioButton();
			this.radioButton_sortNone = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.button_Modify = new System.Windows.Forms.Button();
			this.button_FieldDelete = new System.Windows.Forms.Button();
			this.button_FieldInsert = new System.Windows.Forms.Button();
			this.button_FieldAdd = new System.Windows.Forms.Button();
			this.listBox_FieldNo = new System.Windows.Forms.ListBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.button_TimeRange = new System.Windows.Forms.Button();
			this.textBox_TimeRangeDisplay = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.checkBox_Seletced_DataTime = new System.Windows.Forms.CheckBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.textBox_SearchingWhere = new System.Windows.Forms.TextBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.textBox_SortingColumnName = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.SuspendLayout();
			// 
			// button_CANCEL
			// 
			this.button_CANCEL.AccessibleDescription = resources.GetString("button_CANCEL.AccessibleDescription");
			this.button_CANCEL.AccessibleName = resources.GetString("button_CANCEL.AccessibleName");
			this.button_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_CANCEL.Anchor")));
			this.button_CANCEL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_CANCEL.BackgroundImage")));
			this.button_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_CANCEL.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_CANCEL.Dock")));
			this.button_CANCEL.Enabled = ((bool)(resources.GetObject("button_CANCEL.Enabled")));
			this.button_CANCEL.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_CANCEL.FlatStyle")));
			this.button_CANCEL.Font = ((System.Drawing.Font)(resources.GetObject("button_CANCEL.Font")));
			this.button_CANCEL.Image = ((System.Drawing.Image)(resources.GetObject("button_CANCEL.Image")));
			this.button_CANCEL.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_CANCEL.ImageAlign")));
			this.button_CANCEL.ImageIndex = ((int)(resources.GetObject("button_CANCEL.ImageIndex")));
			this.button_CANCEL.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_CANCEL.ImeMode")));
			this.button_CANCEL.Location = ((System.Drawing.Point)(resources.GetObject("button_CANCEL.Location")));
			this.button_CANCEL.Name = "button_CANCEL";
			this.button_CANCEL.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_CANCEL.RightToLeft")));
			this.button_CANCEL.Size = ((System.Drawing.Size)(resources.GetObject("button_CANCEL.Size")));
			this.button_CANCEL.TabIndex = ((int)(resources.GetObject("button_CANCEL.TabIndex")));
			this.button_CANCEL.Text = resources.GetString("button_CANCEL.Text");
			this.button_CANCEL.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_CANCEL.TextAlign")));
			this.button_CANCEL.Visible = ((bool)(resources.GetObject("button_CANCEL.Visible")));
			// 
			// button_OK
			// 
			this.button_OK.AccessibleDescription = resources.GetString("button_OK.AccessibleDescription");
			this.button_OK.AccessibleName = resources.GetString("button_OK.AccessibleName");
			this.button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_OK.Anchor")));
			this.button_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_OK.BackgroundImage")));
			this.button_OK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_OK.Dock")));
			this.button_OK.Enabled = ((bool)(resources.GetObject("button_OK.Enabled")));
			this.button_OK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_OK.FlatStyle")));
			this.button_OK.Font = ((System.Drawing.Font)(resources.GetObject("button_OK.Font")));
			this.button_OK.Image = ((System.Drawing.Image)(resources.GetObject("button_OK.Image")));
			this.button_OK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_OK.ImageAlign")));
			this.button_OK.ImageIndex = ((int)(resources.GetObject("button_OK.ImageIndex")));
			this.button_OK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_OK.ImeMode")));
			this.button_OK.Location = ((System.Drawing.Point)(resources.GetObject("button_OK.Location")));
			this.button_OK.Name = "button_OK";
			this.button_OK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_OK.RightToLeft")));
			this.button_OK.Size = ((System.Drawing.Size)(resources.GetObject("button_OK.Size")));
			this.button_OK.TabIndex = ((int)(resources.GetObject("button_OK.TabIndex")));
			this.button_OK.Text = resources.GetString("button_OK.Text");
			this.button_OK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_OK.TextAlign")));
			this.button_OK.Visible = ((bool)(resources.GetObject("button_OK.Visible")));
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
			this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
			this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
			this.groupBox1.Controls.Add(this.textBox_TableName);
			this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
			this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
			this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
			this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
			this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
			this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
			this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = resources.GetString("groupBox1.Text");
			this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
			// 
			// textBox_TableName
			// 
			this.textBox_TableName.AccessibleDescription = resources.GetString("textBox_TableName.AccessibleDescription");
			this.textBox_TableName.AccessibleName = resources.GetString("textBox_TableName.AccessibleName");
			this.textBox_TableName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBox_TableName.Anchor")));
			this.textBox_TableName.AutoSize = ((bool)(resources.GetObject("textBox_TableName.AutoSize")));
			this.textBox_TableName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBox_TableName.BackgroundImage")));
			this.textBox_TableName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBox_TableName.Dock")));
			this.textBox_TableName.Enabled = ((bool)(resources.GetObject("textBox_TableName.Enabled")));
			this.textBox_TableName.Font = ((System.Drawing.Font)(resources.GetObject("textBox_TableName.Font")));
			this.textBox_TableName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBox_TableName.ImeMode")));
			this.textBox_TableName.Location = ((System.Drawing.Point)(resources.GetObject("textBox_TableName.Location")));
			this.textBox_TableName.MaxLength = ((int)(resources.GetObject("textBox_TableName.MaxLength")));
			this.textBox_TableName.Multiline = ((bool)(resources.GetObject("textBox_TableName.Multiline")));
			this.textBox_TableName.Name = "textBox_TableName";
			this.textBox_TableName.PasswordChar = ((char)(resources.GetObject("textBox_TableName.PasswordChar")));
			this.textBox_TableName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBox_TableName.RightToLeft")));
			this.textBox_TableName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox_TableName.ScrollBars")));
			this.textBox_TableName.Size = ((System.Drawing.Size)(resources.GetObject("textBox_TableName.Size")));
			this.textBox_TableName.TabIndex = ((int)(resources.GetObject("textBox_TableName.TabIndex")));
			this.textBox_TableName.Text = resources.GetString("textBox_TableName.Text");
			this.textBox_TableName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox_TableName.TextAlign")));
			this.textBox_TableName.Visible = ((bool)(resources.GetObject("textBox_TableName.Visible")));
			this.textBox_TableName.WordWrap = ((bool)(resources.GetObject("textBox_TableName.WordWrap")));
			// 
			// comboBox_Indetify_Char
			// 
			this.comboBox_Indetify_Char.AccessibleDescription = resources.GetString("comboBox_Indetify_Char.AccessibleDescription");
			this.comboBox_Indetify_Char.AccessibleName = resources.GetString("comboBox_Indetify_Char.AccessibleName");
			this.comboBox_Indetify_Char.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBox_Indetify_Char.Anchor")));
			this.comboBox_Indetify_Char.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBox_Indetify_Char.BackgroundImage")));
			this.comboBox_Indetify_Char.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBox_Indetify_Char.Dock")));
			this.comboBox_Indetify_Char.Enabled = ((bool)(resources.GetObject("comboBox_Indetify_Char.Enabled")));
			this.comboBox_Indetify_Char.Font = ((System.Drawing.Font)(resources.GetObject("comboBox_Indetify_Char.Font")));
			this.comboBox_Indetify_Char.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBox_Indetify_Char.ImeMode")));
			this.comboBox_Indetify_Char.IntegralHeight = ((bool)(resources.GetObject("comboBox_Indetify_Char.IntegralHeight")));
			this.comboBox_Indetify_Char.ItemHeight = ((int)(resources.GetObject("comboBox_Indetify_Char.ItemHeight")));
			this.comboBox_Indetify_Char.Location = ((System.Drawing.Point)(resources.GetObject("comboBox_Indetify_Char.Location")));
			this.comboBox_Indetify_Char.MaxDropDownItems = ((int)(resources.GetObject("comboBox_Indetify_Char.MaxDropDownItems")));
			this.comboBox_Indetify_Char.MaxLength = ((int)(resources.GetObject("comboBox_Indetify_Char.MaxLength")));
			this.comboBox_Indetify_Char.Name = "comboBox_Indetify_Char";
			this.comboBox_Indetify_Char.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBox_Indetify_Char.RightToLeft")));
			this.comboBox_Indetify_Char.Size = ((System.Drawing.Size)(resources.GetObject("comboBox_Indetify_Char.Size")));
			this.comboBox_Indetify_Char.TabIndex = ((int)(resources.GetObject("comboBox_Indetify_Char.TabIndex")));
			this.comboBox_Indetify_Char.Text = resources.GetString("comboBox_Indetify_Char.Text");
			this.comboBox_Indetify_Char.Visible = ((bool)(resources.GetObject("comboBox_Indetify_Char.Visible")));
			// 
			// groupBox2
			// 
			this.groupBox2.AccessibleDescription = resources.GetString("groupBox2.AccessibleDescription");
			this.groupBox2.AccessibleName = resources.GetString("groupBox2.AccessibleName");
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox2.Anchor")));
			this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
			this.groupBox2.Controls.Add(this.comboBox_Indetify_Char);
			this.groupBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox2.Dock")));
			this.groupBox2.Enabled = ((bool)(resources.GetObject("groupBox2.Enabled")));
			this.groupBox2.Font = ((System.Drawing.Font)(resources.GetObject("groupBox2.Font")));
			this.groupBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox2.ImeMode")));
			this.groupBox2.Location = ((System.Drawing.Point)(resources.GetObject("groupBox2.Location")));
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox2.RightToLeft")));
			this.groupBox2.Size = ((System.Drawing.Size)(resources.GetObject("groupBox2.Size")));
			this.groupBox2.TabIndex = ((int)(resources.GetObject("groupBox2.TabIndex")));
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = resources.GetString("groupBox2.Text");
			this.groupBox2.Visible = ((bool)(resources.GetObject("groupBox2.Visible")));
			// 
			// groupBox4
			// 
			this.groupBox4.AccessibleDescription = resources.GetString("groupBox4.AccessibleDescription");
			this.groupBox4.AccessibleName = resources.GetString("groupBox4.AccessibleName");
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox4.Anchor")));
			this.groupBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox4.BackgroundImage")));
			this.groupBox4.Controls.Add(this.radioButton_Descending);
			this.groupBox4.Controls.Add(this.radioButton_Ascending);
			this.groupBox4.Controls.Add(this.radioButton_sortNone);
			this.groupBox4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox4.Dock")));
			this.groupBox4.Enabled = ((bool)(resources.GetObject("groupBox4.Enabled")));
			this.groupBox4.Font = ((System.Drawing.Font)(resources.GetObject("groupBox4.Font")));
			this.groupBox4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox4.ImeMode")));
			this.groupBox4.Location = ((System.Drawing.Point)(resources.GetObject("groupBox4.Location")));
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox4.RightToLeft")));
			this.groupBox4.Size = ((System.Drawing.Size)(resources.GetObject("groupBox4.Size")));
			this.groupBox4.TabIndex = ((int)(resources.GetObject("groupBox4.TabIndex")));
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = resources.GetString("groupBox4.Text");
			this.groupBox4.Visible = ((bool)(resources.GetObject("groupBox4.Visible")));
			// 
			// radioButton_Descending
			// 
			this.radioButton_Descending.AccessibleDescription = resources.GetString("radioButton_Descending.AccessibleDescription");
			this.radioButton_Descending.AccessibleName = resources.GetString("radioButton_Descending.AccessibleName");
			this.radioButton_Descending.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton_Descending.Anchor")));
			this.radioButton_Descending.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton_Descending.Appearance")));
			this.radioButton_Descending.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton_Descending.BackgroundImage")));
			this.radioButton_Descending.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_Descending.CheckAlign")));
			this.radioButton_Descending.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton_Descending.Dock")));
			this.radioButton_Descending.Enabled = ((bool)(resources.GetObject("radioButton_Descending.Enabled")));
			this.radioButton_Descending.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton_Descending.FlatStyle")));
			this.radioButton_Descending.Font = ((System.Drawing.Font)(resources.GetObject("radioButton_Descending.Font")));
			this.radioButton_Descending.Image = ((System.Drawing.Image)(resources.GetObject("radioButton_Descending.Image")));
			this.radioButton_Descending.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_Descending.ImageAlign")));
			this.radioButton_Descending.ImageIndex = ((int)(resources.GetObject("radioButton_Descending.ImageIndex")));
			this.radioButton_Descending.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton_Descending.ImeMode")));
			this.radioButton_Descending.Location = ((System.Drawing.Point)(resources.GetObject("radioButton_Descending.Location")));
			this.radioButton_Descending.Name = "radioButton_Descending";
			this.radioButton_Descending.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton_Descending.RightToLeft")));
			this.radioButton_Descending.Size = ((System.Drawing.Size)(resources.GetObject("radioButton_Descending.Size")));
			this.radioButton_Descending.TabIndex = ((int)(resources.GetObject("radioButton_Descending.TabIndex")));
			this.radioButton_Descending.Text = resources.GetString("radioButton_Descending.Text");
			this.radioButton_Descending.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_Descending.TextAlign")));
			this.radioButton_Descending.Visible = ((bool)(resources.GetObject("radioButton_Descending.Visible")));
			// 
			// radioButton_Ascending
			// 
			this.radioButton_Ascending.AccessibleDescription = resources.GetString("radioButton_Ascending.AccessibleDescription");
			this.radioButton_Ascending.AccessibleName = resources.GetString("radioButton_Ascending.AccessibleName");
			this.radioButton_Ascending.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton_Ascending.Anchor")));
			this.radioButton_Ascending.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton_Ascending.Appearance")));
			this.radioButton_Ascending.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton_Ascending.BackgroundImage")));
			this.radioButton_Ascending.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_Ascending.CheckAlign")));
			this.radioButton_Ascending.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton_Ascending.Dock")));
			this.radioButton_Ascending.Enabled = ((bool)(resources.GetObject("radioButton_Ascending.Enabled")));
			this.radioButton_Ascending.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton_Ascending.FlatStyle")));
			this.radioButton_Ascending.Font = ((System.Drawing.Font)(resources.GetObject("radioButton_Ascending.Font")));
			this.radioButton_Ascending.Image = ((System.Drawing.Image)(resources.GetObject("radioButton_Ascending.Image")));
			this.radioButton_Ascending.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_Ascending.ImageAlign")));
			this.radioButton_Ascending.ImageIndex = ((int)(resources.GetObject("radioButton_Ascending.ImageIndex")));
			this.radioButton_Ascending.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton_Ascending.ImeMode")));
			this.radioButton_Ascending.Location = ((System.Drawing.Point)(resources.GetObject("radioButton_Ascending.Location")));
			this.radioButton_Ascending.Name = "radioButton_Ascending";
			this.radioButton_Ascending.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton_Ascending.RightToLeft")));
			this.radioButton_Ascending.Size = ((System.Drawing.Size)(resources.GetObject("radioButton_Ascending.Size")));
			this.radioButton_Ascending.TabIndex = ((int)(resources.GetObject("radioButton_Ascending.TabIndex")));
			this.radioButton_Ascending.Text = resources.GetString("radioButton_Ascending.Text");
			this.radioButton_Ascending.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_Ascending.TextAlign")));
			this.radioButton_Ascending.Visible = ((bool)(resources.GetObject("radioButton_Ascending.Visible")));
			// 
			// radioButton_sortNone
			// 
			this.radioButton_sortNone.AccessibleDescription = resources.GetString("radioButton_sortNone.AccessibleDescription");
			this.radioButton_sortNone.AccessibleName = resources.GetString("radioButton_sortNone.AccessibleName");
			this.radioButton_sortNone.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton_sortNone.Anchor")));
			this.radioButton_sortNone.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton_sortNone.Appearance")));
			this.radioButton_sortNone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton_sortNone.BackgroundImage")));
			this.radioButton_sortNone.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_sortNone.CheckAlign")));
			this.radioButton_sortNone.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton_sortNone.Dock")));
			this.radioButton_sortNone.Enabled = ((bool)(resources.GetObject("radioButton_sortNone.Enabled")));
			this.radioButton_sortNone.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton_sortNone.FlatStyle")));
			this.radioButton_sortNone.Font = ((System.Drawing.Font)(resources.GetObject("radioButton_sortNone.Font")));
			this.radioButton_sortNone.Image = ((System.Drawing.Image)(resources.GetObject("radioButton_sortNone.Image")));
			this.radioButton_sortNone.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_sortNone.ImageAlign")));
			this.radioButton_sortNone.ImageIndex = ((int)(resources.GetObject("radioButton_sortNone.ImageIndex")));
			this.radioButton_sortNone.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton_sortNone.ImeMode")));
			this.radioButton_sortNone.Location = ((System.Drawing.Point)(resources.GetObject("radioButton_sortNone.Location")));
			this.radioButton_sortNone.Name = "radioButton_sortNone";
			this.radioButton_sortNone.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton_sortNone.RightToLeft")));
			this.radioButton_sortNone.Size = ((System.Drawing.Size)(resources.GetObject("radioButton_sortNone.Size")));
			this.radioButton_sortNone.TabIndex = ((int)(resources.GetObject("radioButton_sortNone.TabIndex")));
			this.radioButton_sortNone.Text = resources.GetString("radioButton_sortNone.Text");
			this.radioButton_sortNone.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_sortNone.TextAlign")));
			this.radioButton_sortNone.Visible = ((bool)(resources.GetObject("radioButton_sortNone.Visible")));
			// 
			// groupBox5
			// 
			this.groupBox5.AccessibleDescription = resources.GetString("groupBox5.AccessibleDescription");
			this.groupBox5.AccessibleName = resources.GetString("groupBox5.AccessibleName");
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox5.Anchor")));
			this.groupBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox5.BackgroundImage")));
			this.groupBox5.Controls.Add(this.button_Modify);
			this.groupBox5.Controls.Add(this.button_FieldDelete);
			this.groupBox5.Controls.Add(this.button_FieldInsert);
			this.groupBox5.Controls.Add(this.button_FieldAdd);
			this.groupBox5.Controls.Add(this.listBox_FieldNo);
			this.groupBox5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox5.Dock")));
			this.groupBox5.Enabled = ((bool)(resources.GetObject("groupBox5.Enabled")));
			this.groupBox5.Font = ((System.Drawing.Font)(resources.GetObject("groupBox5.Font")));
			this.groupBox5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox5.ImeMode")));
			this.groupBox5.Location = ((System.Drawing.Point)(resources.GetObject("groupBox5.Location")));
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox5.RightToLeft")));
			this.groupBox5.Size = ((System.Drawing.Size)(resources.GetObject("groupBox5.Size")));
			this.groupBox5.TabIndex = ((int)(resources.GetObject("groupBox5.TabIndex")));
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = resources.GetString("groupBox5.Text");
			this.groupBox5.Visible = ((bool)(resources.GetObject("groupBox5.Visible")));
			// 
			// button_Modify
			// 
			this.button_Modify.AccessibleDescription = resources.GetString("button_Modify.AccessibleDescription");
			this.button_Modify.AccessibleName = resources.GetString("button_Modify.AccessibleName");
			this.button_Modify.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_Modify.Anchor")));
			this.button_Modify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_Modify.BackgroundImage")));
			this.button_Modify.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_Modify.Dock")));
			this.button_Modify.Enabled = ((bool)(resources.GetObject("button_Modify.Enabled")));
			this.button_Modify.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_Modify.FlatStyle")));
			this.button_Modify.Font = ((System.Drawing.Font)(resources.GetObject("button_Modify.Font")));
			this.button_Modify.Image = ((System.Drawing.Image)(resources.GetObject("button_Modify.Image")));
			this.button_Modify.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_Modify.ImageAlign")));
			this.button_Modify.ImageIndex = ((int)(resources.GetObject("button_Modify.ImageIndex")));
			this.button_Modify.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_Modify.ImeMode")));
			this.button_Modify.Location = ((System.Drawing.Point)(resources.GetObject("button_Modify.Location")));
			this.button_Modify.Name = "button_Modify";
			this.button_Modify.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_Modify.RightToLeft")));
			this.button_Modify.Size = ((System.Drawing.Size)(resources.GetObject("button_Modify.Size")));
			this.button_Modify.TabIndex = ((int)(resources.GetObject("button_Modify.TabIndex")));
			this.button_Modify.Text = resources.GetString("button_Modify.Text");
			this.button_Modify.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_Modify.TextAlign")));
			this.button_Modify.Visible = ((bool)(resources.GetObject("button_Modify.Visible")));
			this.button_Modify.Click += new System.EventHandler(this.button_Modify_Click);
			// 
			// button_FieldDelete
			// 
			this.button_FieldDelete.AccessibleDescription = resources.GetString("button_FieldDelete.AccessibleDescription");
			this.button_FieldDelete.AccessibleName = resources.GetString("button_FieldDelete.AccessibleName");
			this.button_FieldDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_FieldDelete.Anchor")));
			this.button_FieldDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_FieldDelete.BackgroundImage")));
			this.button_FieldDelete.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_FieldDelete.Dock")));
			this.button_FieldDelete.Enabled = ((bool)(resources.GetObject("button_FieldDelete.Enabled")));
			this.button_FieldDelete.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_FieldDelete.FlatStyle")));
			this.button_FieldDelete.Font = ((System.Drawing.Font)(resources.GetObject("button_FieldDelete.Font")));
			this.button_FieldDelete.Image = ((System.Drawing.Image)(resources.GetObject("button_FieldDelete.Image")));
			this.button_FieldDelete.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_FieldDelete.ImageAlign")));
			this.button_FieldDelete.ImageIndex = ((int)(resources.GetObject("button_FieldDelete.ImageIndex")));
			this.button_FieldDelete.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_FieldDelete.ImeMode")));
			this.button_FieldDelete.Location = ((System.Drawing.Point)(resources.GetObject("button_FieldDelete.Location")));
			this.button_FieldDelete.Name = "button_FieldDelete";
			this.button_FieldDelete.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_FieldDelete.RightToLeft")));
			this.button_FieldDelete.Size = ((System.Drawing.Size)(resources.GetObject("button_FieldDelete.Size")));
			this.button_FieldDelete.TabIndex = ((int)(resources.GetObject("button_FieldDelete.TabIndex")));
			this.button_FieldDelete.Text = resources.GetString("button_FieldDelete.Text");
			this.button_FieldDelete.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_FieldDelete.TextAlign")));
			this.button_FieldDelete.Visible = ((bool)(resources.GetObject("button_FieldDelete.Visible")));
			this.button_FieldDelete.Click += new System.EventHandler(this.button_FieldDelete_Click);
			// 
			// button_FieldInsert
			// 
			this.button_FieldInsert.AccessibleDescription = resources.GetString("button_FieldInsert.AccessibleDescription");
			this.button_FieldInsert.AccessibleName = resources.GetString("button_FieldInsert.AccessibleName");
			this.button_FieldInsert.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_FieldInsert.Anchor")));
			this.button_FieldInsert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_FieldInsert.BackgroundImage")));
			this.button_FieldInsert.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_FieldInsert.Dock")));
			this.button_FieldInsert.Enabled = ((bool)(resources.GetObject("button_FieldInsert.Enabled")));
			this.button_FieldInsert.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_FieldInsert.FlatStyle")));
			this.button_FieldInsert.Font = ((System.Drawing.Font)(resources.GetObject("button_FieldInsert.Font")));
			this.button_FieldInsert.Image = ((System.Drawing.Image)(resources.GetObject("button_FieldInsert.Image")));
			this.button_FieldInsert.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_FieldInsert.ImageAlign")));
			this.button_FieldInsert.ImageIndex = ((int)(resources.GetObject("button_FieldInsert.ImageIndex")));
			this.button_FieldInsert.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_FieldInsert.ImeMode")));
			this.button_FieldInsert.Location = ((System.Drawing.Point)(resources.GetObject("button_FieldInsert.Location")));
			this.button_FieldInsert.Name = "button_FieldInsert";
			this.button_FieldInsert.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_FieldInsert.RightToLeft")));
			this.button_FieldInsert.Size = ((System.Drawing.Size)(resources.GetObject("button_FieldInsert.Size")));
			this.button_FieldInsert.TabIndex = ((int)(resources.GetObject("button_FieldInsert.TabIndex")));
			this.button_FieldInsert.Text = resources.GetString("button_FieldInsert.Text");
			this.button_FieldInsert.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_FieldInsert.TextAlign")));
			this.button_FieldInsert.Visible = ((bool)(resources.GetObject("button_FieldInsert.Visible")));
			this.button_FieldInsert.Click += new System.EventHandler(this.button_FieldInsert_Click);
			// 
			// button_FieldAdd
			// 
			this.button_FieldAdd.AccessibleDescription = resources.GetString("button_FieldAdd.AccessibleDescription");
			this.button_FieldAdd.AccessibleName = resources.GetString("button_FieldAdd.AccessibleName");
			this.button_FieldAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_FieldAdd.Anchor")));
			this.button_FieldAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_FieldAdd.BackgroundImage")));
			this.button_FieldAdd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_FieldAdd.Dock")));
			this.button_FieldAdd.Enabled = ((bool)(resources.GetObject("button_FieldAdd.Enabled")));
			this.button_FieldAdd.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_FieldAdd.FlatStyle")));
			this.button_FieldAdd.Font = ((System.Drawing.Font)(resources.GetObject("button_FieldAdd.Font")));
			this.button_FieldAdd.Image = ((System.Drawing.Image)(resources.GetObject("button_FieldAdd.Image")));
			this.button_FieldAdd.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_FieldAdd.ImageAlign")));
			this.button_FieldAdd.ImageIndex = ((int)(resources.GetObject("button_FieldAdd.ImageIndex")));
			this.button_FieldAdd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_FieldAdd.ImeMode")));
			this.button_FieldAdd.Location = ((System.Drawing.Point)(resources.GetObject("button_FieldAdd.Location")));
			this.button_FieldAdd.Name = "button_FieldAdd";
			this.button_FieldAdd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_FieldAdd.RightToLeft")));
			this.button_FieldAdd.Size = ((System.Drawing.Size)(resources.GetObject("button_FieldAdd.Size")));
			this.button_FieldAdd.TabIndex = ((int)(resources.GetObject("button_FieldAdd.TabIndex")));
			this.button_FieldAdd.Text = resources.GetString("button_FieldAdd.Text");
			this.button_FieldAdd.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_FieldAdd.TextAlign")));
			this.button_FieldAdd.Visible = ((bool)(resources.GetObject("button_FieldAdd.Visible")));
			this.button_FieldAdd.Click += new System.EventHandler(this.button_FieldAdd_Click);
			// 
			// listBox_FieldNo
			// 
			this.listBox_FieldNo.AccessibleDescription = resources.GetString("listBox_FieldNo.AccessibleDescription");
			this.listBox_FieldNo.AccessibleName = resources.GetString("listBox_FieldNo.AccessibleName");
			this.listBox_FieldNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listBox_FieldNo.Anchor")));
			this.listBox_FieldNo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listBox_FieldNo.BackgroundImage")));
			this.listBox_FieldNo.ColumnWidth = ((int)(resources.GetObject("listBox_FieldNo.ColumnWidth")));
			this.listBox_FieldNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listBox_FieldNo.Dock")));
			this.listBox_FieldNo.Enabled = ((bool)(resources.GetObject("listBox_FieldNo.Enabled")));
			this.listBox_FieldNo.Font = ((System.Drawing.Font)(resources.GetObject("listBox_FieldNo.Font")));
			this.listBox_FieldNo.HorizontalExtent = ((int)(resources.GetObject("listBox_FieldNo.HorizontalExtent")));
			this.listBox_FieldNo.HorizontalScrollbar = ((bool)(resources.GetObject("listBox_FieldNo.HorizontalScrollbar")));
			this.listBox_FieldNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listBox_FieldNo.ImeMode")));
			this.listBox_FieldNo.IntegralHeight = ((bool)(resources.GetObject("listBox_FieldNo.IntegralHeight")));
			this.listBox_FieldNo.ItemHeight = ((int)(resources.GetObject("listBox_FieldNo.ItemHeight")));
			this.listBox_FieldNo.Location = ((System.Drawing.Point)(resources.GetObject("listBox_FieldNo.Location")));
			this.listBox_FieldNo.Name = "listBox_FieldNo";
			this.listBox_FieldNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listBox_FieldNo.RightToLeft")));
			this.listBox_FieldNo.ScrollAlwaysVisible = ((bool)(resources.GetObject("listBox_FieldNo.ScrollAlwaysVisible")));
			this.listBox_FieldNo.Size = ((System.Drawing.Size)(resources.GetObject("listBox_FieldNo.Size")));
			this.listBox_FieldNo.TabIndex = ((int)(resources.GetObject("listBox_FieldNo.TabIndex")));
			this.listBox_FieldNo.Visible = ((bool)(resources.GetObject("listBox_FieldNo.Visible")));
			this.listBox_FieldNo.DoubleClick += new System.EventHandler(this.listBox_FieldNo_DoubleClick);
			// 
			// groupBox6
			// 
			this.groupBox6.AccessibleDescription = resources.GetString("groupBox6.AccessibleDescription");
			this.groupBox6.AccessibleName = resources.GetString("groupBox6.AccessibleName");
			this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox6.Anchor")));
			this.groupBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox6.BackgroundImage")));
			this.groupBox6.Controls.Add(this.button_TimeRange);
			this.groupBox6.Controls.Add(this.textBox_TimeRangeDisplay);
			this.groupBox6.Controls.Add(this.label2);
			this.groupBox6.Controls.Add(this.checkBox_Seletced_DataTime);
			this.groupBox6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox6.Dock")));
			this.groupBox6.Enabled = ((bool)(resources.GetObject("groupBox6.Enabled")));
			this.groupBox6.Font = ((System.Drawing.Font)(resources.GetObject("groupBox6.Font")));
			this.groupBox6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox6.ImeMode")));
			this.groupBox6.Location = ((System.Drawing.Point)(resources.GetObject("groupBox6.Location")));
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox6.RightToLeft")));
			this.groupBox6.Size = ((System.Drawing.Size)(resources.GetObject("groupBox6.Size")));
			this.groupBox6.TabIndex = ((int)(resources.GetObject("groupBox6.TabIndex")));
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = resources.GetString("groupBox6.Text");
			this.groupBox6.Visible = ((bool)(resources.GetObject("groupBox6.Visible")));
			// 
			// button_TimeRange
			// 
			this.button_TimeRange.AccessibleDescription = resources.GetString("button_TimeRange.AccessibleDescription");
			this.button_TimeRange.AccessibleName = resources.GetString("button_TimeRange.AccessibleName");
			this.button_TimeRange.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_TimeRange.Anchor")));
			this.button_TimeRange.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_TimeRange.BackgroundImage")));
			this.button_TimeRange.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_TimeRange.Dock")));
			this.button_TimeRange.Enabled = ((bool)(resources.GetObject("button_TimeRange.Enabled")));
			this.button_TimeRange.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_TimeRange.FlatStyle")));
			this.button_TimeRange.Font = ((System.Drawing.Font)(resources.GetObject("button_TimeRange.Font")));
			this.button_TimeRange.Image = ((System.Drawing.Image)(resources.GetObject("button_TimeRange.Image")));
			this.button_TimeRange.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_TimeRange.ImageAlign")));
			this.button_TimeRange.ImageIndex = ((int)(resources.GetObject("button_TimeRange.ImageIndex")));
			this.button_TimeRange.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_TimeRange.ImeMode")));
			this.button_TimeRange.Location = ((System.Drawing.Point)(resources.GetObject("button_TimeRange.Location")));
			this.button_TimeRange.Name = "button_TimeRange";
			this.button_TimeRange.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_TimeRange.RightToLeft")));
			this.button_TimeRange.Size = ((System.Drawing.Size)(resources.GetObject("button_TimeRange.Size")));
			this.button_TimeRange.TabIndex = ((int)(resources.GetObject("button_TimeRange.TabIndex")));
			this.button_TimeRange.Text = resources.GetString("button_TimeRange.Text");
			this.button_TimeRange.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_TimeRange.TextAlign")));
			this.button_TimeRange.Visible = ((bool)(resources.GetObject("button_TimeRange.Visible")));
			this.button_TimeRange.Click += new System.EventHandler(this.button_TimeRange_Click);
			// 
			// textBox_TimeRangeDisplay
			// 
			this.textBox_TimeRangeDisplay.AccessibleDescription = resources.GetString("textBox_TimeRangeDisplay.AccessibleDescription");
			this.textBox_TimeRangeDisplay.AccessibleName = resources.GetString("textBox_TimeRangeDisplay.AccessibleName");
			this.textBox_TimeRangeDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBox_TimeRangeDisplay.Anchor")));
			this.textBox_TimeRangeDisplay.AutoSize = ((bool)(resources.GetObject("textBox_TimeRangeDisplay.AutoSize")));
			this.textBox_TimeRangeDisplay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBox_TimeRangeDisplay.BackgroundImage")));
			this.textBox_TimeRangeDisplay.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBox_TimeRangeDisplay.Dock")));
			this.textBox_TimeRangeDisplay.Enabled = ((bool)(resources.GetObject("textBox_TimeRangeDisplay.Enabled")));
			this.textBox_TimeRangeDisplay.Font = ((System.Drawing.Font)(resources.GetObject("textBox_TimeRangeDisplay.Font")));
			this.textBox_TimeRangeDisplay.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBox_TimeRangeDisplay.ImeMode")));
			this.textBox_TimeRangeDisplay.Location = ((System.Drawing.Point)(resources.GetObject("textBox_TimeRangeDisplay.Location")));
			this.textBox_TimeRangeDisplay.MaxLength = ((int)(resources.GetObject("textBox_TimeRangeDisplay.MaxLength")));
			this.textBox_TimeRangeDisplay.Multiline = ((bool)(resources.GetObject("textBox_TimeRangeDisplay.Multiline")));
			this.textBox_TimeRangeDisplay.Name = "textBox_TimeRangeDisplay";
			this.textBox_TimeRangeDisplay.PasswordChar = ((char)(resources.GetObject("textBox_TimeRangeDisplay.PasswordChar")));
			this.textBox_TimeRangeDisplay.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBox_TimeRangeDisplay.RightToLeft")));
			this.textBox_TimeRangeDisplay.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox_TimeRangeDisplay.ScrollBars")));
			this.textBox_TimeRangeDisplay.Size = ((System.Drawing.Size)(resources.GetObject("textBox_TimeRangeDisplay.Size")));
			this.textBox_TimeRangeDisplay.TabIndex = ((int)(resources.GetObject("textBox_TimeRangeDisplay.TabIndex")));
			this.textBox_TimeRangeDisplay.Text = resources.GetString("textBox_TimeRangeDisplay.Text");
			this.textBox_TimeRangeDisplay.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox_TimeRangeDisplay.TextAlign")));
			this.textBox_TimeRangeDisplay.Visible = ((bool)(resources.GetObject("textBox_TimeRangeDisplay.Visible")));
			this.textBox_TimeRangeDisplay.WordWrap = ((bool)(resources.GetObject("textBox_TimeRangeDisplay.WordWrap")));
			// 
			// label2
			// 
			this.label2.AccessibleDescription = resources.GetString("label2.AccessibleDescription");
			this.label2.AccessibleName = resources.GetString("label2.AccessibleName");
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
			this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
			this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
			this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
			this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
			this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
			this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
			this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
			this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
			this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
			this.label2.Name = "label2";
			this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
			this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
			this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
			this.label2.Text = resources.GetString("label2.Text");
			this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
			this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
			// 
			// checkBox_Seletced_DataTime
			// 
			this.checkBox_Seletced_DataTime.AccessibleDescription = resources.GetString("checkBox_Seletced_DataTime.AccessibleDescription");
			this.checkBox_Seletced_DataTime.AccessibleName = resources.GetString("checkBox_Seletced_DataTime.AccessibleName");
			this.checkBox_Seletced_DataTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBox_Seletced_DataTime.Anchor")));
			this.checkBox_Seletced_DataTime.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBox_Seletced_DataTime.Appearance")));
			this.checkBox_Seletced_DataTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBox_Seletced_DataTime.BackgroundImage")));
			this.checkBox_Seletced_DataTime.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox_Seletced_DataTime.CheckAlign")));
			this.checkBox_Seletced_DataTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBox_Seletced_DataTime.Dock")));
			this.checkBox_Seletced_DataTime.Enabled = ((bool)(resources.GetObject("checkBox_Seletced_DataTime.Enabled")));
			this.checkBox_Seletced_DataTime.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBox_Seletced_DataTime.FlatStyle")));
			this.checkBox_Seletced_DataTime.Font = ((System.Drawing.Font)(resources.GetObject("checkBox_Seletced_DataTime.Font")));
			this.checkBox_Seletced_DataTime.Image = ((System.Drawing.Image)(resources.GetObject("checkBox_Seletced_DataTime.Image")));
			this.checkBox_Seletced_DataTime.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox_Seletced_DataTime.ImageAlign")));
			this.checkBox_Seletced_DataTime.ImageIndex = ((int)(resources.GetObject("checkBox_Seletced_DataTime.ImageIndex")));
			this.checkBox_Seletced_DataTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBox_Seletced_DataTime.ImeMode")));
			this.checkBox_Seletced_DataTime.Location = ((System.Drawing.Point)(resources.GetObject("checkBox_Seletced_DataTime.Location")));
			this.checkBox_Seletced_DataTime.Name = "checkBox_Seletced_DataTime";
			this.checkBox_Seletced_DataTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBox_Seletced_DataTime.RightToLeft")));
			this.checkBox_Seletced_DataTime.Size = ((System.Drawing.Size)(resources.GetObject("checkBox_Seletced_DataTime.Size")));
			this.checkBox_Seletced_DataTime.TabIndex = ((int)(resources.GetObject("checkBox_Seletced_DataTime.TabIndex")));
			this.checkBox_Seletced_DataTime.Text = resources.GetString("checkBox_Seletced_DataTime.Text");
			this.checkBox_Seletced_DataTime.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox_Seletced_DataTime.TextAlign")));
			this.checkBox_Seletced_DataTime.Visible = ((bool)(resources.GetObject("checkBox_Seletced_DataTime.Visible")));
			// 
			// groupBox7
			// 
			this.groupBox7.AccessibleDescription = resources.GetString("groupBox7.AccessibleDescription");
			this.groupBox7.AccessibleName = resources.GetString("groupBox7.AccessibleName");
			this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox7.Anchor")));
			this.groupBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox7.BackgroundImage")));
			this.groupBox7.Controls.Add(this.textBox_SearchingWhere);
			this.groupBox7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox7.Dock")));
			this.groupBox7.Enabled = ((bool)(resources.GetObject("groupBox7.Enabled")));
			this.groupBox7.Font = ((System.Drawing.Font)(resources.GetObject("groupBox7.Font")));
			this.groupBox7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox7.ImeMode")));
			this.groupBox7.Location = ((System.Drawing.Point)(resources.GetObject("groupBox7.Location")));
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox7.RightToLeft")));
			this.groupBox7.Size = ((System.Drawing.Size)(resources.GetObject("groupBox7.Size")));
			this.groupBox7.TabIndex = ((int)(resources.GetObject("groupBox7.TabIndex")));
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = resources.GetString("groupBox7.Text");
			this.groupBox7.Visible = ((bool)(resources.GetObject("groupBox7.Visible")));
			// 
			// textBox_SearchingWhere
			// 
			this.textBox_SearchingWhere.AccessibleDescription = resources.GetString("textBox_SearchingWhere.AccessibleDescription");
			this.textBox_SearchingWhere.AccessibleName = resources.GetString("textBox_SearchingWhere.AccessibleName");
			this.textBox_SearchingWhere.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBox_SearchingWhere.Anchor")));
			this.textBox_SearchingWhere.AutoSize = ((bool)(resources.GetObject("textBox_SearchingWhere.AutoSize")));
			this.textBox_SearchingWhere.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBox_SearchingWhere.BackgroundImage")));
			this.textBox_SearchingWhere.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBox_SearchingWhere.Dock")));
			this.textBox_SearchingWhere.Enabled = ((bool)(resources.GetObject("textBox_SearchingWhere.Enabled")));
			this.textBox_SearchingWhere.Font = ((System.Drawing.Font)(resources.GetObject("textBox_SearchingWhere.Font")));
			this.textBox_SearchingWhere.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBox_SearchingWhere.ImeMode")));
			this.textBox_SearchingWhere.Location = ((System.Drawing.Point)(resources.GetObject("textBox_SearchingWhere.Location")));
			this.textBox_SearchingWhere.MaxLength = ((int)(resources.GetObject("textBox_SearchingWhere.MaxLength")));
			this.textBox_SearchingWhere.Multiline = ((bool)(resources.GetObject("textBox_SearchingWhere.Multiline")));
			this.textBox_SearchingWhere.Name = "textBox_SearchingWhere";
			this.textBox_SearchingWhere.PasswordChar = ((char)(resources.GetObject("textBox_SearchingWhere.PasswordChar")));
			this.textBox_SearchingWhere.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBox_SearchingWhere.RightToLeft")));
			this.textBox_SearchingWhere.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox_SearchingWhere.ScrollBars")));
			this.textBox_SearchingWhere.Size = ((System.Drawing.Size)(resources.GetObject("textBox_SearchingWhere.Size")));
			this.textBox_SearchingWhere.TabIndex = ((int)(resources.GetObject("textBox_SearchingWhere.TabIndex")));
			this.textBox_SearchingWhere.Text = resources.GetString("textBox_SearchingWhere.Text");
			this.textBox_SearchingWhere.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox_SearchingWhere.TextAlign")));
			this.textBox_SearchingWhere.Visible = ((bool)(resources.GetObject("textBox_SearchingWhere.Visible")));
			this.textBox_SearchingWhere.WordWrap = ((bool)(resources.GetObject("textBox_SearchingWhere.WordWrap")));
			// 
			// groupBox8
			// 
			this.groupBox8.AccessibleDescription = resources.GetString("groupBox8.AccessibleDescription");
			this.groupBox8.AccessibleName = resources.GetString("groupBox8.AccessibleName");
			this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox8.Anchor")));
			this.groupBox8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox8.BackgroundImage")));
			this.groupBox8.Controls.Add(this.textBox_SortingColumnName);
			this.groupBox8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox8.Dock")));
			this.groupBox8.Enabled = ((bool)(resources.GetObject("groupBox8.Enabled")));
			this.groupBox8.Font = ((System.Drawing.Font)(resources.GetObject("groupBox8.Font")));
			this.groupBox8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox8.ImeMode")));
			this.groupBox8.Location = ((System.Drawing.Point)(resources.GetObject("groupBox8.Location")));
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox8.RightToLeft")));
			this.groupBox8.Size = ((System.Drawing.Size)(resources.GetObject("groupBox8.Size")));
			this.groupBox8.TabIndex = ((int)(resources.GetObject("groupBox8.TabIndex")));
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = resources.GetString("groupBox8.Text");
			this.groupBox8.Visible = ((bool)(resources.GetObject("groupBox8.Visible")));
			// 
			// textBox_SortingColumnName
			// 
			this.textBox_SortingColumnName.AccessibleDescription = resources.GetString("textBox_SortingColumnName.AccessibleDescription");
			this.textBox_SortingColumnName.AccessibleName = resources.GetString("textBox_SortingColumnName.AccessibleName");
			this.textBox_SortingColumnName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBox_SortingColumnName.Anchor")));
			this.textBox_SortingColumnName.AutoSize = ((bool)(resources.GetObject("textBox_SortingColumnName.AutoSize")));
			this.textBox_SortingColumnName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBox_SortingColumnName.BackgroundImage")));
			this.textBox_SortingColumnName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBox_SortingColumnName.Dock")));
			this.textBox_SortingColumnName.Enabled = ((bool)(resources.GetObject("textBox_SortingColumnName.Enabled")));
			this.textBox_SortingColumnName.Font = ((System.Drawing.Font)(resources.GetObject("textBox_SortingColumnName.Font")));
			this.textBox_SortingColumnName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBox_SortingColumnName.ImeMode")));
			this.textBox_SortingColumnName.Location = ((System.Drawing.Point)(resources.GetObject("textBox_SortingColumnName.Location")));
			this.textBox_SortingColumnName.MaxLength = ((int)(resources.GetObject("textBox_SortingColumnName.MaxLength")));
			this.textBox_SortingColumnName.Multiline = ((bool)(resources.GetObject("textBox_SortingColumnName.Multiline")));
			this.textBox_SortingColumnName.Name = "textBox_SortingColumnName";
			this.textBox_SortingColumnName.PasswordChar = ((char)(resources.GetObject("textBox_SortingColumnName.PasswordChar")));
			this.textBox_SortingColumnName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBox_SortingColumnName.RightToLeft")));
			this.textBox_SortingColumnName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox_SortingColumnName.ScrollBars")));
			this.textBox_SortingColumnName.Size = ((System.Drawing.Size)(resources.GetObject("textBox_SortingColumnName.Size")));
			this.textBox_SortingColumnName.TabIndex = ((int)(resources.GetObject("textBox_SortingColumnName.TabIndex")));
			this.textBox_SortingColumnName.Text = resources.GetString("textBox_SortingColumnName.Text");
			this.textBox_SortingColumnName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox_SortingColumnName.TextAlign")));
			this.textBox_SortingColumnName.Visible = ((bool)(resources.GetObject("textBox_SortingColumnName.Visible")));
			this.textBox_SortingColumnName.WordWrap = ((bool)(resources.GetObject("textBox_SortingColumnName.WordWrap")));
			this.textBox_SortingColumnName.TextChanged += new System.EventHandler(this.textBox_SortingColumnName_TextChanged);
			// 
			// edit_DbMultiColumnRowDlg
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.button_CANCEL);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox8);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "edit_DbMultiColumnRowDlg";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Load += new System.EventHandler(this.edit_DbMultiColumnRowDlg_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
        /// <summary>
        /// Copies the range type and both value pairs into a fresh edit_TimeRangeDlg and copies
        /// them back only on OK, so Cancel leaves this dialog's fields unchanged. The copies are
        /// element by element, so the two dialogs never share arrays.
        /// </summary>
        private void button_TimeRange_Click(object sender, System.EventArgs e)
		{
			edit_TimeRangeDlg dlg = new edit_TimeRangeDlg();
			
			dlg.timeRange = timeRange;
			dlg.setCurrentTimeRange();

			dlg.nUpTimeRange[0] = nUpTimeRange[0];
			dlg.nCurrTimeRange[0] = nCurrTimeRange[0];
			dlg.nUpTimeRange[1] = nUpTimeRange[1];
			dlg.nCurrTimeRange[1] = nCurrTimeRange[1];

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				timeRange = dlg.timeRange;

				nUpTimeRange[0] = dlg.nUpTimeRange[0];
				nUpTimeRange[1] = dlg.nUpTimeRange[1];
				nCurrTimeRange[0] = dlg.nCurrTimeRange[0];
				nCurrTimeRange[1] = dlg.nCurrTimeRange[1];

				// The display text is rebuilt only after an accepted edit, since the values change
				// only on that path.
				setTimeRangeBuf();
			}
			dlg.Dispose();
		}

		/// <summary>
		/// Checks run in order: command text, then table name, then at least one column. The first
		/// failing check shows a Korean, Chinese or English message and returns with the dialog
		/// still open and bOkFlag false.
		/// </summary>
		private void button_OK_Click(object sender, System.EventArgs e)
		{
			if (comboBox_Indetify_Char.Text.Length <= 0)
			{
				if (NetTools.Tools.IsLangKorean())
					MessageBox.Show("명렁인식 문장을 설정해야 합니다.", "설정오류");
				else
					MessageBox.Show("Please Select Command Name.", "Select Error");
				return;
			}
			if (textBox_TableName.Text.Length == 0)
			{
				if (NetTools.Tools.IsLangKorean())
					MessageBox.Show("사용할 테이블 이름을 입력하여야 합니다.", "입력오류");
				else if (NetTools.Tools.IsLangChinese())
					MessageBox.Show("请输入表名。", "输入错误");
				else
					MessageBox.Show("Please Input Table Name.", "Input Error");
				return;
			}
			if (listBox_FieldNo.Items.Count <= 0)
			{
				if (NetTools.Tools.IsLangKorean())
					MessageBox.Show("적어도 하나의 사용할 컬럼이름을 입력하여야 합니다.", "입력오류");
				else
					MessageBox.Show("Please Input Using Column Name. (Using Column Count >= 1)","Input Error");
				return;
			}
			// The sort direction is turned into nSortingNo only here, so a cancelled dialog never
			// updates it.
			getCurrentRadioButton();

			bOkFlag = true;
			// button_OK has no DialogResult, so the caller tells OK from Cancel by bOkFlag rather
			// than by the ShowDialog result.
			this.Close();
		}

		/// <summary>
		/// Produces text of the form "start ~ end". A temporary edit_TimeRangeDlg, given only
		/// timeRange, formats each (up, curr) pair and is disposed without being shown.
		/// </summary>
		private void setTimeRangeBuf()
		{
			string strInsert;
			edit_TimeRangeDlg dlg = new edit_TimeRangeDlg();

			dlg.timeRange = timeRange;
			strInsert = dlg.makeCurrentTimeRangeBuf(nUpTimeRange[0],nCurrTimeRange[0]);
			strInsert += " ~ ";
			strInsert += dlg.makeCurrentTimeRangeBuf(nUpTimeRange[1],nCurrTimeRange[1]);
			dlg.Dispose();
			textBox_TimeRangeDisplay.Text = strInsert;
		}

		private void setStartRadioButton()
		{
            switch(nSortingNo)
			{
                case 1: radioButton_Ascending.Checked = true; break;
                case 2: radioButton_Descending.Checked = true; break;
				default: radioButton_sortNone.Checked = true; break;
			}
		}

		private void getCurrentRadioButton()
		{
			if (radioButton_Ascending.Checked) nSortingNo = 1;
			else if (radioButton_Descending.Checked) nSortingNo = 2;
			else nSortingNo = 0;
		}

		/// <summary>
		/// An empty column list is seeded with "0", so the list always has at least one item after
		/// load. The radio buttons are then set from nSortingNo, and their enabled state is set
		/// from the sort column text.
		/// </summary>
		private void edit_DbMultiColumnRowDlg_Load(object sender, System.EventArgs e)
		{
			setTimeRangeBuf();
			if (listBox_FieldNo.Items.Count <= 0)
				listBox_FieldNo.Items.Add("0");
            setStartRadioButton();
			setSortingTypeEnableDisable();
		}

		// //////////////////////////////////////////////////////////////////////
		// Multi Column Function
		// //////////////////////////////////////////////////////////////////////
		private bool listCountIsMaxCountAndShowMessage()
		{
			// Add and Insert both call this first, so these buttons refuse a new name once the
			// list holds 256 items. Items the caller added before showing the dialog are not
			// limited.
			if (listBox_FieldNo.Items.Count >= 256)
			{
				if (NetTools.Tools.IsLangKorean())
					MessageBox.Show("등록된 Column 이름 수가 256개를 초과 하였습니다.", "입력오류");
				else
					MessageBox.Show("Registed Column Count >= 256.", "Input error");
				return true;
			}
			return false;
		}

		private void button_FieldAdd_Click(object sender, System.EventArgs e)
		{
			if (listCountIsMaxCountAndShowMessage())
				return;
			
			edit_DBMultiColumnRowColumnInputDlg dlg = new edit_DBMultiColumnRowColumnInputDlg();
			dlg.ShowDialog();
			// The name is appended only when the input dialog reports OK through its own bOkFlag.
			if (dlg.bOkFlag)
				listBox_FieldNo.Items.Add(dlg.textBox_ColumnName.Text);
			dlg.Dispose();
		}

		private void button_FieldInsert_Click(object sender, System.EventArgs e)
		{
			if (listCountIsMaxCountAndShowMessage())
				return;
			
			edit_DBMultiColumnRowColumnInputDlg dlg = new edit_DBMultiColumnRowColumnInputDlg();
			dlg.ShowDialog();
			if (dlg.bOkFlag)
			{
				// With a selection, the new name goes before the selected item: selecting index 2
				// in [a, b, c] gives [a, b, new, c]. With no selection, or an empty list, the name
				// is appended.
				if (listBox_FieldNo.Items.Count <= 0 || listBox_FieldNo.SelectedItem == null)
					listBox_FieldNo.Items.Add(dlg.textBox_ColumnName.Text);
				else
					listBox_FieldNo.Items.Insert(listBox_FieldNo.SelectedIndex,dlg.textBox_ColumnName.Text);
			}
			dlg.Dispose();
		}

		private void button_FieldDelete_Click(object sender, System.EventArgs e)
		{
			// Empty list and missing selection are reported separately, so RemoveAt only ever
			// receives a valid index.
			if (listBox_FieldNo.Items.Count <= 0)
			{
				if (NetTools.Tools.IsLangKorean())
					MessageBox.Show("입력된 Column 이름이 하나도 없습니다.", "선택오류");
				else
					MessageBox.Show("Column Name does not Exist.", "Select Error");
				return;
			}
			if (listBox_FieldNo.SelectedItem == null)
			{
				if (NetTools.Tools.IsLangKorean())
					MessageBox.Show("선택된 Column 이름이 없습니다.", "선택오류");
				else
					MessageBox.Show("Selected Column Name does not Exist.", "Select error");
				return;
			}

			int nIndex = listBox_FieldNo.SelectedIndex;
			listBox_FieldNo.Items.RemoveAt(nIndex);
		}

		/// <summary>
		/// An empty sort column disables all three direction buttons. A disabled radio button keeps
		/// its Checked value, so getCurrentRadioButton still reads the last choice.
		/// </summary>
		private void setSortingTypeEnableDisable()
		{
			if (textBox_SortingColumnName.Text.Length <= 0)
			{   // Sorting이 없으면, Sorting Type radioButton들을 선택불가능하게 선언.
				radioButton_Ascending.Enabled = false;
				radioButton_Descending.Enabled = false;
				radioButton_sortNone.Enabled = false;
			}
			else
			{
				radioButton_Ascending.Enabled = true;
				radioButton_Descending.Enabled = true;
				radioButton_sortNone.Enabled = true;
			}
		}

		/// <summary>
		/// Runs on every edit, so the direction buttons become enabled as soon as any sort column
		/// text is typed.
		/// </summary>
		private void textBox_SortingColumnName_TextChanged(object sender, System.EventArgs e)
		{
			setSortingTypeEnableDisable();
		}

		/// <summary>
		/// Shared by the Modify button and a list double-click. It opens the input dialog prefilled
		/// with the selected name and replaces that item in place on OK, keeping its position in
		/// the order.
		/// </summary>
		private void callModifyFunc()
		{
			if (listBox_FieldNo.Items.Count <= 0)
			{
				if (NetTools.Tools.IsLangKorean())
					MessageBox.Show("입력된 Column 이름이 하나도 없습니다.", "선택오류");
				else
					MessageBox.Show("Column Name does not Exist.", "Select Error");
				return;
			}
			if (listBox_FieldNo.SelectedItem == null)
			{
				if (NetTools.Tools.IsLangKorean())
					MessageBox.Show("선택된 Column 이름이 없습니다.", "선택오류");
				else
					MessageBox.Show("Selected Column Name does not Exist.", "Select error");
				return;
			}

			// Dialog Open
			int nIndex = listBox_FieldNo.SelectedIndex;
			edit_DBMultiColumnRowColumnInputDlg dlg = new edit_DBMultiColumnRowColumnInputDlg();
			dlg.textBox_ColumnName.Text = listBox_FieldNo.Items[nIndex].ToString();
			dlg.ShowDialog();

			// bok == OK
			if (dlg.bOkFlag)
				listBox_FieldNo.Items[nIndex] = dlg.textBox_ColumnName.Text;
			dlg.Dispose();
		}

		private void button_Modify_Click(object sender, System.EventArgs e)
		{
			callModifyFunc();
		}

		private void listBox_FieldNo_DoubleClick(object sender, System.EventArgs e)
		{
			callModifyFunc();
		}
	}
}
