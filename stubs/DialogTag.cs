// Stand-in for the product's tag browser: a small form where the tag is typed in.
using System;
using System.Windows.Forms;

namespace DialogTag
{
	public class SelectTag : System.Windows.Forms.Form
	{
		public TextBox textBox_Tag;
		public Button button_OK;
		public Button button_CANCEL;
		public bool bUseTagDI = false;
		public bool bUseTagAI = false;
		public string sTag = "";

		public SelectTag()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.textBox_Tag = new System.Windows.Forms.TextBox();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_CANCEL = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.textBox_Tag.Location = new System.Drawing.Point(12, 12);
			this.textBox_Tag.Name = "textBox_Tag";
			this.textBox_Tag.Size = new System.Drawing.Size(260, 20);
			this.textBox_Tag.TabIndex = 0;
			this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_OK.Location = new System.Drawing.Point(116, 44);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(75, 24);
			this.button_OK.TabIndex = 1;
			this.button_OK.Text = "OK";
			this.button_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_CANCEL.Location = new System.Drawing.Point(197, 44);
			this.button_CANCEL.Name = "button_CANCEL";
			this.button_CANCEL.Size = new System.Drawing.Size(75, 24);
			this.button_CANCEL.TabIndex = 2;
			this.button_CANCEL.Text = "Cancel";
			this.AcceptButton = this.button_OK;
			this.CancelButton = this.button_CANCEL;
			this.ClientSize = new System.Drawing.Size(284, 80);
			this.Controls.Add(this.textBox_Tag);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.button_CANCEL);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectTag";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Shows the form modally; sTag holds the text entered when it returns OK.
		/// </summary>
		public DialogResult Run()
		{
			this.Text = "Select Tag" + (bUseTagAI ? " AI" : "") + (bUseTagDI ? " DI" : "");
			textBox_Tag.Text = sTag;
			DialogResult result = ShowDialog();
			if ( result == DialogResult.OK )
				sTag = textBox_Tag.Text.Trim();
			return result;
		}
	}
}
