using System;
using System.IO;
using System.Reflection;

namespace ExportServer
{
	/// <summary>
	/// The protocol drivers (subclasses of ExportLib.ClassExportLib2) found in the assemblies of
	/// a folder, listed in ExternData.driverList by the name each driver gives itself.
	/// </summary>
	public class DriverList
	{
		public static void FindDriver(string folder)
		{
			ExternData.driverList.Clear();
			foreach (string filename in Directory.GetFiles(folder)) {
				string ext = Path.GetExtension(filename).ToLower();
				if (ext != ".dll" && ext != ".exe")
					continue;
				Type[] types;
				try {
					types = Assembly.LoadFrom(filename).GetTypes();
				}
				catch {
					continue;
				}
				foreach (Type type in types) {
					if (type.IsAbstract || !type.IsSubclassOf(typeof(ExportLib.ClassExportLib2)))
						continue;
					DriverItem item = new DriverItem();
					item.filename = filename;
					item.name = ((ExportLib.ClassExportLib2)Activator.CreateInstance(type)).ProtocolGetName();
					ExternData.driverList.Add(item);
				}
			}
		}

		/// <summary>
		/// A new instance of the listed driver of that name, null when none is listed.
		/// </summary>
		public static ExportLib.ClassExportLib2 LoadDriver(string name) {
			foreach (DriverItem item in ExternData.driverList) {
				if (item.name != name)
					continue;
				foreach (Type type in Assembly.LoadFrom(item.filename).GetTypes()) {
					if (type.IsAbstract || !type.IsSubclassOf(typeof(ExportLib.ClassExportLib2)))
						continue;
					ExportLib.ClassExportLib2 obj = (ExportLib.ClassExportLib2)Activator.CreateInstance(type);
					if (obj.ProtocolGetName() == name)
						return obj;
				}
			}
			return null;
		}
	}
}
