// Stands in for Extensibility.dll: the interface through which an Office host loads and unloads a COM add-in.
using System;

namespace Extensibility
{
	/// <summary>
	/// How an add-in was loaded.
	/// </summary>
	public enum ext_ConnectMode
	{
		ext_cm_AfterStartup,
		ext_cm_Startup,
		ext_cm_External,
		ext_cm_CommandLine
	}

	/// <summary>
	/// Why an add-in is unloaded.
	/// </summary>
	public enum ext_DisconnectMode
	{
		ext_dm_HostShutdown,
		ext_dm_UserClosed
	}

	/// <summary>
	/// An add-in as the host calls it: the host calls OnConnection when it loads the add-in,
	/// OnStartupComplete when it has started, OnBeginShutdown and OnDisconnection when it closes.
	/// </summary>
	public interface IDTExtensibility2
	{
		void OnConnection(object Application, ext_ConnectMode ConnectMode, object AddInInst, ref Array custom);
		void OnDisconnection(ext_DisconnectMode RemoveMode, ref Array custom);
		void OnAddInsUpdate(ref Array custom);
		void OnStartupComplete(ref Array custom);
		void OnBeginShutdown(ref Array custom);
	}
}
