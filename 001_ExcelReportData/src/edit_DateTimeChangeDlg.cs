/*
 * Lets the user pick a date and a time in two separate pickers, both seeded from dt. The two
 * values are recombined into dt when OK is pressed; Cancel leaves dt as the caller set it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ExcelReportData
{
	/// <summary>
	/// Picks the report's data date and time; dt holds the choice after OK.
	/// </summary>
	public class edit_DateTimeChangeDlg : System.Windows.Forms.Form
	{
		public System.Windows.Forms.DateTimePicker dateTimePicker_Date;
		public System.Windows.Forms.DateTimePicker dateTimePicker_Time;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_CANCEL;
		private System.ComponentModel.Container components = null;
		public DateTime dt = DateTime.Now;

		public edit_DateTimeChangeDlg()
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
			this.dateTimePicker_Date = new System.Windows.Forms.DateTimePicker();
			this.dateTimePicker_Time = new System.Windows.Forms.DateTimePicker();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_CANCEL = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// dateTimePicker_Date
			// 
			this.dateTimePicker_Date.CustomFormat = "yyyy-MM-dd";
			this.dateTimePicker_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePicker_Date.Location = new System.Drawing.Point(12, 12);
			this.dateTimePicker_Date.Name = "dateTimePicker_Date";
			this.dateTimePicker_Date.Size = new System.Drawing.Size(130, 20);
			this.dateTimePicker_Date.TabIndex = 0;
			// 
			// dateTimePicker_Time
			// 
			this.dateTimePicker_Time.CustomFormat = "HH:mm:ss";
			this.dateTimePicker_Time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePicker_Time.Location = new System.Drawing.Point(150, 12);
			this.dateTimePicker_Time.Name = "dateTimePicker_Time";
			this.dateTimePicker_Time.ShowUpDown = true;
			this.dateTimePicker_Time.Size = new System.Drawing.Size(100, 20);
			this.dateTimePicker_Time.TabIndex = 1;
			// 
			// button_OK
			// 
			this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_OK.Location = new System.Drawing.Point(82, 44);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(80, 24);
			this.button_OK.TabIndex = 2;
			this.button_OK.Text = "OK";
			this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
			// 
			// button_CANCEL
			// 
			this.button_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_CANCEL.Location = new System.Drawing.Point(170, 44);
			this.button_CANCEL.Name = "button_CANCEL";
			this.button_CANCEL.Size = new System.Drawing.Size(80, 24);
			this.button_CANCEL.TabIndex = 3;
			this.button_CANCEL.Text = "Cancel";
			// 
			// edit_DateTimeChangeDlg
			// 
			this.AcceptButton = this.button_OK;
			this.CancelButton = this.button_CANCEL;
			this.ClientSize = new System.Drawing.Size(262, 80);
			this.Controls.Add(this.dateTimePicker_Date);
			this.Controls.Add(this.dateTimePicker_Time);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.button_CANCEL);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "edit_DateTimeChangeDlg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Report Date";
			this.Load += new System.EventHandler(this.edit_DateTimeChangeDlg_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void edit_DateTimeChangeDlg_Load(object sender, System.EventArgs e)
		{
			dateTimePicker_Date.Value = dt;
			dateTimePicker_Time.Value = dt;
		}

		private void button_OK_Click(object sender, System.EventArgs e)
		{
			// Only the date part of the first picker and the time of day of the second are used.
			// This handler runs before the OK button's DialogResult closes the form, so dt is
			// ready when ShowDialog returns.
			dt = dateTimePicker_Date.Value.Date + dateTimePicker_Time.Value.TimeOfDay;
		}
	}
}
