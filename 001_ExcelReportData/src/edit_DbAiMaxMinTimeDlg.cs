/*
 * Collects a table name, a column name, a command text from a combo box, an optional where-clause
 * text, a list of column names and a two-ended time range, and exposes them as public fields.
 * bOkFlag turns true only when button_OK_Click's checks all pass, so the caller can tell OK from
 * Cancel after the form closes. The time range lives in timeRange, nUpTimeRange and
 * nCurrTimeRange. It is edited through a separate edit_TimeRangeDlg and shown as text by
 * setTimeRangeBuf. Column names are added, inserted, modified or removed through
 * edit_DBMultiColumnRowColumnInputDlg, whose own bOkFlag decides whether its text is kept.
 */
namespace ExcelReportData
{
   using System;
   using System.Drawing;
   using System.ComponentModel;
   using System.Windows.Forms;
   using System.Data;
   using System.Data.SqlClient;
   using AutoLib;

   ///////////////////////////////////////////////////////////
   /// <summary>
   /// Summary description for edit_DbAiMaxMinTimeDlg.
   /// </summary>
   public class edit_DbAiMaxMinTimeDlg : System.Windows.Forms.Form
   {
      private System.Windows.Forms.GroupBox groupBox6;
      private System.Windows.Forms.Button button_TimeRange;
      private System.Windows.Forms.TextBox textBox_TimeRangeDisplay;
      private System.Windows.Forms.Label label2;
      public System.Windows.Forms.CheckBox checkBox_Seletced_DataTime;
      private System.Windows.Forms.GroupBox groupBox5;
      private System.Windows.Forms.Button button_Modify;
      private System.Windows.Forms.Button button_FieldDelete;
      private System.Windows.Forms.Button button_FieldInsert;
      private System.Windows.Forms.Button button_FieldAdd;
      public System.Windows.Forms.ListBox listBox_FieldNo;
      private System.Windows.Forms.GroupBox groupBox3;
      private System.Windows.Forms.GroupBox groupBox2;
      public System.Windows.Forms.ComboBox comboBox_Indetify_Char;
      private System.Windows.Forms.Button button_CANCEL;
      private System.Windows.Forms.GroupBox groupBox1;
      public System.Windows.Forms.TextBox textBox_TableName;
      private System.Windows.Forms.Button button_OK;
      /// <summary>
      /// Starts false in the constructor and is set true only in button_OK_Click after validation;
      /// the Cancel button closes with DialogResult.Cancel and leaves it false.
      /// </summary>
      public bool        bOkFlag;

      /// <summary>
      /// Index 0 is the start and index 1 the end of the range: setTimeRangeBuf formats each pair
      /// nUpTimeRange[i] with nCurrTimeRange[i] and joins the two results with " ~ ".
      /// </summary>
      public int[]       nUpTimeRange;
      public int[]       nCurrTimeRange;

      public System.Windows.Forms.TextBox textBox_ColumnName;
      private System.Windows.Forms.GroupBox groupBox4;
      public System.Windows.Forms.TextBox textBoxOptionWhereString;
      private System.ComponentModel.Container components = null;
      /// <summary>
      /// Copied into every edit_TimeRangeDlg before formatting or editing, and replaced only when
      /// that dialog returns OK.
      /// </summary>
      public BasicRptTool.eTimeRangeType timeRange;

      public edit_DbAiMaxMinTimeDlg()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();

         bOkFlag = false;

         // Both arrays start as two zeros, so setTimeRangeBuf in Load can index 0 and 1 even when
         // the caller never sets them; a caller that does must fill them before the form loads.
         nUpTimeRange = new int[2];
         nCurrTimeRange = new int[2];
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (components != null) 
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

