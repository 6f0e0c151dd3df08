/*
 * Reads a server definition and its tag list from a text file, registers and starts the server,
 * and keeps the process alive until Enter or Ctrl-C, then shuts the server down.
 */
using System;
using System.IO;
using System.Threading;
using NetTools;

namespace ExportServer
{
	/// <summary>
	/// Starts one ClassServer from ExportServer.cfg (or the file named as the argument): first
	/// line "port,protocol,option,timeoutSeconds,useTestValue", then one "tag,address" a line.
	/// </summary>
	public class Program
	{
		public static ClassServer LoadConfig(string sFileName) {
			ClassServer server = new ClassServer();
			CommaBlockString cs = new CommaBlockString();
			string[] lines = File.ReadAllLines(sFileName);
			int nUseTestValue = 0;
			cs.Set(lines[0]);
			// The first line's fields are read in a fixed order; test values are on only for
			// exactly 1.
			cs.GetInt(ref server.port);
			cs.GetString(ref server.protocol);
			cs.GetString(ref server.protocol_option);
			cs.GetInt(ref server.nDisconnectTimeOutOnNoSignal);
			cs.GetInt(ref nUseTestValue);
			server.bUseTestValue = nUseTestValue == 1;
			for (int i = 1; i < lines.Length; i++) {
				// Blank lines are skipped, so they add no empty tags.
				if (lines[i].Trim().Length == 0)
					continue;
				ExportTag tag = new ExportTag();
				cs.Set(lines[i]);
				cs.GetString(ref tag.tag);
				cs.GetInt(ref tag.address);
				server.arrayTag.Add(tag);
			}
			return server;
		}

		public static void Main(string[] args) {
			string folder = AppDomain.CurrentDomain.BaseDirectory;
			ClassServer server = LoadConfig(args.Length > 0 ? args[0] : Path.Combine(folder, "ExportServer.cfg"));
			// Drivers are looked up in the program folder before the server is registered and
			// started.
			DriverList.FindDriver(folder);
			ExternData.serverList.Add(server);
			server.Init();
			Console.WriteLine("ExportServer: protocol {0} listens on port {1}; Enter or Ctrl-C stops it.", server.protocol, server.port);

			ManualResetEvent stop = new ManualResetEvent(false);
			// Setting Cancel keeps Ctrl-C from ending the process at once, so UnInit still runs.
			Console.CancelKeyPress += delegate(object sender, ConsoleCancelEventArgs e) { e.Cancel = true; stop.Set(); };
			// ReadLine returns null when input is closed, and the thread then ends without
			// stopping the server; as a background thread it does not keep the process alive.
			Thread input = new Thread(delegate() { if (Console.ReadLine() != null) stop.Set(); });
			input.IsBackground = true;
			input.Start();
			stop.WaitOne();
			server.UnInit();
			Console.WriteLine("ExportServer: stopped.");
		}
	}
}
