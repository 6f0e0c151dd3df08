/*
 * A modal dialog in which the user picks one of six mutually exclusive radio-button options and,
 * for one of them, a number from numericUpDown_addItemNo. The choice passes to and from the caller
 * through the public field nSelectedPos, which the caller must set before showing the form. On
 * Load that value checks the matching button. OK writes the checked button back as a code and
 * closes with DialogResult.OK.
 */
namespace ExcelReportData
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class edit_OnOffListFieldNoDlg : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button_CANCEL;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Public so the caller can read the chosen number; its range is 0 to 255.
		/// </summary>
		public System.Windows.Forms.NumericUpDown numericUpDown_addItemNo; 
		private System.Windows.Forms.RadioButton radioButton_addSaveItem;
		private System.Windows.Forms.RadioButton radioButton_operationTime; 
		private System.Windows.Forms.RadioButton radioButton_endTime;
		private System.Windows.Forms.RadioButton radioButton_startTime;
		private System.Windows.Forms.RadioButton radioButton_tag; 


		/// <summary>
		/// Follows the checked state of radioButton_addSaveItem; EnableDisableItem reads it to
		/// enable or disable the numeric box.
		/// </summary>
		public bool bAddItemCheck ;

		private System.Windows.Forms.RadioButton radioButton_No;
		/// <summary>
		/// Codes: 1 start time, 2 end time, 3 operation time, 4 add-save item, 5 No; any other
		/// value selects tag.
		/// </summary>
		public int nSelectedPos;



		private System.ComponentModel.Container components = null;

		public edit_OnOffListFieldNoDlg()
		{
			InitializeComponent();
		}




		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}




		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(edit_OnOffListFieldNoDlg));
			this.button_CANCEL = new System.Windows.Forms.Button();
			this.button_OK = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButton_No = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.numericUpDown_addItemNo = new System.Windows.Forms.NumericUpDown();
			this.radioButton_addSaveItem = new System.Windows.Forms.RadioButton();
			this.radioButton_operationTime = new System.Windows.Forms.RadioButton();
			this.radioButton_endTime = new System.Windows.Forms.RadioButton();
			this.radioButton_startTime = new System.Windows.Forms.RadioButton();
			this.radioButton_tag = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_addItemNo)).BeginInit();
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
			this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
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
			this.groupBox1.Controls.Add(this.radioButton_No);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.numericUpDown_addItemNo);
			this.groupBox1.Controls.Add(this.radioButton_addSaveItem);
			this.groupBox1.Controls.Add(this.radioButton_operationTime);
			this.groupBox1.Controls.Add(this.radioButton_endTime);
			this.groupBox1.Controls.Add(this.radioButton_startTime);
			this.groupBox1.Controls.Add(this.radioButton_tag);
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
			// radioButton_No
			// 
			this.radioButton_No.AccessibleDescription = resources.GetString("radioButton_No.AccessibleDescription");
			this.radioButton_No.AccessibleName = resources.GetString("radioButton_No.AccessibleName");
			this.radioButton_No.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton_No.Anchor")));
			this.radioButton_No.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton_No.Appearance")));
			this.radioButton_No.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton_No.BackgroundImage")));
			this.radioButton_No.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_No.CheckAlign")));
			this.radioButton_No.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton_No.Dock")));
			this.radioButton_No.Enabled = ((bool)(resources.GetObject("radioButton_No.Enabled")));
			this.radioButton_No.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton_No.FlatStyle")));
			this.radioButton_No.Font = ((System.Drawing.Font)(resources.GetObject("radioButton_No.Font")));
			this.radioButton_No.Image = ((System.Drawing.Image)(resources.GetObject("radioButton_No.Image")));
			this.radioButton_No.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_No.ImageAlign")));
			this.radioButton_No.ImageIndex = ((int)(resources.GetObject("radioButton_No.ImageIndex")));
			this.radioButton_No.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton_No.ImeMode")));
			this.radioButton_No.Location = ((System.Drawing.Point)(resources.GetObject("radioButton_No.Location")));
			this.radioButton_No.Name = "radioButton_No";
			this.radioButton_No.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton_No.RightToLeft")));
			this.radioButton_No.Size = ((System.Drawing.Size)(resources.GetObject("radioButton_No.Size")));
			this.radioButton_No.TabIndex = ((int)(resources.GetObject("radioButton_No.TabIndex")));
			this.radioButton_No.Text = resources.GetString("radioButton_No.Text");
			this.radioButton_No.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_No.TextAlign")));
			this.radioButton_No.Visible = ((bool)(resources.GetObject("radioButton_No.Visible")));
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
			// numericUpDown_addItemNo
			// 
			this.numericUpDown_addItemNo.AccessibleDescription = resources.GetString("numericUpDown_addItemNo.AccessibleDescription");
			this.numericUpDown_addItemNo.AccessibleName = resources.GetString("numericUpDown_addItemNo.AccessibleName");
			this.numericUpDown_addItemNo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numericUpDown_addItemNo.Anchor")));
			this.numericUpDown_addItemNo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numericUpDown_addItemNo.Dock")));
			this.numericUpDown_addItemNo.Enabled = ((bool)(resources.GetObject("numericUpDown_addItemNo.Enabled")));
			this.numericUpDown_addItemNo.Font = ((System.Drawing.Font)(resources.GetObject("numericUpDown_addItemNo.Font")));
			this.numericUpDown_addItemNo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numericUpDown_addItemNo.ImeMode")));
			this.numericUpDown_addItemNo.Location = ((System.Drawing.Point)(resources.GetObject("numericUpDown_addItemNo.Location")));
			this.numericUpDown_addItemNo.Maximum = new decimal(new int[] {
																			 255,
																			 0,
																			 0,
																			 0});
			this.numericUpDown_addItemNo.Name = "numericUpDown_addItemNo";
			this.numericUpDown_addItemNo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numericUpDown_addItemNo.RightToLeft")));
			this.numericUpDown_addItemNo.Size = ((System.Drawing.Size)(resources.GetObject("numericUpDown_addItemNo.Size")));
			this.numericUpDown_addItemNo.TabIndex = ((int)(resources.GetObject("numericUpDown_addItemNo.TabIndex")));
			this.numericUpDown_addItemNo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("numericUpDown_addItemNo.TextAlign")));
			this.numericUpDown_addItemNo.ThousandsSeparator = ((bool)(resources.GetObject("numericUpDown_addItemNo.ThousandsSeparator")));
			this.numericUpDown_addItemNo.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("numericUpDown_addItemNo.UpDownAlign")));
			this.numericUpDown_addItemNo.Visible = ((bool)(resources.GetObject("numericUpDown_addItemNo.Visible")));
			// 
			// radioButton_addSaveItem
			// 
			this.radioButton_addSaveItem.AccessibleDescription = resources.GetString("radioButton_addSaveItem.AccessibleDescription");
			this.radioButton_addSaveItem.AccessibleName = resources.GetString("radioButton_addSaveItem.AccessibleName");
			this.radioButton_addSaveItem.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton_addSaveItem.Anchor")));
			this.radioButton_addSaveItem.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton_addSaveItem.Appearance")));
			this.radioButton_addSaveItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton_addSaveItem.BackgroundImage")));
			this.radioButton_addSaveItem.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_addSaveItem.CheckAlign")));
			this.radioButton_addSaveItem.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton_addSaveItem.Dock")));
			this.radioButton_addSaveItem.Enabled = ((bool)(resources.GetObject("radioButton_addSaveItem.Enabled")));
			this.radioButton_addSaveItem.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton_addSaveItem.FlatStyle")));
			this.radioButton_addSaveItem.Font = ((System.Drawing.Font)(resources.GetObject("radioButton_addSaveItem.Font")));
			this.radioButton_addSaveItem.Image = ((System.Drawing.Image)(resources.GetObject("radioButton_addSaveItem.Image")));
			this.radioButton_addSaveItem.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_addSaveItem.ImageAlign")));
			this.radioButton_addSaveItem.ImageIndex = ((int)(resources.GetObject("radioButton_addSaveItem.ImageIndex")));
			this.radioButton_addSaveItem.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton_addSaveItem.ImeMode")));
			this.radioButton_addSaveItem.Location = ((System.Drawing.Point)(resources.GetObject("radioButton_addSaveItem.Location")));
			this.radioButton_addSaveItem.Name = "radioButton_addSaveItem";
			this.radioButton_addSaveItem.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton_addSaveItem.RightToLeft")));
			this.radioButton_addSaveItem.Size = ((System.Drawing.Size)(resources.GetObject("radioButton_addSaveItem.Size")));
			this.radioButton_addSaveItem.TabIndex = ((int)(resources.GetObject("radioButton_addSaveItem.TabIndex")));
			this.radioButton_addSaveItem.Text = resources.GetString("radioButton_addSaveItem.Text");
			this.radioButton_addSaveItem.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_addSaveItem.TextAlign")));
			this.radioButton_addSaveItem.Visible = ((bool)(resources.GetObject("radioButton_addSaveItem.Visible")));
			this.radioButton_addSaveItem.CheckedChanged += new System.EventHandler(this.radioButton_addSaveItem_CheckedChanged);
			// 
			// radioButton_operationTime
			// 
			this.radioButton_operationTime.AccessibleDescription = resources.GetString("radioButton_operationTime.AccessibleDescription");
			this.radioButton_operationTime.AccessibleName = resources.GetString("radioButton_operationTime.AccessibleName");
			this.radioButton_operationTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton_operationTime.Anchor")));
			this.radioButton_operationTime.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton_operationTime.Appearance")));
			this.radioButton_operationTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton_operationTime.BackgroundImage")));
			this.radioButton_operationTime.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_operationTime.CheckAlign")));
			this.radioButton_operationTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton_operationTime.Dock")));
			this.radioButton_operationTime.Enabled = ((bool)(resources.GetObject("radioButton_operationTime.Enabled")));
			this.radioButton_operationTime.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton_operationTime.FlatStyle")));
			this.radioButton_operationTime.Font = ((System.Drawing.Font)(resources.GetObject("radioButton_operationTime.Font")));
			this.radioButton_operationTime.Image = ((System.Drawing.Image)(resources.GetObject("radioButton_operationTime.Image")));
			this.radioButton_operationTime.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_operationTime.ImageAlign")));
			this.radioButton_operationTime.ImageIndex = ((int)(resources.GetObject("radioButton_operationTime.ImageIndex")));
			this.radioButton_operationTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton_operationTime.ImeMode")));
			this.radioButton_operationTime.Location = ((System.Drawing.Point)(resources.GetObject("radioButton_operationTime.Location")));
			this.radioButton_operationTime.Name = "radioButton_operationTime";
			this.radioButton_operationTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton_operationTime.RightToLeft")));
			this.radioButton_operationTime.Size = ((System.Drawing.Size)(resources.GetObject("radioButton_operationTime.Size")));
			this.radioButton_operationTime.TabIndex = ((int)(resources.GetObject("radioButton_operationTime.TabIndex")));
			this.radioButton_operationTime.Text = resources.GetString("radioButton_operationTime.Text");
			this.radioButton_operationTime.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_operationTime.TextAlign")));
			this.radioButton_operationTime.Visible = ((bool)(resources.GetObject("radioButton_operationTime.Visible")));
			// 
			// radioButton_endTime
			// 
			this.radioButton_endTime.AccessibleDescription = resources.GetString("radioButton_endTime.AccessibleDescription");
			this.radioButton_endTime.AccessibleName = resources.GetString("radioButton_endTime.AccessibleName");
			this.radioButton_endTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton_endTime.Anchor")));
			this.radioButton_endTime.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton_endTime.Appearance")));
			this.radioButton_endTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton_endTime.BackgroundImage")));
			this.radioButton_endTime.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_endTime.CheckAlign")));
			this.radioButton_endTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton_endTime.Dock")));
			this.radioButton_endTime.Enabled = ((bool)(resources.GetObject("radioButton_endTime.Enabled")));
			this.radioButton_endTime.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton_endTime.FlatStyle")));
			this.radioButton_endTime.Font = ((System.Drawing.Font)(resources.GetObject("radioButton_endTime.Font")));
			this.radioButton_endTime.Image = ((System.Drawing.Image)(resources.GetObject("radioButton_endTime.Image")));
			this.radioButton_endTime.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_endTime.ImageAlign")));
			this.radioButton_endTime.ImageIndex = ((int)(resources.GetObject("radioButton_endTime.ImageIndex")));
			this.radioButton_endTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton_endTime.ImeMode")));
			this.radioButton_endTime.Location = ((System.Drawing.Point)(resources.GetObject("radioButton_endTime.Location")));
			this.radioButton_endTime.Name = "radioButton_endTime";
			this.radioButton_endTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton_endTime.RightToLeft")));
			this.radioButton_endTime.Size = ((System.Drawing.Size)(resources.GetObject("radioButton_endTime.Size")));
			this.radioButton_endTime.TabIndex = ((int)(resources.GetObject("radioButton_endTime.TabIndex")));
			this.radioButton_endTime.Text = resources.GetString("radioButton_endTime.Text");
			this.radioButton_endTime.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_endTime.TextAlign")));
			this.radioButton_endTime.Visible = ((bool)(resources.GetObject("radioButton_endTime.Visible")));
			// 
			// radioButton_startTime
			// 
			this.radioButton_startTime.AccessibleDescription = resources.GetString("radioButton_startTime.AccessibleDescription");
			this.radioButton_startTime.AccessibleName = resources.GetString("radioButton_startTime.AccessibleName");
			this.radioButton_startTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton_startTime.Anchor")));
			this.radioButton_startTime.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton_startTime.Appearance")));
			this.radioButton_startTime.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton_startTime.BackgroundImage")));
			this.radioButton_startTime.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_startTime.CheckAlign")));
			this.radioButton_startTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton_startTime.Dock")));
			this.radioButton_startTime.Enabled = ((bool)(resources.GetObject("radioButton_startTime.Enabled")));
			this.radioButton_startTime.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton_startTime.FlatStyle")));
			this.radioButton_startTime.Font = ((System.Drawing.Font)(resources.GetObject("radioButton_startTime.Font")));
			this.radioButton_startTime.Image = ((System.Drawing.Image)(resources.GetObject("radioButton_startTime.Image")));
			this.radioButton_startTime.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_startTime.ImageAlign")));
			this.radioButton_startTime.ImageIndex = ((int)(resources.GetObject("radioButton_startTime.ImageIndex")));
			this.radioButton_startTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton_startTime.ImeMode")));
			this.radioButton_startTime.Location = ((System.Drawing.Point)(resources.GetObject("radioButton_startTime.Location")));
			this.radioButton_startTime.Name = "radioButton_startTime";
			this.radioButton_startTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton_startTime.RightToLeft")));
			this.radioButton_startTime.Size = ((System.Drawing.Size)(resources.GetObject("radioButton_startTime.Size")));
			this.radioButton_startTime.TabIndex = ((int)(resources.GetObject("radioButton_startTime.TabIndex")));
			this.radioButton_startTime.Text = resources.GetString("radioButton_startTime.Text");
			this.radioButton_startTime.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_startTime.TextAlign")));
			this.radioButton_startTime.Visible = ((bool)(resources.GetObject("radioButton_startTime.Visible")));
			// 
			// radioButton_tag
			// 
			this.radioButton_tag.AccessibleDescription = resources.GetString("radioButton_tag.AccessibleDescription");
			this.radioButton_tag.AccessibleName = resources.GetString("radioButton_tag.AccessibleName");
			this.radioButton_tag.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton_tag.Anchor")));
			this.radioButton_tag.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton_tag.Appearance")));
			this.radioButton_tag.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton_tag.BackgroundImage")));
			this.radioButton_tag.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_tag.CheckAlign")));
			this.radioButton_tag.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton_tag.Dock")));
			this.radioButton_tag.Enabled = ((bool)(resources.GetObject("radioButton_tag.Enabled")));
			this.radioButton_tag.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton_tag.FlatStyle")));
			this.radioButton_tag.Font = ((System.Drawing.Font)(resources.GetObject("radioButton_tag.Font")));
			this.radioButton_tag.Image = ((System.Drawing.Image)(resources.GetObject("radioButton_tag.Image")));
			this.radioButton_tag.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_tag.ImageAlign")));
			this.radioButton_tag.ImageIndex = ((int)(resources.GetObject("radioButton_tag.ImageIndex")));
			this.radioButton_tag.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton_tag.ImeMode")));
			this.radioButton_tag.Location = ((System.Drawing.Point)(resources.GetObject("radioButton_tag.Location")));
			this.radioButton_tag.Name = "radioButton_tag";
			this.radioButton_tag.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton_tag.RightToLeft")));
			this.radioButton_tag.Size = ((System.Drawing.Size)(resources.GetObject("radioButton_tag.Size")));
			this.radioButton_tag.TabIndex = ((int)(resources.GetObject("radioButton_tag.TabIndex")));
			this.radioButton_tag.Text = resources.GetString("radioButton_tag.Text");
			this.radioButton_tag.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton_tag.TextAlign")));
			this.radioButton_tag.Visible = ((bool)(resources.GetObject("radioButton_tag.Visible")));
			// 
			// edit_OnOffListFieldNoDlg
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.button_CANCEL);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.groupBox1);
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
			this.Name = "edit_OnOffListFieldNoDlg";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Load += new System.EventHandler(this.edit_OnOffListFieldNoDlg_Load);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown_addItemNo)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion




		/// <summary>
		/// 開始/終了/稼働時間/保存ファイル名 の排他処理
		/// </summary>
		private void setSelectPos()
		{
			// For example, a value of 7 or -1 falls through to tag, and OK then stores it as 0.
			if (nSelectedPos == 1)
			{
				radioButton_startTime.Checked = true;
			}
			else if (nSelectedPos == 2)
			{
				radioButton_endTime.Checked = true;
			}
			else if (nSelectedPos == 3)
			{
				radioButton_operationTime.Checked = true;
			}
			else if (nSelectedPos == 4)
			{
				radioButton_addSaveItem.Checked = true;
			}
			else if (nSelectedPos == 5)
			{
				radioButton_No.Checked = true;
			}
			else
			{
				radioButton_tag.Checked = true;
			}

			return;
		}





		/// <summary>
		///  enable/disableを切り替える
		/// </summary>

		private void EnableDisableItem()
		{
			if (bAddItemCheck)
			{
				numericUpDown_addItemNo.Enabled = true;
			}
			else
			{
				numericUpDown_addItemNo.Enabled = false;
			}
			return;
		}

		/// <summary>
		/// 優先保存ファイル用エリアを使用する/使用しないの切り替え処理
		/// </summary>

		private void radioButton_addSaveItem_CheckedChanged(object sender, System.EventArgs e)
		{
			// This also fires on uncheck, so choosing any other button disables the numeric box.
			bAddItemCheck = radioButton_addSaveItem.Checked;
			EnableDisableItem();
		}




		private void edit_OnOffListFieldNoDlg_Load(object sender, System.EventArgs e)
		{
			// 優先ファイル使用状態を退避
			bAddItemCheck = radioButton_addSaveItem.Checked;
			// setSelectPos may raise CheckedChanged and refresh the flag; EnableDisableItem still
			// runs for the case where no change event fires.
			setSelectPos();
			EnableDisableItem();
		}




		private void button_OK_Click(object sender, System.EventArgs e)
		{
			// Cancel skips this handler, so nSelectedPos keeps the value it had on entry.
			if (radioButton_startTime.Checked) nSelectedPos = 1;
			else if (radioButton_endTime.Checked) nSelectedPos = 2;
			else if (radioButton_operationTime.Checked) nSelectedPos = 3;
			else if (radioButton_addSaveItem.Checked) nSelectedPos = 4;
			else if (radioButton_No.Checked) nSelectedPos = 5;
			else nSelectedPos = 0;	// tag固定
		}




	}
}