		#region Windows Form Designer generated code
		/// <summary>
		///    Required method for Designer support - do not modify
		///    the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(edit_DbAiMaxMinTimeDlg));
         groupBox6 = new System.Windows.Forms.GroupBox();
         button_TimeRange = new System.Windows.Forms.Button();
         textBox_TimeRangeDisplay = new System.Windows.Forms.TextBox();
         label2 = new System.Windows.Forms.Label();
         checkBox_Seletced_DataTime = new System.Windows.Forms.CheckBox();
         groupBox5 = new System.Windows.Forms.GroupBox();
         button_Modify = new System.Windows.Forms.Button();
         button_FieldDelete = new System.Windows.Forms.Button();
         button_FieldInsert = new System.Windows.Forms.Button();
         button_FieldAdd = new System.Windows.Forms.Button();
         listBox_FieldNo = new System.Windows.Forms.ListBox();
         groupBox3 = new System.Windows.Forms.GroupBox();
         textBox_ColumnName = new System.Windows.Forms.TextBox();
         groupBox2 = new System.Windows.Forms.GroupBox();
         comboBox_Indetify_Char = new System.Windows.Forms.ComboBox();
         button_CANCEL = new System.Windows.Forms.Button();
         groupBox1 = new System.Windows.Forms.GroupBox();
         textBox_TableName = new System.Windows.Forms.TextBox();
         button_OK = new System.Windows.Forms.Button();
         groupBox4 = new System.Windows.Forms.GroupBox();
         textBoxOptionWhereString = new System.Windows.Forms.TextBox();
         groupBox6.SuspendLayout();
         groupBox5.SuspendLayout();
         groupBox3.SuspendLayout();
         groupBox2.SuspendLayout();
         groupBox1.SuspendLayout();
         groupBox4.SuspendLayout();
         this.SuspendLayout();
         // 
         // groupBox6
         // 
         groupBox6.AccessibleDescription = resources.GetString("groupBox6.AccessibleDescription");
         groupBox6.AccessibleName = resources.GetString("groupBox6.AccessibleName");
         groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox6.Anchor")));
         groupBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox6.BackgroundImage")));
         groupBox6.Controls.Add(button_TimeRange);
         groupBox6.Controls.Add(textBox_TimeRangeDisplay);
         groupBox6.Controls.Add(label2);
         groupBox6.Controls.Add(checkBox_Seletced_DataTime);
         groupBox6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox6.Dock")));
         groupBox6.Enabled = ((bool)(resources.GetObject("groupBox6.Enabled")));
         groupBox6.Font = ((System.Drawing.Font)(resources.GetObject("groupBox6.Font")));
         groupBox6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox6.ImeMode")));
         groupBox6.Location = ((System.Drawing.Point)(resources.GetObject("groupBox6.Location")));
         groupBox6.Name = "groupBox6";
         groupBox6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox6.RightToLeft")));
         groupBox6.Size = ((System.Drawing.Size)(resources.GetObject("groupBox6.Size")));
         groupBox6.TabIndex = ((int)(resources.GetObject("groupBox6.TabIndex")));
         groupBox6.TabStop = false;
         groupBox6.Text = resources.GetString("groupBox6.Text");
         groupBox6.Visible = ((bool)(resources.GetObject("groupBox6.Visible")));
         // 
         // button_TimeRange
         // 
         button_TimeRange.AccessibleDescription = resources.GetString("button_TimeRange.AccessibleDescription");
         button_TimeRange.AccessibleName = resources.GetString("button_TimeRange.AccessibleName");
         button_TimeRange.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_TimeRange.Anchor")));
         button_TimeRange.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_TimeRange.BackgroundImage")));
         button_TimeRange.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_TimeRange.Dock")));
         button_TimeRange.Enabled = ((bool)(resources.GetObject("button_TimeRange.Enabled")));
         button_TimeRange.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_TimeRange.FlatStyle")));
         button_TimeRange.Font = ((System.Drawing.Font)(resources.GetObject("button_TimeRange.Font")));
         button_TimeRange.Image = ((System.Drawing.Image)(resources.GetObject("button_TimeRange.Image")));
         button_TimeRange.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_TimeRange.ImageAlign")));
         button_TimeRange.ImageIndex = ((int)(resources.GetObject("button_TimeRange.ImageIndex")));
         button_TimeRange.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_TimeRange.ImeMode")));
         button_TimeRange.Location = ((System.Drawing.Point)(resources.GetObject("button_TimeRange.Location")));
         button_TimeRange.Name = "button_TimeRange";
         button_TimeRange.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_TimeRange.RightToLeft")));
         button_TimeRange.Size = ((System.Drawing.Size)(resources.GetObject("button_TimeRange.Size")));
         button_TimeRange.TabIndex = ((int)(resources.GetObject("button_TimeRange.TabIndex")));
         button_TimeRange.Text = resources.GetString("button_TimeRange.Text");
         button_TimeRange.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_TimeRange.TextAlign")));
         button_TimeRange.Visible = ((bool)(resources.GetObject("button_TimeRange.Visible")));
         button_TimeRange.Click += new System.EventHandler(this.button_TimeRange_Click);
         // 
         // textBox_TimeRangeDisplay
         // 
         textBox_TimeRangeDisplay.AccessibleDescription = resources.GetString("textBox_TimeRangeDisplay.AccessibleDescription");
         textBox_TimeRangeDisplay.AccessibleName = resources.GetString("textBox_TimeRangeDisplay.AccessibleName");
         textBox_TimeRangeDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBox_TimeRangeDisplay.Anchor")));
         textBox_TimeRangeDisplay.AutoSize = ((bool)(resources.GetObject("textBox_TimeRangeDisplay.AutoSize")));
         textBox_TimeRangeDisplay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBox_TimeRangeDisplay.BackgroundImage")));
         textBox_TimeRangeDisplay.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBox_TimeRangeDisplay.Dock")));
         textBox_TimeRangeDisplay.Enabled = ((bool)(resources.GetObject("textBox_TimeRangeDisplay.Enabled")));
         textBox_TimeRangeDisplay.Font = ((System.Drawing.Font)(resources.GetObject("textBox_TimeRangeDisplay.Font")));
         textBox_TimeRangeDisplay.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBox_TimeRangeDisplay.ImeMode")));
         textBox_TimeRangeDisplay.Location = ((System.Drawing.Point)(resources.GetObject("textBox_TimeRangeDisplay.Location")));
         textBox_TimeRangeDisplay.MaxLength = ((int)(resources.GetObject("textBox_TimeRangeDisplay.MaxLength")));
         textBox_TimeRangeDisplay.Multiline = ((bool)(resources.GetObject("textBox_TimeRangeDisplay.Multiline")));
         textBox_TimeRangeDisplay.Name = "textBox_TimeRangeDisplay";
         textBox_TimeRangeDisplay.PasswordChar = ((char)(resources.GetObject("textBox_TimeRangeDisplay.PasswordChar")));
         textBox_TimeRangeDisplay.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBox_TimeRangeDisplay.RightToLeft")));
         textBox_TimeRangeDisplay.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox_TimeRangeDisplay.ScrollBars")));
         textBox_TimeRangeDisplay.Size = ((System.Drawing.Size)(resources.GetObject("textBox_TimeRangeDisplay.Size")));
         textBox_TimeRangeDisplay.TabIndex = ((int)(resources.GetObject("textBox_TimeRangeDisplay.TabIndex")));
         textBox_TimeRangeDisplay.Text = resources.GetString("textBox_TimeRangeDisplay.Text");
         textBox_TimeRangeDisplay.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox_TimeRangeDisplay.TextAlign")));
         textBox_TimeRangeDisplay.Visible = ((bool)(resources.GetObject("textBox_TimeRangeDisplay.Visible")));
         textBox_TimeRangeDisplay.WordWrap = ((bool)(resources.GetObject("textBox_TimeRangeDisplay.WordWrap")));
         // 
         // label2
         // 
         label2.AccessibleDescription = resources.GetString("label2.AccessibleDescription");
         label2.AccessibleName = resources.GetString("label2.AccessibleName");
         label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
         label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
         label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
         label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
         label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
         label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
         label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
         label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
         label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
         label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
         label2.Name = "label2";
         label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
         label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
         label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
         label2.Text = resources.GetString("label2.Text");
         label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
         label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
         // 
         // checkBox_Seletced_DataTime
         // 
         checkBox_Seletced_DataTime.AccessibleDescription = resources.GetString("checkBox_Seletced_DataTime.AccessibleDescription");
         checkBox_Seletced_DataTime.AccessibleName = resources.GetString("checkBox_Seletced_DataTime.AccessibleName");
         checkBox_Seletced_DataTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBox_Seletced_DataTime.Anchor")));
         checkBox_Seletced_DataTime.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBox_Seletced_DataTime.Appearance")));
         checkBox_Seletced_DataTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBox_Seletced_DataTime.BackgroundImage")));
         checkBox_Seletced_DataTime.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox_Seletced_DataTime.CheckAlign")));
         checkBox_Seletced_DataTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBox_Seletced_DataTime.Dock")));
         checkBox_Seletced_DataTime.Enabled = ((bool)(resources.GetObject("checkBox_Seletced_DataTime.Enabled")));
         checkBox_Seletced_DataTime.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBox_Seletced_DataTime.FlatStyle")));
         checkBox_Seletced_DataTime.Font = ((System.Drawing.Font)(resources.GetObject("checkBox_Seletced_DataTime.Font")));
         checkBox_Seletced_DataTime.Image = ((System.Drawing.Image)(resources.GetObject("checkBox_Seletced_DataTime.Image")));
         checkBox_Seletced_DataTime.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox_Seletced_DataTime.ImageAlign")));
         checkBox_Seletced_DataTime.ImageIndex = ((int)(resources.GetObject("checkBox_Seletced_DataTime.ImageIndex")));
         checkBox_Seletced_DataTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBox_Seletced_DataTime.ImeMode")));
         checkBox_Seletced_DataTime.Location = ((System.Drawing.Point)(resources.GetObject("checkBox_Seletced_DataTime.Location")));
         checkBox_Seletced_DataTime.Name = "checkBox_Seletced_DataTime";
         checkBox_Seletced_DataTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBox_Seletced_DataTime.RightToLeft")));
         checkBox_Seletced_DataTime.Size = ((System.Drawing.Size)(resources.GetObject("checkBox_Seletced_DataTime.Size")));
         checkBox_Seletced_DataTime.TabIndex = ((int)(resources.GetObject("checkBox_Seletced_DataTime.TabIndex")));
         checkBox_Seletced_DataTime.Text = resources.GetString("checkBox_Seletced_DataTime.Text");
         checkBox_Seletced_DataTime.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox_Seletced_DataTime.TextAlign")));
         checkBox_Seletced_DataTime.Visible = ((bool)(resources.GetObject("checkBox_Seletced_DataTime.Visible")));
         // 
         // groupBox5
         // 
         groupBox5.AccessibleDescription = resources.GetString("groupBox5.AccessibleDescription");
         groupBox5.AccessibleName = resources.GetString("groupBox5.AccessibleName");
         groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox5.Anchor")));
         groupBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox5.BackgroundImage")));
         groupBox5.Controls.Add(button_Modify);
         groupBox5.Controls.Add(button_FieldDelete);
         groupBox5.Controls.Add(button_FieldInsert);
         groupBox5.Controls.Add(button_FieldAdd);
         groupBox5.Controls.Add(listBox_FieldNo);
         groupBox5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox5.Dock")));
         groupBox5.Enabled = ((bool)(resources.GetObject("groupBox5.Enabled")));
         groupBox5.Font = ((System.Drawing.Font)(resources.GetObject("groupBox5.Font")));
         groupBox5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox5.ImeMode")));
         groupBox5.Location = ((System.Drawing.Point)(resources.GetObject("groupBox5.Location")));
         groupBox5.Name = "groupBox5";
         groupBox5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox5.RightToLeft")));
         groupBox5.Size = ((System.Drawing.Size)(resources.GetObject("groupBox5.Size")));
         groupBox5.TabIndex = ((int)(resources.GetObject("groupBox5.TabIndex")));
         groupBox5.TabStop = false;
         groupBox5.Text = resources.GetString("groupBox5.Text");
         groupBox5.Visible = ((bool)(resources.GetObject("groupBox5.Visible")));
         // 
         // button_Modify
         // 
         button_Modify.AccessibleDescription = resources.GetString("button_Modify.AccessibleDescription");
         button_Modify.AccessibleName = resources.GetString("button_Modify.AccessibleName");
         button_Modify.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_Modify.Anchor")));
         button_Modify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_Modify.BackgroundImage")));
         button_Modify.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_Modify.Dock")));
         button_Modify.Enabled = ((bool)(resources.GetObject("button_Modify.Enabled")));
         button_Modify.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_Modify.FlatStyle")));
         button_Modify.Font = ((System.Drawing.Font)(resources.GetObject("button_Modify.Font")));
         button_Modify.Image = ((System.Drawing.Image)(resources.GetObject("button_Modify.Image")));
         button_Modify.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_Modify.ImageAlign")));
         button_Modify.ImageIndex = ((int)(resources.GetObject("button_Modify.ImageIndex")));
         button_Modify.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_Modify.ImeMode")));
         button_Modify.Location = ((System.Drawing.Point)(resources.GetObject("button_Modify.Location")));
         button_Modify.Name = "button_Modify";
         button_Modify.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_Modify.RightToLeft")));
         button_Modify.Size = ((System.Drawing.Size)(resources.GetObject("button_Modify.Size")));
         button_Modify.TabIndex = ((int)(resources.GetObject("button_Modify.TabIndex")));
         button_Modify.Text = resources.GetString("button_Modify.Text");
         button_Modify.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_Modify.TextAlign")));
         button_Modify.Visible = ((bool)(resources.GetObject("button_Modify.Visible")));
         button_Modify.Click += new System.EventHandler(this.button_Modify_Click);
         // 
         // button_FieldDelete
         // 
         button_FieldDelete.AccessibleDescription = resources.GetString("button_FieldDelete.AccessibleDescription");
         button_FieldDelete.AccessibleName = resources.GetString("button_FieldDelete.AccessibleName");
         button_FieldDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_FieldDelete.Anchor")));
         button_FieldDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_FieldDelete.BackgroundImage")));
         button_FieldDelete.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_FieldDelete.Dock")));
         button_FieldDelete.Enabled = ((bool)(resources.GetObject("button_FieldDelete.Enabled")));
         button_FieldDelete.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_FieldDelete.FlatStyle")));
         button_FieldDelete.Font = ((System.Drawing.Font)(resources.GetObject("button_FieldDelete.Font")));
         button_FieldDelete.Image = ((System.Drawing.Image)(resources.GetObject("button_FieldDelete.Image")));
         button_FieldDelete.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_FieldDelete.ImageAlign")));
         button_FieldDelete.ImageIndex = ((int)(resources.GetObject("button_FieldDelete.ImageIndex")));
         button_FieldDelete.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_FieldDelete.ImeMode")));
         button_FieldDelete.Location = ((System.Drawing.Point)(resources.GetObject("button_FieldDelete.Location")));
         button_FieldDelete.Name = "button_FieldDelete";
         button_FieldDelete.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_FieldDelete.RightToLeft")));
         button_FieldDelete.Size = ((System.Drawing.Size)(resources.GetObject("button_FieldDelete.Size")));
         button_FieldDelete.TabIndex = ((int)(resources.GetObject("button_FieldDelete.TabIndex")));
         button_FieldDelete.Text = resources.GetString("button_FieldDelete.Text");
         button_FieldDelete.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_FieldDelete.TextAlign")));
         button_FieldDelete.Visible = ((bool)(resources.GetObject("button_FieldDelete.Visible")));
         button_FieldDelete.Click += new System.EventHandler(this.button_FieldDelete_Click);
         // 
         // button_FieldInsert
         // 
         button_FieldInsert.AccessibleDescription = resources.GetString("button_FieldInsert.AccessibleDescription");
         button_FieldInsert.AccessibleName = resources.GetString("button_FieldInsert.AccessibleName");
         button_FieldInsert.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_FieldInsert.Anchor")));
         button_FieldInsert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_FieldInsert.BackgroundImage")));
         button_FieldInsert.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_FieldInsert.Dock")));
         button_FieldInsert.Enabled = ((bool)(resources.GetObject("button_FieldInsert.Enabled")));
         button_FieldInsert.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_FieldInsert.FlatStyle")));
         button_FieldInsert.Font = ((System.Drawing.Font)(resources.GetObject("button_FieldInsert.Font")));
         button_FieldInsert.Image = ((System.Drawing.Image)(resources.GetObject("button_FieldInsert.Image")));
         button_FieldInsert.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_FieldInsert.ImageAlign")));
         button_FieldInsert.ImageIndex = ((int)(resources.GetObject("button_FieldInsert.ImageIndex")));
         button_FieldInsert.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_FieldInsert.ImeMode")));
         button_FieldInsert.Location = ((System.Drawing.Point)(resources.GetObject("button_FieldInsert.Location")));
         button_FieldInsert.Name = "button_FieldInsert";
         button_FieldInsert.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_FieldInsert.RightToLeft")));
         button_FieldInsert.Size = ((System.Drawing.Size)(resources.GetObject("button_FieldInsert.Size")));
         button_FieldInsert.TabIndex = ((int)(resources.GetObject("button_FieldInsert.TabIndex")));
         button_FieldInsert.Text = resources.GetString("button_FieldInsert.Text");
         button_FieldInsert.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_FieldInsert.TextAlign")));
         button_FieldInsert.Visible = ((bool)(resources.GetObject("button_FieldInsert.Visible")));
         button_FieldInsert.Click += new System.EventHandler(this.button_FieldInsert_Click);
         // 
         // button_FieldAdd
         // 
         button_FieldAdd.AccessibleDescription = resources.GetString("button_FieldAdd.AccessibleDescription");
         button_FieldAdd.AccessibleName = resources.GetString("button_FieldAdd.AccessibleName");
         button_FieldAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_FieldAdd.Anchor")));
         button_FieldAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_FieldAdd.BackgroundImage")));
         button_FieldAdd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_FieldAdd.Dock")));
         button_FieldAdd.Enabled = ((bool)(resources.GetObject("button_FieldAdd.Enabled")));
         button_FieldAdd.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_FieldAdd.FlatStyle")));
         button_FieldAdd.Font = ((System.Drawing.Font)(resources.GetObject("button_FieldAdd.Font")));
         button_FieldAdd.Image = ((System.Drawing.Image)(resources.GetObject("button_FieldAdd.Image")));
         button_FieldAdd.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_FieldAdd.ImageAlign")));
         button_FieldAdd.ImageIndex = ((int)(resources.GetObject("button_FieldAdd.ImageIndex")));
         button_FieldAdd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_FieldAdd.ImeMode")));
         button_FieldAdd.Location = ((System.Drawing.Point)(resources.GetObject("button_FieldAdd.Location")));
         button_FieldAdd.Name = "button_FieldAdd";
         button_FieldAdd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_FieldAdd.RightToLeft")));
         button_FieldAdd.Size = ((System.Drawing.Size)(resources.GetObject("button_FieldAdd.Size")));
         button_FieldAdd.TabIndex = ((int)(resources.GetObject("button_FieldAdd.TabIndex")));
         button_FieldAdd.Text = resources.GetString("button_FieldAdd.Text");
         button_FieldAdd.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_FieldAdd.TextAlign")));
         button_FieldAdd.Visible = ((bool)(resources.GetObject("button_FieldAdd.Visible")));
         button_FieldAdd.Click += new System.EventHandler(this.button_FieldAdd_Click);
         // 
         // listBox_FieldNo
         // 
         listBox_FieldNo.AccessibleDescription = resources.GetString("listBox_FieldNo.AccessibleDescription");
         listBox_FieldNo.AccessibleName = resources.GetString("listBox_FieldNo.AccessibleName");
         listBox_FieldNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listBox_FieldNo.Anchor")));
         listBox_FieldNo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listBox_FieldNo.BackgroundImage")));
         listBox_FieldNo.ColumnWidth = ((int)(resources.GetObject("listBox_FieldNo.ColumnWidth")));
         listBox_FieldNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listBox_FieldNo.Dock")));
         listBox_FieldNo.Enabled = ((bool)(resources.GetObject("listBox_FieldNo.Enabled")));
         listBox_FieldNo.Font = ((System.Drawing.Font)(resources.GetObject("listBox_FieldNo.Font")));
         listBox_FieldNo.HorizontalExtent = ((int)(resources.GetObject("listBox_FieldNo.HorizontalExtent")));
         listBox_FieldNo.HorizontalScrollbar = ((bool)(resources.GetObject("listBox_FieldNo.HorizontalScrollbar")));
         listBox_FieldNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listBox_FieldNo.ImeMode")));
         listBox_FieldNo.IntegralHeight = ((bool)(resources.GetObject("listBox_FieldNo.IntegralHeight")));
         listBox_FieldNo.ItemHeight = ((int)(resources.GetObject("listBox_FieldNo.ItemHeight")));
         listBox_FieldNo.Location = ((System.Drawing.Point)(resources.GetObject("listBox_FieldNo.Location")));
         listBox_FieldNo.Name = "listBox_FieldNo";
         listBox_FieldNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listBox_FieldNo.RightToLeft")));
         listBox_FieldNo.ScrollAlwaysVisible = ((bool)(resources.GetObject("listBox_FieldNo.ScrollAlwaysVisible")));
         listBox_FieldNo.Size = ((System.Drawing.Size)(resources.GetObject("listBox_FieldNo.Size")));
         listBox_FieldNo.TabIndex = ((int)(resources.GetObject("listBox_FieldNo.TabIndex")));
         listBox_FieldNo.Visible = ((bool)(resources.GetObject("listBox_FieldNo.Visible")));
         listBox_FieldNo.DoubleClick += new System.EventHandler(this.listBox_FieldNo_DoubleClick);
         // 
         // groupBox3
         // 
         groupBox3.AccessibleDescription = resources.GetString("groupBox3.AccessibleDescription");
         groupBox3.AccessibleName = resources.GetString("groupBox3.AccessibleName");
         groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox3.Anchor")));
         groupBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox3.BackgroundImage")));
         groupBox3.Controls.Add(textBox_ColumnName);
         groupBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox3.Dock")));
         groupBox3.Enabled = ((bool)(resources.GetObject("groupBox3.Enabled")));
         groupBox3.Font = ((System.Drawing.Font)(resources.GetObject("groupBox3.Font")));
         groupBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox3.ImeMode")));
         groupBox3.Location = ((System.Drawing.Point)(resources.GetObject("groupBox3.Location")));
         groupBox3.Name = "groupBox3";
         groupBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox3.RightToLeft")));
         groupBox3.Size = ((System.Drawing.Size)(resources.GetObject("groupBox3.Size")));
         groupBox3.TabIndex = ((int)(resources.GetObject("groupBox3.TabIndex")));
         groupBox3.TabStop = false;
         groupBox3.Text = resources.GetString("groupBox3.Text");
         groupBox3.Visible = ((bool)(resources.GetObject("groupBox3.Visible")));
         // 
         // textBox_ColumnName
         // 
         textBox_ColumnName.AccessibleDescription = resources.GetString("textBox_ColumnName.AccessibleDescription");
         textBox_ColumnName.AccessibleName = resources.GetString("textBox_ColumnName.AccessibleName");
         textBox_ColumnName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBox_ColumnName.Anchor")));
         textBox_ColumnName.AutoSize = ((bool)(resources.GetObject("textBox_ColumnName.AutoSize")));
         textBox_ColumnName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBox_ColumnName.BackgroundImage")));
         textBox_ColumnName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBox_ColumnName.Dock")));
         textBox_ColumnName.Enabled = ((bool)(resources.GetObject("textBox_ColumnName.Enabled")));
         textBox_ColumnName.Font = ((System.Drawing.Font)(resources.GetObject("textBox_ColumnName.Font")));
         textBox_ColumnName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBox_ColumnName.ImeMode")));
         textBox_ColumnName.Location = ((System.Drawing.Point)(resources.GetObject("textBox_ColumnName.Location")));
         textBox_ColumnName.MaxLength = ((int)(resources.GetObject("textBox_ColumnName.MaxLength")));
         textBox_ColumnName.Multiline = ((bool)(resources.GetObject("textBox_ColumnName.Multiline")));
         textBox_ColumnName.Name = "textBox_ColumnName";
         textBox_ColumnName.PasswordChar = ((char)(resources.GetObject("textBox_ColumnName.PasswordChar")));
         textBox_ColumnName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBox_ColumnName.RightToLeft")));
         textBox_ColumnName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox_ColumnName.ScrollBars")));
         textBox_ColumnName.Size = ((System.Drawing.Size)(resources.GetObject("textBox_ColumnName.Size")));
         textBox_ColumnName.TabIndex = ((int)(resources.GetObject("textBox_ColumnName.TabIndex")));
         textBox_ColumnName.Text = resources.GetString("textBox_ColumnName.Text");
         textBox_ColumnName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox_ColumnName.TextAlign")));
         textBox_ColumnName.Visible = ((bool)(resources.GetObject("textBox_ColumnName.Visible")));
         textBox_ColumnName.WordWrap = ((bool)(resources.GetObject("textBox_ColumnName.WordWrap")));
         // 
         // groupBox2
         // 
         groupBox2.AccessibleDescription = resources.GetString("groupBox2.AccessibleDescription");
         groupBox2.AccessibleName = resources.GetString("groupBox2.AccessibleName");
         groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox2.Anchor")));
         groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
         groupBox2.Controls.Add(comboBox_Indetify_Char);
         groupBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox2.Dock")));
         groupBox2.Enabled = ((bool)(resources.GetObject("groupBox2.Enabled")));
         groupBox2.Font = ((System.Drawing.Font)(resources.GetObject("groupBox2.Font")));
         groupBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox2.ImeMode")));
         groupBox2.Location = ((System.Drawing.Point)(resources.GetObject("groupBox2.Location")));
         groupBox2.Name = "groupBox2";
         groupBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox2.RightToLeft")));
         groupBox2.Size = ((System.Drawing.Size)(resources.GetObject("groupBox2.Size")));
         groupBox2.TabIndex = ((int)(resources.GetObject("groupBox2.TabIndex")));
         groupBox2.TabStop = false;
         groupBox2.Text = resources.GetString("groupBox2.Text");
         groupBox2.Visible = ((bool)(resources.GetObject("groupBox2.Visible")));
         // 
         // comboBox_Indetify_Char
         // 
         comboBox_Indetify_Char.AccessibleDescription = resources.GetString("comboBox_Indetify_Char.AccessibleDescription");
         comboBox_Indetify_Char.AccessibleName = resources.GetString("comboBox_Indetify_Char.AccessibleName");
         comboBox_Indetify_Char.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBox_Indetify_Char.Anchor")));
         comboBox_Indetify_Char.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBox_Indetify_Char.BackgroundImage")));
         comboBox_Indetify_Char.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBox_Indetify_Char.Dock")));
         comboBox_Indetify_Char.Enabled = ((bool)(resources.GetObject("comboBox_Indetify_Char.Enabled")));
         comboBox_Indetify_Char.Font = ((System.Drawing.Font)(resources.GetObject("comboBox_Indetify_Char.Font")));
         comboBox_Indetify_Char.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBox_Indetify_Char.ImeMode")));
         comboBox_Indetify_Char.IntegralHeight = ((bool)(resources.GetObject("comboBox_Indetify_Char.IntegralHeight")));
         comboBox_Indetify_Char.ItemHeight = ((int)(resources.GetObject("comboBox_Indetify_Char.ItemHeight")));
         comboBox_Indetify_Char.Location = ((System.Drawing.Point)(resources.GetObject("comboBox_Indetify_Char.Location")));
         comboBox_Indetify_Char.MaxDropDownItems = ((int)(resources.GetObject("comboBox_Indetify_Char.MaxDropDownItems")));
         comboBox_Indetify_Char.MaxLength = ((int)(resources.GetObject("comboBox_Indetify_Char.MaxLength")));
         comboBox_Indetify_Char.Name = "comboBox_Indetify_Char";
         comboBox_Indetify_Char.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBox_Indetify_Char.RightToLeft")));
         comboBox_Indetify_Char.Size = ((System.Drawing.Size)(resources.GetObject("comboBox_Indetify_Char.Size")));
         comboBox_Indetify_Char.TabIndex = ((int)(resources.GetObject("comboBox_Indetify_Char.TabIndex")));
         comboBox_Indetify_Char.Text = resources.GetString("comboBox_Indetify_Char.Text");
         comboBox_Indetify_Char.Visible = ((bool)(resources.GetObject("comboBox_Indetify_Char.Visible")));
         // 
         // button_CANCEL
         // 
         button_CANCEL.AccessibleDescription = resources.GetString("button_CANCEL.AccessibleDescription");
         button_CANCEL.AccessibleName = resources.GetString("button_CANCEL.AccessibleName");
         button_CANCEL.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_CANCEL.Anchor")));
         button_CANCEL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_CANCEL.BackgroundImage")));
         button_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         button_CANCEL.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_CANCEL.Dock")));
         button_CANCEL.Enabled = ((bool)(resources.GetObject("button_CANCEL.Enabled")));
         button_CANCEL.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_CANCEL.FlatStyle")));
         button_CANCEL.Font = ((System.Drawing.Font)(resources.GetObject("button_CANCEL.Font")));
         button_CANCEL.Image = ((System.Drawing.Image)(resources.GetObject("button_CANCEL.Image")));
         button_CANCEL.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_CANCEL.ImageAlign")));
         button_CANCEL.ImageIndex = ((int)(resources.GetObject("button_CANCEL.ImageIndex")));
         button_CANCEL.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_CANCEL.ImeMode")));
         button_CANCEL.Location = ((System.Drawing.Point)(resources.GetObject("button_CANCEL.Location")));
         button_CANCEL.Name = "button_CANCEL";
         button_CANCEL.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_CANCEL.RightToLeft")));
         button_CANCEL.Size = ((System.Drawing.Size)(resources.GetObject("button_CANCEL.Size")));
         button_CANCEL.TabIndex = ((int)(resources.GetObject("button_CANCEL.TabIndex")));
         button_CANCEL.Text = resources.GetString("button_CANCEL.Text");
         button_CANCEL.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_CANCEL.TextAlign")));
         button_CANCEL.Visible = ((bool)(resources.GetObject("button_CANCEL.Visible")));
         // 
         // groupBox1
         // 
         groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
         groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
         groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
         groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
         groupBox1.Controls.Add(textBox_TableName);
         groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
         groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
         groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
         groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
         groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
         groupBox1.Name = "groupBox1";
         groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
         groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
         groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
         groupBox1.TabStop = false;
         groupBox1.Text = resources.GetString("groupBox1.Text");
         groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
         // 
         // textBox_TableName
         // 
         textBox_TableName.AccessibleDescription = resources.GetString("textBox_TableName.AccessibleDescription");
         textBox_TableName.AccessibleName = resources.GetString("textBox_TableName.AccessibleName");
         textBox_TableName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBox_TableName.Anchor")));
         textBox_TableName.AutoSize = ((bool)(resources.GetObject("textBox_TableName.AutoSize")));
         textBox_TableName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBox_TableName.BackgroundImage")));
         textBox_TableName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBox_TableName.Dock")));
         textBox_TableName.Enabled = ((bool)(resources.GetObject("textBox_TableName.Enabled")));
         textBox_TableName.Font = ((System.Drawing.Font)(resources.GetObject("textBox_TableName.Font")));
         textBox_TableName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBox_TableName.ImeMode")));
         textBox_TableName.Location = ((System.Drawing.Point)(resources.GetObject("textBox_TableName.Location")));
         textBox_TableName.MaxLength = ((int)(resources.GetObject("textBox_TableName.MaxLength")));
         textBox_TableName.Multiline = ((bool)(resources.GetObject("textBox_TableName.Multiline")));
         textBox_TableName.Name = "textBox_TableName";
         textBox_TableName.PasswordChar = ((char)(resources.GetObject("textBox_TableName.PasswordChar")));
         textBox_TableName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBox_TableName.RightToLeft")));
         textBox_TableName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox_TableName.ScrollBars")));
         textBox_TableName.Size = ((System.Drawing.Size)(resources.GetObject("textBox_TableName.Size")));
         textBox_TableName.TabIndex = ((int)(resources.GetObject("textBox_TableName.TabIndex")));
         textBox_TableName.Text = resources.GetString("textBox_TableName.Text");
         textBox_TableName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox_TableName.TextAlign")));
         textBox_TableName.Visible = ((bool)(resources.GetObject("textBox_TableName.Visible")));
         textBox_TableName.WordWrap = ((bool)(resources.GetObject("textBox_TableName.WordWrap")));
         // 
         // button_OK
         // 
         button_OK.AccessibleDescription = resources.GetString("button_OK.AccessibleDescription");
         button_OK.AccessibleName = resources.GetString("button_OK.AccessibleName");
         button_OK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("button_OK.Anchor")));
         button_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_OK.BackgroundImage")));
         button_OK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("button_OK.Dock")));
         button_OK.Enabled = ((bool)(resources.GetObject("button_OK.Enabled")));
         button_OK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("button_OK.FlatStyle")));
         button_OK.Font = ((System.Drawing.Font)(resources.GetObject("button_OK.Font")));
         button_OK.Image = ((System.Drawing.Image)(resources.GetObject("button_OK.Image")));
         button_OK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_OK.ImageAlign")));
         button_OK.ImageIndex = ((int)(resources.GetObject("button_OK.ImageIndex")));
         button_OK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("button_OK.ImeMode")));
         button_OK.Location = ((System.Drawing.Point)(resources.GetObject("button_OK.Location")));
         button_OK.Name = "button_OK";
         button_OK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("button_OK.RightToLeft")));
         button_OK.Size = ((System.Drawing.Size)(resources.GetObject("button_OK.Size")));
         button_OK.TabIndex = ((int)(resources.GetObject("button_OK.TabIndex")));
         button_OK.Text = resources.GetString("button_OK.Text");
         button_OK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("button_OK.TextAlign")));
         button_OK.Visible = ((bool)(resources.GetObject("button_OK.Visible")));
         button_OK.Click += new System.EventHandler(this.button_OK_Click);
         // 
         // groupBox4
         // 
         groupBox4.AccessibleDescription = resources.GetString("groupBox4.AccessibleDescription");
         groupBox4.AccessibleName = resources.GetString("groupBox4.AccessibleName");
         groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox4.Anchor")));
         groupBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox4.BackgroundImage")));
         groupBox4.Controls.Add(textBoxOptionWhereString);
         groupBox4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox4.Dock")));
         groupBox4.Enabled = ((bool)(resources.GetObject("groupBox4.Enabled")));
         groupBox4.Font = ((System.Drawing.Font)(resources.GetObject("groupBox4.Font")));
         groupBox4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox4.ImeMode")));
         groupBox4.Location = ((System.Drawing.Point)(resources.GetObject("groupBox4.Location")));
         groupBox4.Name = "groupBox4";
         groupBox4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox4.RightToLeft")));
         groupBox4.Size = ((System.Drawing.Size)(resources.GetObject("groupBox4.Size")));
         groupBox4.TabIndex = ((int)(resources.GetObject("groupBox4.TabIndex")));
         groupBox4.TabStop = false;
         groupBox4.Text = resources.GetString("groupBox4.Text");
         groupBox4.Visible = ((bool)(resources.GetObject("groupBox4.Visible")));
         // 
         // textBoxOptionWhereString
         // 
         textBoxOptionWhereString.AccessibleDescription = resources.GetString("textBoxOptionWhereString.AccessibleDescription");
         textBoxOptionWhereString.AccessibleName = resources.GetString("textBoxOptionWhereString.AccessibleName");
         textBoxOptionWhereString.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxOptionWhereString.Anchor")));
         textBoxOptionWhereString.AutoSize = ((bool)(resources.GetObject("textBoxOptionWhereString.AutoSize")));
         textBoxOptionWhereString.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxOptionWhereString.BackgroundImage")));
         textBoxOptionWhereString.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxOptionWhereString.Dock")));
         textBoxOptionWhereString.Enabled = ((bool)(resources.GetObject("textBoxOptionWhereString.Enabled")));
         textBoxOptionWhereString.Font = ((System.Drawing.Font)(resources.GetObject("textBoxOptionWhereString.Font")));
         textBoxOptionWhereString.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxOptionWhereString.ImeMode")));
         textBoxOptionWhereString.Location = ((System.Drawing.Point)(resources.GetObject("textBoxOptionWhereString.Location")));
         textBoxOptionWhereString.MaxLength = ((int)(resources.GetObject("textBoxOptionWhereString.MaxLength")));
         textBoxOptionWhereString.Multiline = ((bool)(resources.GetObject("textBoxOptionWhereString.Multiline")));
         textBoxOptionWhereString.Name = "textBoxOptionWhereString";
         textBoxOptionWhereString.PasswordChar = ((char)(resources.GetObject("textBoxOptionWhereString.PasswordChar")));
         textBoxOptionWhereString.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxOptionWhereString.RightToLeft")));
         textBoxOptionWhereString.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxOptionWhereString.ScrollBars")));
         textBoxOptionWhereString.Size = ((System.Drawing.Size)(resources.GetObject("textBoxOptionWhereString.Size")));
         textBoxOptionWhereString.TabIndex = ((int)(resources.GetObject("textBoxOptionWhereString.TabIndex")));
         textBoxOptionWhereString.Text = resources.GetString("textBoxOptionWhereString.Text");
         textBoxOptionWhereString.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxOptionWhereString.TextAlign")));
         textBoxOptionWhereString.Visible = ((bool)(resources.GetObject("textBoxOptionWhereString.Visible")));
         textBoxOptionWhereString.WordWrap = ((bool)(resources.GetObject("textBoxOptionWhereString.WordWrap")));
         // 
         // edit_DbAiMaxMinTimeDlg
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(groupBox6);
         this.Controls.Add(groupBox5);
         this.Controls.Add(groupBox3);
         this.Controls.Add(groupBox2);
         this.Controls.Add(button_CANCEL);
         this.Controls.Add(groupBox1);
         this.Controls.Add(button_OK);
         this.Controls.Add(groupBox4);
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
         this.Name = "edit_DbAiMaxMinTimeDlg";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.Load += new System.EventHandler(this.edit_DbAiMaxMinTimeDlg_Load);
         groupBox6.ResumeLayout(false);
         groupBox5.ResumeLayout(false);
         groupBox3.ResumeLayout(false);
         groupBox2.ResumeLayout(false);
         groupBox1.ResumeLayout(false);
         groupBox4.ResumeLayout(false);
         this.ResumeLayout(false);
      }
		#endregion

      /// <summary>
      /// Uses a throwaway edit_TimeRangeDlg only for its makeCurrentTimeRangeBuf formatter, giving
      /// text of the form "start ~ end" in the read-only display box.
      /// </summary>
      private void setTimeRangeBuf()
      {
         String               sBuf;
         edit_TimeRangeDlg    coEditTmRangeDlg = new edit_TimeRangeDlg();
         
         coEditTmRangeDlg.timeRange = timeRange;
         sBuf = coEditTmRangeDlg.makeCurrentTimeRangeBuf(nUpTimeRange[0], nCurrTimeRange[0]);
         sBuf += " ~ ";
         sBuf += coEditTmRangeDlg.makeCurrentTimeRangeBuf(nUpTimeRange[1], nCurrTimeRange[1]);
         // The helper dialog is never shown, so it is disposed as soon as both halves are
         // formatted.
         coEditTmRangeDlg.Dispose();

         textBox_TimeRangeDisplay.Text = sBuf;
      }

      private void edit_DbAiMaxMinTimeDlg_Load(object sender, System.EventArgs e)
      {
         setTimeRangeBuf();
         // An empty list gets one default entry, so a freshly opened dialog already passes OK's
         // non-empty-list check; a list the caller filled before showing the form is left as is.
         if (listBox_FieldNo.Items.Count <= 0)
            listBox_FieldNo.Items.Add("DATASAVEDTIME");
      }

      private void button_TimeRange_Click(object sender, System.EventArgs e)
      {
         edit_TimeRangeDlg coEditTmRangeDlg = new edit_TimeRangeDlg();

         coEditTmRangeDlg.timeRange = timeRange;
         // setCurrentTimeRange runs before the four copies, so any values it writes into the
         // helper's arrays are replaced by this form's own.
         coEditTmRangeDlg.setCurrentTimeRange();
         coEditTmRangeDlg.nUpTimeRange[0] = nUpTimeRange[0];
         coEditTmRangeDlg.nCurrTimeRange[0] = nCurrTimeRange[0];
         coEditTmRangeDlg.nUpTimeRange[1] = nUpTimeRange[1];
         coEditTmRangeDlg.nCurrTimeRange[1] = nCurrTimeRange[1];

         // On any result but OK nothing here changes; on OK all five values are copied back and
         // the display text is rebuilt.
         if(coEditTmRangeDlg.ShowDialog() == DialogResult.OK)
         {
            timeRange = coEditTmRangeDlg.timeRange;
            nUpTimeRange[0] = coEditTmRangeDlg.nUpTimeRange[0];
            nUpTimeRange[1] = coEditTmRangeDlg.nUpTimeRange[1];
            nCurrTimeRange[0] = coEditTmRangeDlg.nCurrTimeRange[0];
            nCurrTimeRange[1] = coEditTmRangeDlg.nCurrTimeRange[1];
            setTimeRangeBuf();
         }
         coEditTmRangeDlg.Dispose();
      }

      private void button_OK_Click(object sender, System.EventArgs e)
      {
         // The checks run in order: command text, table name, column name, non-empty column list.
         // The first that fails shows its message in the language NetTools reports, and the form
         // stays open. The where-clause box is not checked and may be empty.
         if(comboBox_Indetify_Char.Text.Length <= 0)
            if(NetTools.Tools.IsLangKorean())
               System.Windows.Forms.MessageBox.Show("명렁인식 문장을 설정해야 합니다.","설정오류");
            else
               System.Windows.Forms.MessageBox.Show("Please Select Command Name.","Select Error");
         else if(this.textBox_TableName.Text.Length == 0)
            if(NetTools.Tools.IsLangKorean())
               System.Windows.Forms.MessageBox.Show("사용할 테이블 이름을 입력하여야 합니다.","입력오류");
            else if(NetTools.Tools.IsLangChinese())
               System.Windows.Forms.MessageBox.Show("请输入表名。","输入错误");
            else
               System.Windows.Forms.MessageBox.Show("Please Input Table Name.","Input Error");
         else if(this.textBox_ColumnName.Text.Length == 0)
            if(NetTools.Tools.IsLangKorean())
               System.Windows.Forms.MessageBox.Show("사용할 컬럼 이름을 입력하여야 합니다.","입력오류");
            else if(NetTools.Tools.IsLangChinese())
               System.Windows.Forms.MessageBox.Show("请输入列名。","输入错误");
            else
				System.Windows.Forms.MessageBox.Show("Please Input Column Name.","Input error");
         else if(listBox_FieldNo.Items.Count <= 0)
				if(NetTools.Tools.IsLangKorean())
					System.Windows.Forms.MessageBox.Show("적어도 하나의 사용할 컬럼이름을 입력하여야 합니다.","입력오류");
				else if(NetTools.Tools.IsLangChinese())
					System.Windows.Forms.MessageBox.Show("请选择一个以上的列。","输入错误");
				else
					System.Windows.Forms.MessageBox.Show("Please Input Using Column Name. (Using Column Count >= 1)","Input Error");
         else
         {
            // The flag is set before Close so it is already true when ShowDialog returns to the
            // caller.
            bOkFlag = true;
            this.Close();
         }
      }

      /// <summary>
      /// Returns true and warns once the list holds 256 or more names, so Add and Insert stop at
      /// 256; Modify and Delete are not limited by it.
      /// </summary>
      private bool listCountIsMaxCountAndShowMessage()
      {
         if(listBox_FieldNo.Items.Count>=256)
         {
			 if(NetTools.Tools.IsLangKorean())
				System.Windows.Forms.MessageBox.Show("등록된 Column 이름 수가 256개를 초과 하였습니다.","입력오류");
			 else
				System.Windows.Forms.MessageBox.Show("Registed Column Count >= 256.","Input error");
            return(true);
         }
         else
            return(false);
      }

      private void button_FieldAdd_Click(object sender, System.EventArgs e)
      {
         edit_DBMultiColumnRowColumnInputDlg			coDmtColumnInputDlg;

         if(listCountIsMaxCountAndShowMessage())
            return;

         coDmtColumnInputDlg = new edit_DBMultiColumnRowColumnInputDlg();
         coDmtColumnInputDlg.ShowDialog();

         // The child dialog's bOkFlag decides whether its name is kept; duplicates are not checked
         // and the text is added exactly as typed.
         if (coDmtColumnInputDlg.bOkFlag == true)
         {
            listBox_FieldNo.Items.Add(coDmtColumnInputDlg.textBox_ColumnName.Text);
         }
         coDmtColumnInputDlg.Dispose();
      }

      private void button_FieldInsert_Click(object sender, System.EventArgs e)
      {
         edit_DBMultiColumnRowColumnInputDlg			coDmtColumnInputDlg;

         if(listCountIsMaxCountAndShowMessage())
            return;

         coDmtColumnInputDlg = new edit_DBMultiColumnRowColumnInputDlg();
         coDmtColumnInputDlg.ShowDialog();

         if (coDmtColumnInputDlg.bOkFlag == true)
         {
            // The new name goes before the selected item, pushing it down: with [A, B, C] and B
            // selected, the result is [A, new, B, C]. With no selection it is appended.
            if( (listBox_FieldNo.Items.Count>0) && (listBox_FieldNo.SelectedItem != null) )
               listBox_FieldNo.Items.Insert(listBox_FieldNo.SelectedIndex, coDmtColumnInputDlg.textBox_ColumnName.Text);
            else
               listBox_FieldNo.Items.Add(coDmtColumnInputDlg.textBox_ColumnName.Text);

         }
         coDmtColumnInputDlg.Dispose();
      }

      private void callModifyFunc()
      {
         edit_DBMultiColumnRowColumnInputDlg			coDmtColumnInputDlg;

        // Shared by the Modify button and a double-click on the list. It needs a non-empty list
        // and a selected item, and otherwise only shows a message.
        if(listBox_FieldNo.Items.Count <= 0)
			if(NetTools.Tools.IsLangKorean())
				System.Windows.Forms.MessageBox.Show("입력된 Column 이름이 하나도 없습니다.","선택오류");
			else
				System.Windows.Forms.MessageBox.Show("Column Name does not Exist.","Select Error");
		else if(listBox_FieldNo.SelectedItem == null)
			if(NetTools.Tools.IsLangKorean())
				System.Windows.Forms.MessageBox.Show("선택된 Column 이름이 없습니다.","선택오류");
			else
				System.Windows.Forms.MessageBox.Show("Selected Column Name does not Exist.","Select error");
         else
         {
            // The index is saved before the child dialog opens so the edited name goes back into
            // the same slot.
            int   nItemIndex = listBox_FieldNo.SelectedIndex;

            coDmtColumnInputDlg = new edit_DBMultiColumnRowColumnInputDlg();
            // The child dialog opens pre-filled with the current name, and a cancelled edit leaves
            // the entry unchanged.
            coDmtColumnInputDlg.textBox_ColumnName.Text = listBox_FieldNo.Items[nItemIndex].ToString();
            coDmtColumnInputDlg.ShowDialog();

            if (coDmtColumnInputDlg.bOkFlag == true)
            {
               listBox_FieldNo.Items[nItemIndex] = coDmtColumnInputDlg.textBox_ColumnName.Text;
            }
            coDmtColumnInputDlg.Dispose();
         }
      }

      private void button_Modify_Click(object sender, System.EventArgs e)
      {
         callModifyFunc();
      }

      private void button_FieldDelete_Click(object sender, System.EventArgs e)
      {

		  if(listBox_FieldNo.Items.Count <= 0)
			if(NetTools.Tools.IsLangKorean())
				System.Windows.Forms.MessageBox.Show("입력된 Column 이름이 하나도 없습니다.","선택오류");
			else
				System.Windows.Forms.MessageBox.Show("Column Name does not Exist.","Select Error");
		  else if(listBox_FieldNo.SelectedItem == null)
			if(NetTools.Tools.IsLangKorean())
				System.Windows.Forms.MessageBox.Show("선택된 Column 이름이 없습니다.","선택오류");
			else
				System.Windows.Forms.MessageBox.Show("Selected Column Name does not Exist.","Select error");
		  else
         {
            // Removes the selected name with no confirmation. Deleting the last entry leaves the
            // list empty, which OK then rejects, since Load adds the default only once.
            int   nItemIndex = listBox_FieldNo.SelectedIndex;
            listBox_FieldNo.Items.RemoveAt(nItemIndex);
         }
      }

      /// <summary>
      /// A double-click edits the selected name exactly as the Modify button does.
      /// </summary>
      private void listBox_FieldNo_DoubleClick(object sender, System.EventArgs e)
      {
         callModifyFunc();
      }
	}
}
