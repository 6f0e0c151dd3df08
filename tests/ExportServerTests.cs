/*
 * Exercises a ClassServer that is configured and started the way Main does it, with requests sent
 * over loopback TCP. Start picks a free port, writes the shared tag file and a config file, and
 * loads that config through Program.LoadConfig. It then registers the server in
 * ExternData.serverList and calls Init. Connect retries until the listener thread accepts, and Ask
 * sends raw request text and collects the answer lines. Dispose calls UnInit and unregisters the
 * server, so no listener or list entry leaks into the next test.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ExportServer;
using Xunit;

namespace Tests
{
	// ClassServer filled and started as Main does it, talked to over loopback.
	public class ExportServerTests : IDisposable
	{
		/// <summary>
		/// The server reads its tag values from this file and writes changed values back to it, as
		/// the first test asserts.
		/// </summary>
		private string sharedTag = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SharedTag.txt");
		private string config = Path.GetTempFileName();
		private ClassServer server;

		private ClassServer Start(string protocol, int timeout, int useTestValue)
		{
			// Binding to port 0 makes the OS choose a free port; stopping the listener releases
			// the port so the server can bind it.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			File.WriteAllText(sharedTag, "TANK1,40\nPUMP1,0\n");
			// The first line holds port, protocol, an empty field, time-out and the test-value
			// flag. Each following line maps a tag to an address. GHOST at address 3 has no entry
			// in the shared tag file.
			File.WriteAllText(config, string.Format("{0},{1},,{2},{3}\nTANK1,1\nPUMP1,2\nGHOST,3\n", port, protocol, timeout, useTestValue));
			server = Program.LoadConfig(config);
			// Drivers are looked up before Init, in the order Main uses.
			DriverList.FindDriver(AppDomain.CurrentDomain.BaseDirectory);
			ExternData.serverList.Add(server);
			server.Init();
			return server;
		}

		private static TcpClient Connect(ClassServer server)
		{
			// Init starts the listener on its own thread, so the first tries may be refused.
			for (int i = 0; ; i++) {
				TcpClient client = new TcpClient();
				try {
					client.Connect(IPAddress.Loopback, server.port);
					client.ReceiveTimeout = 5000;
					return client;
				}
				catch (SocketException) {
					// After 100 refused tries of 20 ms each, about two seconds, the
					// SocketException reaches the test.
					if (i == 100) throw;
					Thread.Sleep(20);
				}
			}
		}

		private static string Ask(TcpClient client, string lines, int answers)
		{
			try {
				// ASCII gives one byte per character, so lines.Length is the byte count. A write
				// error is ignored because the server may already have dropped the connection.
				client.GetStream().Write(Encoding.ASCII.GetBytes(lines), 0, lines.Length);
			}
			catch (IOException) {
			}
			string text = "";
			byte[] buf = new byte[1000];
			// Reading stops once the text holds the wanted number of newlines. For example, with
			// answers = 3, "40\n0\nOK\n" splits into 4 pieces and ends the loop.
			while (text.Split('\n').Length <= answers) {
				int n = 0;
				try {
					n = client.GetStream().Read(buf, 0, buf.Length);
				}
				catch (IOException e) {
					// A connection the server closed with data unread is reset; a time-out is no close.
					if (((SocketException)e.InnerException).SocketErrorCode != SocketError.ConnectionReset) throw;
				}
				if (n == 0) break;
				text += Encoding.ASCII.GetString(buf, 0, n);
			}
			// Carriage returns are removed so the expected strings need only "\n".
			return text.Replace("\r", "");
		}

		public void Dispose()
		{
			if (server != null) {
				server.UnInit();
				ExternData.serverList.Remove(server);
			}
			File.Delete(config);
		}

		[Fact]
		public void ReadsAndWritesByAddressAndByName()
		{
			Start("Text", 10, 0);
			using (TcpClient client = Connect(server)) {
				// The second read is split across two writes ("R" then " 1\n"), so the server must
				// wait for a whole line before answering.
				Assert.Equal("40\n0\nOK\n12.5\n", Ask(client, "R 1\nRN PUMP1\nW 1 12.5\nR", 3) + Ask(client, " 1\n", 1));
				// CRLF line ends are accepted, and a name can hold text. R 3 reaches GHOST, which
				// answers 0.
				Assert.Equal("OK\nrunning\n0\n", Ask(client, "WN PUMP1 running\r\nRN PUMP1\r\nR 3\n", 3));
				// An unknown name, a write to GHOST's address and an unknown command each answer
				// NG.
				Assert.Equal("NG\nNG\nNG\n", Ask(client, "WN NOPE 1\nW 3 5\nHELLO\n", 3));
			}
			// Written values are stored back in file order, and GHOST is never added.
			Assert.Equal(new[] { "TANK1,12.5", "PUMP1,running" }, File.ReadAllLines(sharedTag));
		}

		[Fact]
		public void TestValueModeAnswersNumbersForAnyTag()
		{
			Start("Text", 10, 1);
			using (TcpClient client = Connect(server)) {
				string[] answer = Ask(client, "R 1\nRN NOPE\n", 2).Split('\n');
				int n;
				Assert.True(int.TryParse(answer[0], out n) && int.TryParse(answer[1], out n));
			}
		}

		[Fact]
		public void SilentClientsAndUnknownProtocolsAreDropped()
		{
			// With an unknown protocol the connection is accepted but closed without an answer, so
			// Ask returns an empty string.
			Start("NoSuchProtocol", 30, 0);
			using (TcpClient client = Connect(server))
				Assert.Equal("", Ask(client, "R 1\n", 1));
			server.UnInit();
			ExternData.serverList.Remove(server);

			Start("Text", 1, 0);
			using (TcpClient client = Connect(server)) {
				// The client stays silent longer than the time-out of 1, so the server has dropped
				// it before the request arrives.
				Thread.Sleep(2500);
				Assert.Equal("", Ask(client, "R 1\n", 1));
			}
		}

		[Fact]
		public void UnInitEndsTheListener()
		{
			Start("Text", 10, 0);
			int port = server.port;
			server.UnInit();
			ExternData.serverList.Remove(server);
			server = null;
			TcpClient client = new TcpClient();
			Assert.ThrowsAny<SocketException>(() => client.Connect(IPAddress.Loopback, port));

			// A port that is taken: the listener cannot start, and UnInit still returns.
			TcpListener busy = new TcpListener(IPAddress.Any, 0);
			busy.Start();
			ClassServer refused = new ClassServer();
			refused.port = ((IPEndPoint)busy.LocalEndpoint).Port;
			refused.Init();
			// UnInit runs on a task, so a hang fails the test after five seconds instead of
			// blocking it.
			Assert.True(System.Threading.Tasks.Task.Run(() => refused.UnInit()).Wait(5000));
			busy.Stop();
		}
	}
}
