/*
 * Modal dialog that asks whether to save changed data to the DB, returning DialogResult.OK or
 * Cancel from its two buttons. The constructor flag picks the question: true asks about all
 * changed data, false only about the current cell. The Load handler then replaces the resource
 * label text with Korean, Chinese or English wording.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace ExcelReportData
{
	/// <summary>
	/// write_OneDataChangeConfirmDlg에 대한 요약 설명입니다.
	/// </summary>
	public class write_OneDataChangeConfirmDlg : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button_CANCEL;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Label labelText;
		private System.ComponentModel.Container components = null;
		public bool	bTotalSave = false;
		public write_OneDataChangeConfirmDlg(bool bTotal)
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();

			// Read only in the Load handler, so setting this after the form has loaded does not
			// change the label.
			bTotalSave = bTotal;
		}

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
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

		#region Windows Form 디자이너에서 생성한 코드 
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(write_OneDataChangeConfirmDlg));
			this.button_CANCEL = new System.Windows.Forms.Button();
			this.button_OK = new System.Windows.Forms.Button();
			this.labelText = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// button_CANCEL
			// 
			this.button_CANCEL.AccessibleDescription = ((string)(resources.GetObject("button_CANCEL.AccessibleDescription")));
			this.button_CANCEL.AccessibleName = ((string)(resources.GetObject("button_CANCEL.AccessibleName")));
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
			this.button_OK.AccessibleDescription = ((string)(resources.GetObject("button_OK.AccessibleDescription")));
			this.button_OK.AccessibleName = ((string)(resources.GetObject("button_OK.AccessibleName")));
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
			// 
			// labelText
			// 
			this.labelText.AccessibleDescription = ((string)(resources.GetObject("labelText.AccessibleDescription")));
			this.labelText.AccessibleName = ((string)(resources.GetObject("labelText.AccessibleName")));
			this.labelText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelText.Anchor")));
			this.labelText.AutoSize = ((bool)(resources.GetObject("labelText.AutoSize")));
			this.labelText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelText.Dock")));
			this.labelText.Enabled = ((bool)(resources.GetObject("labelText.Enabled")));
			this.labelText.Font = ((System.Drawing.Font)(resources.GetObject("labelText.Font")));
			this.labelText.Image = ((System.Drawing.Image)(resources.GetObject("labelText.Image")));
			this.labelText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelText.ImageAlign")));
			this.labelText.ImageIndex = ((int)(resources.GetObject("labelText.ImageIndex")));
			this.labelText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelText.ImeMode")));
			this.labelText.Location = ((System.Drawing.Point)(resources.GetObject("labelText.Location")));
			this.labelText.Name = "labelText";
			this.labelText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelText.RightToLeft")));
			this.labelText.Size = ((System.Drawing.Size)(resources.GetObject("labelText.Size")));
			this.labelText.TabIndex = ((int)(resources.GetObject("labelText.TabIndex")));
			this.labelText.Text = resources.GetString("labelText.Text");
			this.labelText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelText.TextAlign")));
			this.labelText.Visible = ((bool)(resources.GetObject("labelText.Visible")));
			// 
			// write_OneDataChangeConfirmDlg
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.labelText);
			this.Controls.Add(this.button_CANCEL);
			this.Controls.Add(this.button_OK);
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
			this.Name = "write_OneDataChangeConfirmDlg";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Load += new System.EventHandler(this.write_OneDataChangeConfirmDlg_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void write_OneDataChangeConfirmDlg_Load(object sender, System.EventArgs e)
		{
			if(bTotalSave)
			{
				// Korean is checked before Chinese, and any other language falls back to English.
				if( NetTools.Tools.IsLangKorean() )
					labelText.Text = "수정한 모든 데이터를 DB에 저장 하시겠습니까?";
				else if( NetTools.Tools.IsLangChinese() )
					labelText.Text = "是否将已修改的所有数据保存在DB中？";
				else
					labelText.Text = "Are You Sure Save Total Changed Data ?";
			}
			else
			{
				if( NetTools.Tools.IsLangKorean() )
					labelText.Text = "수정한 현재의 셀 데이터를 DB에 저장 하시겠습니까?";
				else if( NetTools.Tools.IsLangChinese() )
					labelText.Text = "要将修改的当前单元数据保存到DB吗？";
				else
					labelText.Text = "Are You Sure Save Current Changed Data ?";
			}
		}
	}
}
