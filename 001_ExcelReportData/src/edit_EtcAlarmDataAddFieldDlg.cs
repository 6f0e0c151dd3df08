/*
 * Lets the user pick one of six alarm columns with radio buttons and returns its index. The caller
 * sets nColumnPos before the form loads, and Load checks the matching button. The OK click maps
 * the checked button back to an index from 0 to 5, sets bOkFlag and closes. Cancel closes the form
 * without setting the flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NetTools;

namespace ExcelReportData
{
	public class edit_EtcAlarmDataAddFieldDlg : Form
	{
		private GroupBox groupBox1;

		private Button button_CANCEL;

		private Button button_OK;

		/// <summary>
		/// Becomes true only after a successful OK click, so callers should read nColumnPos only
		/// then.
		/// </summary>
		public bool bOkFlag = false;

		private RadioButton radioButton_OrderNo;

		private RadioButton radioButton_Priority;

		private RadioButton radioButton_Content;

		private RadioButton radioButton_Description;

		private RadioButton radioButton_tagName;

		private RadioButton radioButton_DateTime;

		/// <summary>
		/// Column indices run 0 to 5 in this order: DateTime, tagName, Description, Content,
		/// Priority, OrderNo.
		/// </summary>
		public int nColumnPos;

		private Container components = null;

		public edit_EtcAlarmDataAddFieldDlg()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(edit_EtcAlarmDataAddFieldDlg));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButton_OrderNo = new System.Windows.Forms.RadioButton();
			this.radioButton_Priority = new System.Windows.Forms.RadioButton();
			this.radioButton_Content = new System.Windows.Forms.RadioButton();
			this.radioButton_Description = new System.Windows.Forms.RadioButton();
			this.radioButton_tagName = new System.Windows.Forms.RadioButton();
			this.radioButton_DateTime = new System.Windows.Forms.RadioButton();
			this.button_CANCEL = new System.Windows.Forms.Button();
			this.button_OK = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.groupBox1.AccessibleDescription = (string)resources.GetObject("groupBox1.AccessibleDescription");
			this.groupBox1.AccessibleName = (string)resources.GetObject("groupBox1.AccessibleName");
			this.groupBox1.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("groupBox1.Anchor");
			this.groupBox1.BackgroundImage = (Image)resources.GetObject("groupBox1.BackgroundImage");
			this.groupBox1.Controls.Add(this.radioButton_OrderNo);
			this.groupBox1.Controls.Add(this.radioButton_Priority);
			this.groupBox1.Controls.Add(this.radioButton_Content);
			this.groupBox1.Controls.Add(this.radioButton_Description);
			this.groupBox1.Controls.Add(this.radioButton_tagName);
			this.groupBox1.Controls.Add(this.radioButton_DateTime);
			this.groupBox1.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("groupBox1.Dock");
			this.groupBox1.Enabled = (bool)resources.GetObject("groupBox1.Enabled");
			this.groupBox1.Font = (Font)resources.GetObject("groupBox1.Font");
			this.groupBox1.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("groupBox1.ImeMode");
			this.groupBox1.Location = (Point)resources.GetObject("groupBox1.Location");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("groupBox1.RightToLeft");
			this.groupBox1.Size = (Size)resources.GetObject("groupBox1.Size");
			this.groupBox1.TabIndex = (int)resources.GetObject("groupBox1.TabIndex");
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = resources.GetString("groupBox1.Text");
			this.groupBox1.Visible = (bool)resources.GetObject("groupBox1.Visible");
			this.radioButton_OrderNo.AccessibleDescription = (string)resources.GetObject("radioButton_OrderNo.AccessibleDescription");
			this.radioButton_OrderNo.AccessibleName = (string)resources.GetObject("radioButton_OrderNo.AccessibleName");
			this.radioButton_OrderNo.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("radioButton_OrderNo.Anchor");
			this.radioButton_OrderNo.Appearance = (System.Windows.Forms.Appearance)resources.GetObject("radioButton_OrderNo.Appearance");
			this.radioButton_OrderNo.BackgroundImage = (Image)resources.GetObject("radioButton_OrderNo.BackgroundImage");
			this.radioButton_OrderNo.CheckAlign = (System.Drawing.ContentAlignment)resources.GetObject("radioButton_OrderNo.CheckAlign");
			this.radioButton_OrderNo.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("radioButton_OrderNo.Dock");
			this.radioButton_OrderNo.Enabled = (bool)resources.GetObject("radioButton_OrderNo.Enabled");
			this.radioButton_OrderNo.FlatStyle = (System.Windows.Forms.FlatStyle)resources.GetObject("radioButton_OrderNo.FlatStyle");
			this.radioButton_OrderNo.Font = (Font)resources.GetObject("radioButton_OrderNo.Font");
			this.radioButton_OrderNo.Image = (Image)resources.GetObject("radioButton_OrderNo.Image");
			this.radioButton_OrderNo.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("radioButton_OrderNo.ImageAlign");
			this.radioButton_OrderNo.ImageIndex = (int)resources.GetObject("radioButton_OrderNo.ImageIndex");
			this.radioButton_OrderNo.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("radioButton_OrderNo.ImeMode");
			this.radioButton_OrderNo.Location = (Point)resources.GetObject("radioButton_OrderNo.Location");
			this.radioButton_OrderNo.Name = "radioButton_OrderNo";
			this.radioButton_OrderNo.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("radioButton_OrderNo.RightToLeft");
			this.radioButton_OrderNo.Size = (Size)resources.GetObject("radioButton_OrderNo.Size");
			this.radioButton_OrderNo.TabIndex = (int)resources.GetObject("radioButton_OrderNo.TabIndex");
			this.radioButton_OrderNo.Text = resources.GetString("radioButton_OrderNo.Text");
			this.radioButton_OrderNo.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("radioButton_OrderNo.TextAlign");
			this.radioButton_OrderNo.Visible = (bool)resources.GetObject("radioButton_OrderNo.Visible");
			this.radioButton_Priority.AccessibleDescription = (string)resources.GetObject("radioButton_Priority.AccessibleDescription");
			this.radioButton_Priority.AccessibleName = (string)resources.GetObject("radioButton_Priority.AccessibleName");
			this.radioButton_Priority.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("radioButton_Priority.Anchor");
			this.radioButton_Priority.Appearance = (System.Windows.Forms.Appearance)resources.GetObject("radioButton_Priority.Appearance");
			this.radioButton_Priority.BackgroundImage = (Image)resources.GetObject("radioButton_Priority.BackgroundImage");
			this.radioButton_Priority.CheckAlign = (System.Drawing.ContentAlignment)resources.GetObject("radioButton_Priority.CheckAlign");
			this.radioButton_Priority.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("radioButton_Priority.Dock");
			this.radioButton_Priority.Enabled = (bool)resources.GetObject("radioButton_Priority.Enabled");
			this.radioButton_Priority.FlatStyle = (System.Windows.Forms.FlatStyle)resources.GetObject("radioButton_Priority.FlatStyle");
			this.radioButton_Priority.Font = (Font)resources.GetObject("radioButton_Priority.Font");
			this.radioButton_Priority.Image = (Image)resources.GetObject("radioButton_Priority.Image");
			this.radioButton_Priority.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("radioButton_Priority.ImageAlign");
			this.radioButton_Priority.ImageIndex = (int)resources.GetObject("radioButton_Priority.ImageIndex");
			this.radioButton_Priority.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("radioButton_Priority.ImeMode");
			this.radioButton_Priority.Location = (Point)resources.GetObject("radioButton_Priority.Location");
			this.radioButton_Priority.Name = "radioButton_Priority";
			this.radioButton_Priority.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("radioButton_Priority.RightToLeft");
			this.radioButton_Priority.Size = (Size)resources.GetObject("radioButton_Priority.Size");
			this.radioButton_Priority.TabIndex = (int)resources.GetObject("radioButton_Priority.TabIndex");
			this.radioButton_Priority.Text = resources.GetString("radioButton_Priority.Text");
			this.radioButton_Priority.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("radioButton_Priority.TextAlign");
			this.radioButton_Priority.Visible = (bool)resources.GetObject("radioButton_Priority.Visible");
			this.radioButton_Content.AccessibleDescription = (string)resources.GetObject("radioButton_Content.AccessibleDescription");
			this.radioButton_Content.AccessibleName = (string)resources.GetObject("radioButton_Content.AccessibleName");
			this.radioButton_Content.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("radioButton_Content.Anchor");
			this.radioButton_Content.Appearance = (System.Windows.Forms.Appearance)resources.GetObject("radioButton_Content.Appearance");
			this.radioButton_Content.BackgroundImage = (Image)resources.GetObject("radioButton_Content.BackgroundImage");
			this.radioButton_Content.CheckAlign = (System.Drawing.ContentAlignment)resources.GetObject("radioButton_Content.CheckAlign");
			this.radioButton_Content.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("radioButton_Content.Dock");
			this.radioButton_Content.Enabled = (bool)resources.GetObject("radioButton_Content.Enabled");
			this.radioButton_Content.FlatStyle = (System.Windows.Forms.FlatStyle)resources.GetObject("radioButton_Content.FlatStyle");
			this.radioButton_Content.Font = (Font)resources.GetObject("radioButton_Content.Font");
			this.radioButton_Content.Image = (Image)resources.GetObject("radioButton_Content.Image");
			this.radioButton_Content.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("radioButton_Content.ImageAlign");
			this.radioButton_Content.ImageIndex = (int)resources.GetObject("radioButton_Content.ImageIndex");
			this.radioButton_Content.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("radioButton_Content.ImeMode");
			this.radioButton_Content.Location = (Point)resources.GetObject("radioButton_Content.Location");
			this.radioButton_Content.Name = "radioButton_Content";
			this.radioButton_Content.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("radioButton_Content.RightToLeft");
			this.radioButton_Content.Size = (Size)resources.GetObject("radioButton_Content.Size");
			this.radioButton_Content.TabIndex = (int)resources.GetObject("radioButton_Content.TabIndex");
			this.radioButton_Content.Text = resources.GetString("radioButton_Content.Text");
			this.radioButton_Content.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("radioButton_Content.TextAlign");
			this.radioButton_Content.Visible = (bool)resources.GetObject("radioButton_Content.Visible");
			this.radioButton_Description.AccessibleDescription = (string)resources.GetObject("radioButton_Description.AccessibleDescription");
			this.radioButton_Description.AccessibleName = (string)resources.GetObject("radioButton_Description.AccessibleName");
			this.radioButton_Description.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("radioButton_Description.Anchor");
			this.radioButton_Description.Appearance = (System.Windows.Forms.Appearance)resources.GetObject("radioButton_Description.Appearance");
			this.radioButton_Description.BackgroundImage = (Image)resources.GetObject("radioButton_Description.BackgroundImage");
			this.radioButton_Description.CheckAlign = (System.Drawing.ContentAlignment)resources.GetObject("radioButton_Description.CheckAlign");
			this.radioButton_Description.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("radioButton_Description.Dock");
			this.radioButton_Description.Enabled = (bool)resources.GetObject("radioButton_Description.Enabled");
			this.radioButton_Description.FlatStyle = (System.Windows.Forms.FlatStyle)resources.GetObject("radioButton_Description.FlatStyle");
			this.radioButton_Description.Font = (Font)resources.GetObject("radioButton_Description.Font");
			this.radioButton_Description.Image = (Image)resources.GetObject("radioButton_Description.Image");
			this.radioButton_Description.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("radioButton_Description.ImageAlign");
			this.radioButton_Description.ImageIndex = (int)resources.GetObject("radioButton_Description.ImageIndex");
			this.radioButton_Description.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("radioButton_Description.ImeMode");
			this.radioButton_Description.Location = (Point)resources.GetObject("radioButton_Description.Location");
			this.radioButton_Description.Name = "radioButton_Description";
			this.radioButton_Description.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("radioButton_Description.RightToLeft");
			this.radioButton_Description.Size = (Size)resources.GetObject("radioButton_Description.Size");
			this.radioButton_Description.TabIndex = (int)resources.GetObject("radioButton_Description.TabIndex");
			this.radioButton_Description.Text = resources.GetString("radioButton_Description.Text");
			this.radioButton_Description.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("radioButton_Description.TextAlign");
			this.radioButton_Description.Visible = (bool)resources.GetObject("radioButton_Description.Visible");
			this.radioButton_tagName.AccessibleDescription = (string)resources.GetObject("radioButton_tagName.AccessibleDescription");
			this.radioButton_tagName.AccessibleName = (string)resources.GetObject("radioButton_tagName.AccessibleName");
			this.radioButton_tagName.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("radioButton_tagName.Anchor");
			this.radioButton_tagName.Appearance = (System.Windows.Forms.Appearance)resources.GetObject("radioButton_tagName.Appearance");
			this.radioButton_tagName.BackgroundImage = (Image)resources.GetObject("radioButton_tagName.BackgroundImage");
			this.radioButton_tagName.CheckAlign = (System.Drawing.ContentAlignment)resources.GetObject("radioButton_tagName.CheckAlign");
			this.radioButton_tagName.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("radioButton_tagName.Dock");
			this.radioButton_tagName.Enabled = (bool)resources.GetObject("radioButton_tagName.Enabled");
			this.radioButton_tagName.FlatStyle = (System.Windows.Forms.FlatStyle)resources.GetObject("radioButton_tagName.FlatStyle");
			this.radioButton_tagName.Font = (Font)resources.GetObject("radioButton_tagName.Font");
			this.radioButton_tagName.Image = (Image)resources.GetObject("radioButton_tagName.Image");
			this.radioButton_tagName.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("radioButton_tagName.ImageAlign");
			this.radioButton_tagName.ImageIndex = (int)resources.GetObject("radioButton_tagName.ImageIndex");
			this.radioButton_tagName.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("radioButton_tagName.ImeMode");
			this.radioButton_tagName.Location = (Point)resources.GetObject("radioButton_tagName.Location");
			this.radioButton_tagName.Name = "radioButton_tagName";
			this.radioButton_tagName.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("radioButton_tagName.RightToLeft");
			this.radioButton_tagName.Size = (Size)resources.GetObject("radioButton_tagName.Size");
			this.radioButton_tagName.TabIndex = (int)resources.GetObject("radioButton_tagName.TabIndex");
			this.radioButton_tagName.Text = resources.GetString("radioButton_tagName.Text");
			this.radioButton_tagName.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("radioButton_tagName.TextAlign");
			this.radioButton_tagName.Visible = (bool)resources.GetObject("radioButton_tagName.Visible");
			this.radioButton_DateTime.AccessibleDescription = (string)resources.GetObject("radioButton_DateTime.AccessibleDescription");
			this.radioButton_DateTime.AccessibleName = (string)resources.GetObject("radioButton_DateTime.AccessibleName");
			this.radioButton_DateTime.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("radioButton_DateTime.Anchor");
			this.radioButton_DateTime.Appearance = (System.Windows.Forms.Appearance)resources.GetObject("radioButton_DateTime.Appearance");
			this.radioButton_DateTime.BackgroundImage = (Image)resources.GetObject("radioButton_DateTime.BackgroundImage");
			this.radioButton_DateTime.CheckAlign = (System.Drawing.ContentAlignment)resources.GetObject("radioButton_DateTime.CheckAlign");
			this.radioButton_DateTime.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("radioButton_DateTime.Dock");
			this.radioButton_DateTime.Enabled = (bool)resources.GetObject("radioButton_DateTime.Enabled");
			this.radioButton_DateTime.FlatStyle = (System.Windows.Forms.FlatStyle)resources.GetObject("radioButton_DateTime.FlatStyle");
			this.radioButton_DateTime.Font = (Font)resources.GetObject("radioButton_DateTime.Font");
			this.radioButton_DateTime.Image = (Image)resources.GetObject("radioButton_DateTime.Image");
			this.radioButton_DateTime.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("radioButton_DateTime.ImageAlign");
			this.radioButton_DateTime.ImageIndex = (int)resources.GetObject("radioButton_DateTime.ImageIndex");
			this.radioButton_DateTime.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("radioButton_DateTime.ImeMode");
			this.radioButton_DateTime.Location = (Point)resources.GetObject("radioButton_DateTime.Location");
			this.radioButton_DateTime.Name = "radioButton_DateTime";
			this.radioButton_DateTime.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("radioButton_DateTime.RightToLeft");
			this.radioButton_DateTime.Size = (Size)resources.GetObject("radioButton_DateTime.Size");
			this.radioButton_DateTime.TabIndex = (int)resources.GetObject("radioButton_DateTime.TabIndex");
			this.radioButton_DateTime.Text = resources.GetString("radioButton_DateTime.Text");
			this.radioButton_DateTime.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("radioButton_DateTime.TextAlign");
			this.radioButton_DateTime.Visible = (bool)resources.GetObject("radioButton_DateTime.Visible");
			this.button_CANCEL.AccessibleDescription = (string)resources.GetObject("button_CANCEL.AccessibleDescription");
			this.button_CANCEL.AccessibleName = (string)resources.GetObject("button_CANCEL.AccessibleName");
			this.button_CANCEL.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("button_CANCEL.Anchor");
			this.button_CANCEL.BackgroundImage = (Image)resources.GetObject("button_CANCEL.BackgroundImage");
			this.button_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_CANCEL.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("button_CANCEL.Dock");
			this.button_CANCEL.Enabled = (bool)resources.GetObject("button_CANCEL.Enabled");
			this.button_CANCEL.FlatStyle = (System.Windows.Forms.FlatStyle)resources.GetObject("button_CANCEL.FlatStyle");
			this.button_CANCEL.Font = (Font)resources.GetObject("button_CANCEL.Font");
			this.button_CANCEL.Image = (Image)resources.GetObject("button_CANCEL.Image");
			this.button_CANCEL.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("button_CANCEL.ImageAlign");
			this.button_CANCEL.ImageIndex = (int)resources.GetObject("button_CANCEL.ImageIndex");
			this.button_CANCEL.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("button_CANCEL.ImeMode");
			this.button_CANCEL.Location = (Point)resources.GetObject("button_CANCEL.Location");
			this.button_CANCEL.Name = "button_CANCEL";
			this.button_CANCEL.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("button_CANCEL.RightToLeft");
			this.button_CANCEL.Size = (Size)resources.GetObject("button_CANCEL.Size");
			this.button_CANCEL.TabIndex = (int)resources.GetObject("button_CANCEL.TabIndex");
			this.button_CANCEL.Text = resources.GetString("button_CANCEL.Text");
			this.button_CANCEL.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("button_CANCEL.TextAlign");
			this.button_CANCEL.Visible = (bool)resources.GetObject("button_CANCEL.Visible");
			this.button_OK.AccessibleDescription = (string)resources.GetObject("button_OK.AccessibleDescription");
			this.button_OK.AccessibleName = (string)resources.GetObject("button_OK.AccessibleName");
			this.button_OK.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("button_OK.Anchor");
			this.button_OK.BackgroundImage = (Image)resources.GetObject("button_OK.BackgroundImage");
			this.button_OK.Dock = (System.Windows.Forms.DockStyle)resources.GetObject("button_OK.Dock");
			this.button_OK.Enabled = (bool)resources.GetObject("button_OK.Enabled");
			this.button_OK.FlatStyle = (System.Windows.Forms.FlatStyle)resources.GetObject("button_OK.FlatStyle");
			this.button_OK.Font = (Font)resources.GetObject("button_OK.Font");
			this.button_OK.Image = (Image)resources.GetObject("button_OK.Image");
			this.button_OK.ImageAlign = (System.Drawing.ContentAlignment)resources.GetObject("button_OK.ImageAlign");
			this.button_OK.ImageIndex = (int)resources.GetObject("button_OK.ImageIndex");
			this.button_OK.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("button_OK.ImeMode");
			this.button_OK.Location = (Point)resources.GetObject("button_OK.Location");
			this.button_OK.Name = "button_OK";
			this.button_OK.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("button_OK.RightToLeft");
			this.button_OK.Size = (Size)resources.GetObject("button_OK.Size");
			this.button_OK.TabIndex = (int)resources.GetObject("button_OK.TabIndex");
			this.button_OK.Text = resources.GetString("button_OK.Text");
			this.button_OK.TextAlign = (System.Drawing.ContentAlignment)resources.GetObject("button_OK.TextAlign");
			this.button_OK.Visible = (bool)resources.GetObject("button_OK.Visible");
			this.button_OK.Click += new System.EventHandler(button_OK_Click);
			base.AccessibleDescription = (string)resources.GetObject("$this.AccessibleDescription");
			base.AccessibleName = (string)resources.GetObject("$this.AccessibleName");
			base.AutoScaleBaseSize = (Size)resources.GetObject("$this.AutoScaleBaseSize");
			base.AutoScroll = (bool)resources.GetObject("$this.AutoScroll");
			base.AutoScrollMargin = (Size)resources.GetObject("$this.AutoScrollMargin");
			base.AutoScrollMinSize = (Size)resources.GetObject("$this.AutoScrollMinSize");
			base.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
			base.ClientSize = (Size)resources.GetObject("$this.ClientSize");
			base.Controls.Add(this.button_CANCEL);
			base.Controls.Add(this.button_OK);
			base.Controls.Add(this.groupBox1);
			base.Enabled = (bool)resources.GetObject("$this.Enabled");
			base.Font = (Font)resources.GetObject("$this.Font");
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("$this.ImeMode");
			base.Location = (Point)resources.GetObject("$this.Location");
			base.MaximizeBox = false;
			base.MaximumSize = (Size)resources.GetObject("$this.MaximumSize");
			base.MinimizeBox = false;
			base.MinimumSize = (Size)resources.GetObject("$this.MinimumSize");
			base.Name = "edit_EtcAlarmDataAddFieldDlg";
			base.RightToLeft = (System.Windows.Forms.RightToLeft)resources.GetObject("$this.RightToLeft");
			base.StartPosition = (System.Windows.Forms.FormStartPosition)resources.GetObject("$this.StartPosition");
			base.Text = resources.GetString("$this.Text");
			base.Load += new System.EventHandler(edit_EtcAlarmDataAddFieldDlg_Load);
			this.groupBox1.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		private void button_OK_Click(object sender, EventArgs e)
		{
			if (radioButton_DateTime.Checked)
			{
				nColumnPos = 0;
			}
			else if (radioButton_tagName.Checked)
			{
				nColumnPos = 1;
			}
			else if (radioButton_Description.Checked)
			{
				nColumnPos = 2;
			}
			else if (radioButton_Content.Checked)
			{
				nColumnPos = 3;
			}
			else if (radioButton_Priority.Checked)
			{
				nColumnPos = 4;
			}
			else
			{
				// Reached only when no button is checked, so the dialog stays open after the
				// message.
				if (!radioButton_OrderNo.Checked)
				{
					if (Tools.IsLangKorean())
					{
						MessageBox.Show("표시할 경보 컬럼이름을 입력하여야 합니다.", "입력오류");
					}
					else
					{
						MessageBox.Show("Please Input Alarm Column Name.", "Input error");
					}
					return;
				}
				nColumnPos = 5;
			}
			bOkFlag = true;
			Close();
		}

		private void edit_EtcAlarmDataAddFieldDlg_Load(object sender, EventArgs e)
		{
			if (nColumnPos == 1)
			{
				radioButton_tagName.Checked = true;
			}
			else if (nColumnPos == 2)
			{
				radioButton_Description.Checked = true;
			}
			else if (nColumnPos == 3)
			{
				radioButton_Content.Checked = true;
			}
			else if (nColumnPos == 4)
			{
				radioButton_Priority.Checked = true;
			}
			else if (nColumnPos == 5)
			{
				radioButton_OrderNo.Checked = true;
			}
			else
			{
				// Handles 0 and any other value, so an index of 7 also selects DateTime.
				radioButton_DateTime.Checked = true;
			}
		}
	}
}
