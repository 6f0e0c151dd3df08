/*
 * A modal dialog that edits one alarm-report entry: a data type, a tag name, an ordered list of
 * alarm column names and, optionally, a time range. The caller sets timeRange, both range arrays,
 * bMultiRow and bUseRange before showing it, because the Load handler reads them to fill the range
 * display. Add, Insert and Delete edit the column list in place, and the tag and range buttons
 * open child dialogs whose results are copied back into the public fields. After the dialog
 * closes, the caller reads bOkFlag and the public controls and fields.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using NetTools;


namespace ExcelReportData
{
	public class edit_EtcAlarmDataDlg : Form
	{
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button button_FieldDelete;
		private System.Windows.Forms.Button button_FieldInsert;
		private System.Windows.Forms.Button button_FieldAdd;
		public System.Windows.Forms.ListBox listBox_FieldNo;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Button button_TimeRange;
		private System.Windows.Forms.TextBox textBox_TimeRangeDisplay;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.CheckBox checkBox_Seletced_DataTime;
		private System.Windows.Forms.Button button_CANCEL;
		private System.Windows.Forms.Button button_OK;
		/// <summary>
		/// Range type handed to and taken back from the time range editor and the display builder.
		/// </summary>
		public BasicRptTool.eTimeRangeType timeRange;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button button_DI_Tag;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.ComboBox comboBox_Data_Type;
		public System.Windows.Forms.TextBox textBox_Tag;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Set to true only by the OK handler after all three checks pass; Cancel leaves it false.
		/// </summary>
		public bool bOkFlag = false;
		/// <summary>
		/// Slot 0 holds the first end of the range and slot 1 the second; each slot pairs with the
		/// same index in nCurrTimeRange.
		/// </summary>
		public int[] nUpTimeRange = new int[2];
		public int[] nCurrTimeRange = new int[2];

		/// <summary>
		/// When false, only slot 0 is shown, and the editor is seeded with slot 0 for both ends.
		/// </summary>
		public bool bMultiRow = true;
		/// <summary>
		/// When false, the range button is disabled on load and the display text is not built.
		/// </summary>
		public bool bUseRange = true;       

		public edit_EtcAlarmDataDlg()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// All layout values come from the resource file. Cancel closes through its DialogResult
		/// with no handler, so bOkFlag stays false on that path.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(edit_EtcAlarmDataDlg));
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.comboBox_Data_Type = new System.Windows.Forms.ComboBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.button_FieldDelete = new System.Windows.Forms.Button();
			this.button_FieldInsert = new System.Windows.Forms.Button();
			this.button_FieldAdd = new System.Windows.Forms.Button();
			this.listBox_FieldNo = new System.Windows.Forms.ListBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.button_TimeRange = new System.Windows.Forms.Button();
			this.textBox_TimeRangeDisplay = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.checkBox_Seletced_DataTime = new System.Windows.Forms.CheckBox();
			this.button_CANCEL = new System.Windows.Forms.Button();
			this.button_OK = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button_DI_Tag = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox_Tag = new System.Windows.Forms.TextBox();
			this.groupBox2.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox2
			// 
			this.groupBox2.AccessibleDescription = resources.GetString("groupBox2.AccessibleDescription");
			this.groupBox2.AccessibleName = resources.GetString("groupBox2.AccessibleName");
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox2.Anchor")));
			this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.comboBox_Data_Type});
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
			// comboBox_Data_Type
			// 
			this.comboBox_Data_Type.AccessibleDescription = resources.GetString("comboBox_Data_Type.AccessibleDescription");
			this.comboBox_Data_Type.AccessibleName = resources.GetString("comboBox_Data_Type.AccessibleName");
			this.comboBox_Data_Type.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBox_Data_Type.Anchor")));
			this.comboBox_Data_Type.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBox_Data_Type.BackgroundImage")));
			this.comboBox_Data_Type.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBox_Data_Type.Dock")));
			this.comboBox_Data_Type.Enabled = ((bool)(resources.GetObject("comboBox_Data_Type.Enabled")));
			this.comboBox_Data_Type.Font = ((System.Drawing.Font)(resources.GetObject("comboBox_Data_Type.Font")));
			this.comboBox_Data_Type.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBox_Data_Type.ImeMode")));
			this.comboBox_Data_Type.IntegralHeight = ((bool)(resources.GetObject("comboBox_Data_Type.IntegralHeight")));
			this.comboBox_Data_Type.ItemHeight = ((int)(resources.GetObject("comboBox_Data_Type.ItemHeight")));
			this.comboBox_Data_Type.Location = ((System.Drawing.Point)(resources.GetObject("comboBox_Data_Type.Location")));
			this.comboBox_Data_Type.MaxDropDownItems = ((int)(resources.GetObject("comboBox_Data_Type.MaxDropDownItems")));
			this.comboBox_Data_Type.MaxLength = ((int)(resources.GetObject("comboBox_Data_Type.MaxLength")));
			this.comboBox_Data_Type.Name = "comboBox_Data_Type";
			this.comboBox_Data_Type.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBox_Data_Type.RightToLeft")));
			this.comboBox_Data_Type.Size = ((System.Drawing.Size)(resources.GetObject("comboBox_Data_Type.Size")));
			this.comboBox_Data_Type.TabIndex = ((int)(resources.GetObject("comboBox_Data_Type.TabIndex")));
			this.comboBox_Data_Type.Text = resources.GetString("comboBox_Data_Type.Text");
			this.comboBox_Data_Type.Visible = ((bool)(resources.GetObject("comboBox_Data_Type.Visible")));
			// 
			// groupBox5
			// 
			this.groupBox5.AccessibleDescription = resources.GetString("groupBox5.AccessibleDescription");
			this.groupBox5.AccessibleName = resources.GetString("groupBox5.AccessibleName");
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox5.Anchor")));
			this.groupBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox5.BackgroundImage")));
			this.groupBox5.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.button_FieldDelete,
																					this.button_FieldInsert,
																					this.button_FieldAdd,
																					this.listBox_FieldNo});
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
			// 
			// groupBox6
			// 
			this.groupBox6.AccessibleDescription = resources.GetString("groupBox6.AccessibleDescription");
			this.groupBox6.AccessibleName = resources.GetString("groupBox6.AccessibleName");
			this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox6.Anchor")));
			this.groupBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox6.BackgroundImage")));
			this.groupBox6.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.button_TimeRange,
																					this.textBox_TimeRangeDisplay,
																					this.label2,
																					this.checkBox_Seletced_DataTime});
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
			this.textBox_TimeRangeDisplay.ReadOnly = true;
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
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.button_DI_Tag,
																					this.label1,
																					this.textBox_Tag});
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
			// button_DI_Tag
			// 
			this.button_DI_Tag.AccessibleDescription = resources.GetString("button_DI_Tag.AccessibleDescription");
			this.button_DI_Tag.AccessibleName = resources.GetString("button_DI_Tag.AccessibleName");
			this.button_DI_Tag.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_DI_Tag.Anchor")));
			this.button_DI_Tag.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_DI_Tag.BackgroundImage")));
			this.button_DI_Tag.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_DI_Tag.Dock")));
			this.button_DI_Tag.Enabled = ((bool)(resources.GetObject("button_DI_Tag.Enabled")));
			this.button_DI_Tag.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_DI_Tag.FlatStyle")));
			this.button_DI_Tag.Font = ((System.Drawing.Font)(resources.GetObject("button_DI_Tag.Font")));
			this.button_DI_Tag.Image = ((System.Drawing.Image)(resources.GetObject("button_DI_Tag.Image")));
			this.button_DI_Tag.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_DI_Tag.ImageAlign")));
			this.button_DI_Tag.ImageIndex = ((int)(resources.GetObject("button_DI_Tag.ImageIndex")));
			this.button_DI_Tag.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_DI_Tag.ImeMode")));
			this.button_DI_Tag.Location = ((System.Drawing.Point)(resources.GetObject("button_DI_Tag.Location")));
			this.button_DI_Tag.Name = "button_DI_Tag";
			this.button_DI_Tag.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_DI_Tag.RightToLeft")));
			this.button_DI_Tag.Size = ((System.Drawing.Size)(resources.GetObject("button_DI_Tag.Size")));
			this.button_DI_Tag.TabIndex = ((int)(resources.GetObject("button_DI_Tag.TabIndex")));
			this.button_DI_Tag.Text = resources.GetString("button_DI_Tag.Text");
			this.button_DI_Tag.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_DI_Tag.TextAlign")));
			this.button_DI_Tag.Visible = ((bool)(resources.GetObject("button_DI_Tag.Visible")));
			this.button_DI_Tag.Click += new System.EventHandler(this.button_DI_Tag_Click);
			// 
			// label1
			// 
			this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
			this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// textBox_Tag
			// 
			this.textBox_Tag.AccessibleDescription = resources.GetString("textBox_Tag.AccessibleDescription");
			this.textBox_Tag.AccessibleName = resources.GetString("textBox_Tag.AccessibleName");
			this.textBox_Tag.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBox_Tag.Anchor")));
			this.textBox_Tag.AutoSize = ((bool)(resources.GetObject("textBox_Tag.AutoSize")));
			this.textBox_Tag.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBox_Tag.BackgroundImage")));
			this.textBox_Tag.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBox_Tag.Dock")));
			this.textBox_Tag.Enabled = ((bool)(resources.GetObject("textBox_Tag.Enabled")));
			this.textBox_Tag.Font = ((System.Drawing.Font)(resources.GetObject("textBox_Tag.Font")));
			this.textBox_Tag.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBox_Tag.ImeMode")));
			this.textBox_Tag.Location = ((System.Drawing.Point)(resources.GetObject("textBox_Tag.Location")));
			this.textBox_Tag.MaxLength = ((int)(resources.GetObject("textBox_Tag.MaxLength")));
			this.textBox_Tag.Multiline = ((bool)(resources.GetObject("textBox_Tag.Multiline")));
			this.textBox_Tag.Name = "textBox_Tag";
			this.textBox_Tag.PasswordChar = ((char)(resources.GetObject("textBox_Tag.PasswordChar")));
			this.textBox_Tag.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBox_Tag.RightToLeft")));
			this.textBox_Tag.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox_Tag.ScrollBars")));
			this.textBox_Tag.Size = ((System.Drawing.Size)(resources.GetObject("textBox_Tag.Size")));
			this.textBox_Tag.TabIndex = ((int)(resources.GetObject("textBox_Tag.TabIndex")));
			this.textBox_Tag.Text = resources.GetString("textBox_Tag.Text");
			this.textBox_Tag.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox_Tag.TextAlign")));
			this.textBox_Tag.Visible = ((bool)(resources.GetObject("textBox_Tag.Visible")));
			this.textBox_Tag.WordWrap = ((bool)(resources.GetObject("textBox_Tag.WordWrap")));
			// 
			// edit_EtcAlarmDataDlg
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox1,
																		  this.groupBox6,
																		  this.button_CANCEL,
																		  this.button_OK,
																		  this.groupBox5,
																		  this.groupBox2});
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
			this.Name = "edit_EtcAlarmDataDlg";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Load += new System.EventHandler(this.edit_EtcAlarmDataDlg_Load);
			this.groupBox2.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Builds the display text with a temporary range dialog used only for formatting, then
		/// disposes it; in multi-row mode the two ends are joined as "first ~ second".
		/// </summary>
		private void setTimeRangeBuf()
		{
			string s;

			edit_TimeRangeDlg dlg = new edit_TimeRangeDlg();
			dlg.timeRange = this.timeRange;

			s = dlg.makeCurrentTimeRangeBuf(this.nUpTimeRange[0], this.nCurrTimeRange[0]);
			if (this.bMultiRow)
			{
                s += " ~ ";
                s += dlg.makeCurrentTimeRangeBuf(this.nUpTimeRange[1], this.nCurrTimeRange[1]);
			}
			dlg.Dispose();

			this.textBox_TimeRangeDisplay.Text = s;
		}

        private void edit_EtcAlarmDataDlg_Load(object sender, System.EventArgs e)
        {
			if (!this.bUseRange)
			{
				this.button_TimeRange.Enabled = false;
			}
			else
			{
				this.setTimeRangeBuf();
			}
        }

        private void button_TimeRange_Click(object sender, System.EventArgs e)
		{            
            edit_TimeRangeDlg dlg = new edit_TimeRangeDlg();
			
			dlg.timeRange = this.timeRange;
            // The pair values are copied in only after setCurrentTimeRange has run.
            dlg.setCurrentTimeRange();
			dlg.nUpTimeRange[0] = this.nUpTimeRange[0];
			dlg.nCurrTimeRange[0] = this.nCurrTimeRange[0];
			if (this.bMultiRow)
			{
			    dlg.nUpTimeRange[1] = this.nUpTimeRange[1];
				dlg.nCurrTimeRange[1] = this.nCurrTimeRange[1];
			}
			else
			{
			    // In single-row mode, both ends of the editor start from slot 0.
			    dlg.nUpTimeRange[1] = this.nUpTimeRange[0];
				dlg.nCurrTimeRange[1] = this.nCurrTimeRange[0];
			}             
            
            // Only on OK are the range type and all four values copied back and the display
            // rebuilt; slot 1 is copied even in single-row mode.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
				this.timeRange = dlg.timeRange;
				this.nUpTimeRange[0] = dlg.nUpTimeRange[0];
				this.nCurrTimeRange[0] = dlg.nCurrTimeRange[0];
				this.nUpTimeRange[1] = dlg.nUpTimeRange[1];
				this.nCurrTimeRange[1] = dlg.nCurrTimeRange[1];
				this.setTimeRangeBuf();
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Checks run in order: data type text, then tag, then at least one column. The first
        /// failure shows a message in Korean, Chinese or English and leaves the dialog open. The OK
        /// button sets no DialogResult, so success is reported through bOkFlag.
        /// </summary>
        private void button_OK_Click(object sender, System.EventArgs e)
        {
            if (this.comboBox_Data_Type.Text.Length <= 0)
            {
                if (Tools.IsLangKorean())
                    MessageBox.Show("명렁인식 문장을 설정해야 합니다.", "설정오류");
                else
                    MessageBox.Show("Please Select Command Name.", "Select Error");
            }
            else
            {
                if (this.textBox_Tag.Text.Length <= 0)
                {
                    if (Tools.IsLangKorean())
                        MessageBox.Show("태그이름을 입력해야 합니다.", "입력오류");
                    else if (Tools.IsLangChinese())
                        MessageBox.Show("请输入标记名。", "输入错误");
                    else
                        MessageBox.Show("Please Input Tag Name.", "Input Error");
                }
                else
                {
                    if (this.listBox_FieldNo.Items.Count <= 0)
                    {
                        if (Tools.IsLangKorean())
                            MessageBox.Show("적어도 하나의 경보자료를 입력해야 합니다.", "입력오류");
                        else
                            MessageBox.Show("Please Input Alarm Data.", "Input Error");
                    }
                    else
                    {
                        this.bOkFlag = true;
                        this.Close();
                    }
                }
            }
        }

		/// <summary>
		/// Returns true and warns once the list holds 256 or more names, so Add and Insert stop at
		/// 256 entries.
		/// </summary>
		private bool listCountIsMaxCountAndShowMessage()
		{
			if (this.listBox_FieldNo.Items.Count >= 256)
			{
				if (Tools.IsLangKorean())
					MessageBox.Show("등록된 Column 이름 수가 256개를 초과 하였습니다.", "입력오류");
				else
					MessageBox.Show("Registed Column Count >= 256.", "Input error");
				return true;
			}
			else
			{
				return false;
			}
		}

		private void button_FieldAdd_Click(object sender, System.EventArgs e)
		{         
			if (this.listCountIsMaxCountAndShowMessage())
				return;

			edit_EtcAlarmDataAddFieldDlg dlg = new edit_EtcAlarmDataAddFieldDlg();
            dlg.nColumnPos = 0;
            dlg.ShowDialog();
            if (dlg.bOkFlag)
                this.listBox_FieldNo.Items.Add(BasicRptTool.sAlarmColumnName[dlg.nColumnPos % BasicRptTool.nAlarmColumnCount]);
            dlg.Dispose();
		}

		private void button_FieldInsert_Click(object sender, System.EventArgs e)
		{
			if (this.listCountIsMaxCountAndShowMessage())
				return;

			edit_EtcAlarmDataAddFieldDlg dlg = new edit_EtcAlarmDataAddFieldDlg();
			dlg.ShowDialog();
			if (dlg.bOkFlag)
			{
				// With no selection or an empty list the name is appended; otherwise it goes
				// before the selected item, so selecting index 2 puts the new name at 2 and shifts
				// the old one to 3.
				if (this.listBox_FieldNo.Items.Count <= 0 || this.listBox_FieldNo.SelectedItem == null)
					this.listBox_FieldNo.Items.Add(BasicRptTool.sAlarmColumnName[dlg.nColumnPos % BasicRptTool.nAlarmColumnCount]);
				else
					this.listBox_FieldNo.Items.Insert(this.listBox_FieldNo.SelectedIndex, BasicRptTool.sAlarmColumnName[dlg.nColumnPos % BasicRptTool.nAlarmColumnCount]);
			}
			dlg.Dispose();
		}

		private void button_FieldDelete_Click(object sender, System.EventArgs e)
		{
			// An empty list and a missing selection get separate messages, and nothing is removed
			// in either case.
			if (this.listBox_FieldNo.Items.Count <= 0)
			{
				if (Tools.IsLangKorean())
					MessageBox.Show("입력된 Column 이름이 하나도 없습니다.", "선택오류");
				else
					MessageBox.Show("Column Name does not Exist.", "Select Error");   
			}
			else if (this.listBox_FieldNo.SelectedItem == null)
			{
				if (Tools.IsLangKorean())
					MessageBox.Show("선택된 Column 이름이 없습니다.", "선택오류");
				else
					MessageBox.Show("Selected Column Name does not Exist.", "Select error");   
			}
			else
			{
				int pos = this.listBox_FieldNo.SelectedIndex;
				this.listBox_FieldNo.Items.RemoveAt(pos);
			}
		}
        
		private void button_DI_Tag_Click(object sender, System.EventArgs e)	// Tag Selection.
		{
            // The picker allows both DI and AI tags, and the text box changes only when the picker
            // returns OK.
            DialogTag.SelectTag  dlg = new DialogTag.SelectTag();
            dlg.bUseTagDI = true;
            dlg.bUseTagAI = true;
            if (dlg.Run() == DialogResult.OK)
                this.textBox_Tag.Text = dlg.sTag;
		}		              		
	}
}
