// Stand-in for the product's export protocol library: the base class of protocol drivers, and
// one driver, "Text", that speaks a line protocol (R, W, RN, WN) over the export connection.
using System;
using System.Globalization;
using System.Text;

namespace ExportLib
{
	public delegate void SendFunction(byte[] data);
	public delegate object GetTagValueFunction(int address);
	public delegate bool SetTagValueFunction(int address, object val);
	public delegate object GetTagValueByNameFunction(string tag);
	public delegate bool SetTagValueByNameFunction(string tag, object val);

	public class ClassExportLib2
	{
		protected SendFunction send;
		protected GetTagValueFunction getTagValue;
		protected SetTagValueFunction setTagValue;
		protected GetTagValueByNameFunction getTagValueByName;
		protected SetTagValueByNameFunction setTagValueByName;

		public void SetFunctionSend(SendFunction f) { send = f; }
		public void SetFunctionGetTagValue(GetTagValueFunction f) { getTagValue = f; }
		public void SetFunctionSetTagValue(SetTagValueFunction f) { setTagValue = f; }
		public void SetFunctionGetTagValueByName(GetTagValueByNameFunction f) { getTagValueByName = f; }
		public void SetFunctionSetTagValueByName(SetTagValueByNameFunction f) { setTagValueByName = f; }

		public virtual string ProtocolGetName() { return ""; }
		public virtual void ProtocolInit(string option) { }
		public virtual void ProtocolRecvBytes(byte[] data, int count) { }
		public virtual void ProtocolUnInit() { }
	}

	/// <summary>
	/// ASCII lines ending in '\n' ('\r' ignored; a partial line waits for the next receive):
	/// "R addr", "W addr value", "RN tag", "WN tag value". Reads answer the value, writes OK or
	/// NG, anything else NG. A written value that parses as a number is passed as double.
	/// </summary>
	public class ClassExportText : ClassExportLib2
	{
		private StringBuilder line = new StringBuilder();

		public override string ProtocolGetName() { return "Text"; }

		public override void ProtocolRecvBytes(byte[] data, int count)
		{
			for ( int i = 0; i < count; i++ ) {
				char c = (char)data[i];
				if ( c == '\r' ) continue;
				if ( c != '\n' ) {
					line.Append(c);
					continue;
				}
				string answer = Answer(line.ToString().Trim());
				line.Length = 0;
				send(Encoding.ASCII.GetBytes(answer + "\r\n"));
			}
		}

		private string Answer(string cmd)
		{
			string[] part = cmd.Split(new char[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			int address = 0;
			bool byAddress = part.Length >= 2 && int.TryParse(part[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out address);
			if ( part.Length == 2 && part[0] == "R" && byAddress )
				return Convert.ToString(getTagValue(address), CultureInfo.InvariantCulture);
			if ( part.Length == 2 && part[0] == "RN" )
				return Convert.ToString(getTagValueByName(part[1]), CultureInfo.InvariantCulture);
			if ( part.Length == 3 && part[0] == "W" && byAddress )
				return setTagValue(address, ToValue(part[2])) ? "OK" : "NG";
			if ( part.Length == 3 && part[0] == "WN" )
				return setTagValueByName(part[1], ToValue(part[2])) ? "OK" : "NG";
			return "NG";
		}

		private static object ToValue(string s)
		{
			double d;
			if ( double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) )
				return d;
			return s;
		}
	}
}
