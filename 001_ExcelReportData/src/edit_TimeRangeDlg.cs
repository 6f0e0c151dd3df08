using System;
using System.Windows.Forms;

namespace ExcelReportData
{
	public class edit_TimeRangeDlg : System.Windows.Forms.Form
	{
		public BasicRptTool.eTimeRangeType timeRange;
		public int[] nUpTimeRange = new int[2];
		public int[] nCurrTimeRange = new int[2];

		public void setCurrentTimeRange() { throw new NotImplementedException(); }

		public string makeCurrentTimeRangeBuf(int upTime, int currTime) { throw new NotImplementedException(); }
	}
}
