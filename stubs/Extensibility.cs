// Stand-in for the spreadsheet program's add-in interface (IDTExtensibility2), which only the
// host supplies. It carries the five callbacks that Connect implements and the enums they name.
using System;

namespace Extensibility
{
	public enum ext_ConnectMode { ext_cm_AfterStartup = 0, ext_cm_Startup = 1, ext_cm_External = 2, ext_cm_CommandLine = 3 }

	public enum ext_DisconnectMode { ext_dm_HostShutdown = 0, ext_dm_UserClosed = 1 }

	public interface IDTExtensibility2
	{
		void OnConnection(Object application, ext_ConnectMode connectMode, Object addInInst, ref Array custom);
		void OnDisconnection(ext_DisconnectMode disconnectMode, ref Array custom);
		void OnAddInsUpdate(ref Array custom);
		void OnStartupComplete(ref Array custom);
		void OnBeginShutdown(ref Array custom);
	}
}
