/*
 * Plain mutable record for one watched process: names, title, start time, counters and two flags,
 * with no behavior of its own.
 */
using System;
using System.Windows.Forms;
using AutoLibLocal;
namespace WatchDog
{	
	public class WatchDogItem
	{
		public string sProcessName;
		public string sFileName;
		public string sTitle;
		public EnumWatchDogInfo addr;
		public System.DateTime dtStart;
		public int nOldSec;
		public int nTimer = 10;
		public bool bRunning = false;
		public bool bActive = false;
	}
}
