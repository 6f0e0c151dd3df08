// Stand-in for the product's AutoLib calendar helpers.
using System;

namespace AutoLib
{
	public class TimeUtil
	{
		public static int getmonthlimit(int year, int month) { return DateTime.DaysInMonth(year, month); }

		/// <summary>
		/// A running day number: consecutive days differ by 1.
		/// </summary>
		public static int GetDayHap(int year, int month, int day) { return (int)(new DateTime(year, month, day).Ticks / TimeSpan.TicksPerDay); }
	}
}
