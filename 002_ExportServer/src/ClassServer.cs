/*
 * Runs a TCP server where each connection gets its own thread and a protocol driver object that
 * parses received bytes and reads or writes shared tag values through callbacks. Init starts the
 * listener thread. Each accepted socket's thread adds itself to arraySocketThread under syncLock,
 * polls the socket and feeds bytes to the driver until shutdown, an idle timeout or a disconnect.
 * Tags are looked up either by numeric address through arrayTag or directly by name through
 * SharedTag. UnInit sets the stop flag, wakes the blocking accept with a loopback connection, and
 * waits until every client thread has left.
 */
using System;
using System.Collections;
using System.Threading;
using System.Net.Sockets;
using System.Net;
using System.Windows.Forms;

using DialogTag;
using NetTools;
using AutoLibLocal;
using System.Runtime.Remoting.Messaging;


namespace ExportServer
{
	/// <summary>
	/// Per-connection state; Send is handed to the driver as its send callback, so the driver's
	/// replies go straight out this socket.
	/// </summary>
	public class SocketThreadClass {
        public Thread thread = null;
        public Socket socket = null;
        public ExportLib.ClassExportLib2 obj = null;

        public void Send(byte[] btByteArray) {
            socket.Send(btByteArray);
            AddSendCode(btByteArray);
        }

        /// <summary>
        /// Times of the most recent Send and AddRecvCode calls; both start at construction time.
        /// </summary>
        private DateTime dtSend = DateTime.Now;
        private DateTime dtRecv = DateTime.Now;

        void AddSendCode(byte[] btByteArray) {
            dtSend = DateTime.Now;
        }

        public void AddRecvCode(byte[] btByteArray, int n) {
            dtRecv = DateTime.Now;
        }

    }

    public class ClassServer
    {
        /// <summary>
        /// Used both for listening and for the wake-up connection in UnInit, so it must not change
        /// between Init and UnInit.
        /// </summary>
        public int port = 7300;
        public string protocol;
        public string protocol_option;
        public ArrayList arrayTag = new ArrayList();
        /// <summary>
        /// Passed to TimeOutClass.IsTimeOut; the timer is reset only when data arrives, so a client
        /// that stays silent this long is dropped.
        /// </summary>
        public int nDisconnectTimeOutOnNoSignal = 10;
        /// <summary>
        /// When true, both get callbacks return a random int instead of a tag value; the setters
        /// are unaffected.
        /// </summary>
        public bool bUseTestValue = false;
        /// <summary>
        /// m_Done asks every loop to stop; m_bEnded is set by the listener thread only after all
        /// client threads are gone, and UnInit spins on it.
        /// </summary>
        bool m_Done = false;
        bool m_bEnded = false;

        TcpListener m_Listener = null;

        Thread threadListener = null;

        /// <summary>
        /// Add and Remove happen under syncLock; the listener waits for this list to empty before
        /// it reports that it has ended.
        /// </summary>
        public ArrayList arraySocketThread = new ArrayList();
        public Object syncLock = new Object();

        private Random rand = new Random();

        /// <summary>
        /// Each new entry is also passed to its thread as the start argument, so a worker does not
        /// depend on this field keeping its value.
        /// </summary>
        private SocketThreadClass tempSocketThread;

        public ClassServer()
        {
        }

        /// <summary>
        /// Resets both flags so the server can be started again after UnInit; the listener is
        /// created here but started on the listener thread.
        /// </summary>
        public void Init() {
            m_Done = false;
            m_bEnded = false;
            m_Listener = new TcpListener(IPAddress.Any, port);
            threadListener = new Thread(Listener);
            threadListener.Start();
        }

        public void UnInit()
        {
            m_Done = true;

            //listener connects to itself to break loop
            TcpClient wakeUpClient = new TcpClient();
            try {
                // AcceptSocket blocks, so this connection is what lets the listener loop see
                // m_Done. A failed connect is ignored, because the listener may already have
                // ended.
                wakeUpClient.Connect(IPAddress.Loopback, port);
            }
            catch {
            }
            wakeUpClient.Close();


            while (!m_bEnded)
                Thread.Sleep(1);

            threadListener.Join();
        }

        public void Listener()
        {
            try {
                // If Start fails, m_bEnded is still set so that UnInit does not spin forever.
                m_Listener.Start();
            }
            catch (Exception ex) {
                ExceptionReport.FormExceptionReport.Go(ex);
                m_bEnded = true;
                return;
            }
            while (!m_Done) {
                Thread.Sleep(1);
                // The wake-up connection from UnInit is accepted here too; its thread sees m_Done
                // at once, unloads its driver and closes.
                Socket s = m_Listener.AcceptSocket();
                tempSocketThread = new SocketThreadClass();
                tempSocketThread.socket = s;
                tempSocketThread.thread = new Thread(ThreadSocket);
                tempSocketThread.thread.Start(tempSocketThread);
            }
            m_Listener.Stop();

            while (true) {
                Thread.Sleep(1);
                if (arraySocketThread.Count == 0)
                    break;
            }
            m_bEnded = true;
        }

