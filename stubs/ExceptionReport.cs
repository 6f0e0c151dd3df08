// Stand-in for the product's error report window: the exception goes to standard error.
using System;

namespace ExceptionReport
{
	public class FormExceptionReport
	{
		public static void Go(Exception ex) { Console.Error.WriteLine(ex.ToString()); }
	}
}