        private void ThreadSocket(object state)
        {
            SocketThreadClass threadItem = (SocketThreadClass)state;

            // Registering before anything can throw, and removing after the catch, means the
            // listener's shutdown wait always covers this thread.
            lock (syncLock) {
                arraySocketThread.Add(threadItem);
            }

            Socket s = threadItem.socket;
            try {
                //assign a real protocol object from stcp library to do real export work
                threadItem.obj = DriverList.LoadDriver(protocol);

                if (threadItem.obj != null) {
                    // Callbacks are wired before ProtocolInit so the driver can already send and
                    // use tags during initialisation.
                    threadItem.obj.SetFunctionSend(threadItem.Send);
                    threadItem.obj.SetFunctionGetTagValue(GetTagValue);
                    threadItem.obj.SetFunctionSetTagValue(SetTagValue);
                    threadItem.obj.SetFunctionGetTagValueByName(GetTagValueByName);
                    threadItem.obj.SetFunctionSetTagValueByName(SetTagValueByName);
                    threadItem.obj.ProtocolInit(this.protocol_option);

                    TimeOutClass to = new TimeOutClass();
                    byte[] btRecvData = new byte[10000];
                    while (!m_Done) {
                        Thread.Sleep(1);
                        if (to.IsTimeOut(nDisconnectTimeOutOnNoSignal)) {
                            break;
                        }

                        if (!s.Connected) {
                            break;
                        }

                        // Polls Available with a 1 ms sleep instead of blocking in Receive, so the
                        // loop keeps checking m_Done, the timeout and the connection state.
                        int nCount = s.Available;
                        if (nCount == 0)
                            continue;

                        to.Reset();
                        if (nCount > 10000)
                            nCount = 10000;
                        try {
                            // Receive fills at most the 10000-byte buffer and returns the actual
                            // count, which replaces the value computed above.
                            nCount = s.Receive(btRecvData);
                        }
                        catch  //if stop program or step through program , will be error
                        {
                            nCount = 0;
                        }

                        threadItem.AddRecvCode(btRecvData, nCount);
                        threadItem.obj.ProtocolRecvBytes(btRecvData, nCount);
                    }

                    // Reached only on a normal loop exit; if the driver throws, ProtocolUnInit is
                    // skipped, but the entry is still removed and the socket closed.
                    threadItem.obj.ProtocolUnInit();
                }
            }
			catch(Exception ex)
			{
                ExceptionReport.FormExceptionReport.Go(ex);
			}

            lock (syncLock) {
                arraySocketThread.Remove(threadItem);
            }
            s.Close();
        }

        /// <summary>
        /// Finds the first arrayTag entry with a matching address. Example: with {tag "A", address
        /// 5}, GetTagValue(5) returns the current string for "A", while GetTagValue(6), or a failed
        /// read, returns int 0.
        /// </summary>
        private object GetTagValue(int address) {
            if (bUseTestValue)
                lock (rand) return rand.Next();
            for (int i = 0; i < arrayTag.Count; i++) {
                ExportTag item = (ExportTag)arrayTag[i];
                if (item.address == address) {
                    string buf = "";
                    if (SharedTag.GetCurr(item.tag, ref buf))
                        return buf;
                    else
                        return 0;
                }
            }
            return 0;
        }

        /// <summary>
        /// Dispatches on the exact runtime type, so a short or decimal value returns false. An
        /// unknown address also returns false.
        /// </summary>
        private bool SetTagValue(int address, object val) {
            for (int i = 0; i < arrayTag.Count; i++) {
                ExportTag item = (ExportTag)arrayTag[i];
                if (item.address == address) {
                    if (val.GetType() == typeof(string))
                        return SharedTag.SetCurr(item.tag, (string)val);
                    if (val.GetType() == typeof(double))
                        return SharedTag.SetCurr(item.tag, (double)val);
                    if (val.GetType() == typeof(float))
                        return SharedTag.SetCurr(item.tag, (float)val);
                    if (val.GetType() == typeof(int))
                        return SharedTag.SetCurr(item.tag, (int)val);
                    if (val.GetType() == typeof(uint))
                        return SharedTag.SetCurr(item.tag, (uint)val);
                    if (val.GetType() == typeof(long))
                        return SharedTag.SetCurr(item.tag, (long)val);
                    if (val.GetType() == typeof(ulong))
                        return SharedTag.SetCurr(item.tag, (ulong)val);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Same as GetTagValue, but reads the tag name directly and skips the address table.
        /// </summary>
        private object GetTagValueByName(string tag) {
            if (bUseTestValue)
                lock (rand) return rand.Next();

            string buf = "";
            if (SharedTag.GetCurr(tag, ref buf))
                return buf;
            return 0;
        }

        /// <summary>
        /// Same type dispatch as SetTagValue, applied directly to the given tag name.
        /// </summary>
        private bool SetTagValueByName(string tag, object val) {
            
            if (val.GetType() == typeof(string))
                return SharedTag.SetCurr(tag, (string)val);
            if (val.GetType() == typeof(double))
                return SharedTag.SetCurr(tag, (double)val);
            if (val.GetType() == typeof(float))
                return SharedTag.SetCurr(tag, (float)val);
            if (val.GetType() == typeof(int))
                return SharedTag.SetCurr(tag, (int)val);
            if (val.GetType() == typeof(uint))
                return SharedTag.SetCurr(tag, (uint)val);
            if (val.GetType() == typeof(long))
                return SharedTag.SetCurr(tag, (long)val);
            if (val.GetType() == typeof(ulong))
                return SharedTag.SetCurr(tag, (ulong)val);
            return false;
        }
    }

    /// <summary>
    /// Maps a protocol's numeric address to a shared tag name for the address-based callbacks.
    /// </summary>
    public class ExportTag {
        public string tag;
        public int address;
    }

    /// <summary>
    /// Static lists shared by the whole process.
    /// </summary>
    public class ExternData
    {
        public static ArrayList serverList = new ArrayList();
        public static ArrayList driverList = new ArrayList();

        public ExternData()
        {
        }
    }

    public class DriverItem {
        public string filename;
        public string name;
        public int version;
    }

}
