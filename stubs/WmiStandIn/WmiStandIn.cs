// Stand-in for WMI (System.Management) on Linux. Mono's own System.Management throws
// NotImplementedException at GetInstances(), so dortavo.PrDaCitiScri builds the computer ID
// through this assembly instead. It holds only the members that PrDaCitiScri calls and answers
// from what this machine shows under /sys/class/dmi/id, /proc/cpuinfo and /etc/os-release.
// A property that the machine does not show, or that is not mapped below, reads as "".

using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
	#region ManagementClass
	public class ManagementClass
	{
		private readonly string sh_NumeClasa;

		public ManagementClass(string path)
		{
			sh_NumeClasa = path;
		}

		/// <summary>
		/// Every class has one instance, this machine.
		/// </summary>
		public ManagementObjectCollection GetInstances()
		{
			return new ManagementObjectCollection(new ManagementObject(sh_NumeClasa));
		}
	}
	#endregion

	#region ManagementObjectCollection
	public class ManagementObjectCollection : IEnumerable
	{
		private readonly List<ManagementObject> sh_Obiecte = new List<ManagementObject>();

		internal ManagementObjectCollection(ManagementObject sh_Obiect)
		{
			sh_Obiecte.Add(sh_Obiect);
		}

		public IEnumerator GetEnumerator()
		{
			return sh_Obiecte.GetEnumerator();
		}
	}
	#endregion

	#region ManagementObject
	public class ManagementObject
	{
		private const string sh_DirDmi = "/sys/class/dmi/id/";
		private readonly string sh_NumeClasa;

		internal ManagementObject(string sh_Clasa)
		{
			sh_NumeClasa = sh_Clasa;
		}

		public object this[string propertyName]
		{
			get
			{
				switch (sh_NumeClasa + "." + propertyName)
				{
					case "Win32_BIOS.Manufacturer": return sh_CitesteDmi("bios_vendor");
					case "Win32_BIOS.SMBIOSBIOSVersion": return sh_CitesteDmi("bios_version");
					case "Win32_BIOS.ReleaseDate": return sh_DataWmi(sh_CitesteDmi("bios_date"));
					case "Win32_BaseBoard.Manufacturer": return sh_CitesteDmi("board_vendor");
					case "Win32_BaseBoard.Product": return sh_CitesteDmi("board_name");
					case "Win32_BaseBoard.Version": return sh_CitesteDmi("board_version");
					case "Win32_ComputerSystem.Manufacturer": return sh_CitesteDmi("sys_vendor");
					case "Win32_ComputerSystem.Model": return sh_CitesteDmi("product_name");
					case "Win32_Processor.Name": return sh_CautaLinie("/proc/cpuinfo", @"^model name\s*:\s*(.*)$");
					case "Win32_OperatingSystem.Caption": return sh_CautaLinie("/etc/os-release", "^PRETTY_NAME=\"?(.*?)\"?$");
					default: return "";
				}
			}
		}

		private static string sh_CitesteDmi(string sh_Fisier)
		{
			try
			{
				return File.ReadAllText(sh_DirDmi + sh_Fisier).Trim();
			}
			catch (Exception)
			{
				return "";
			}
		}

		private static string sh_CautaLinie(string sh_Fisier, string sh_Model)
		{
			try
			{
				foreach (string sh_Linie in File.ReadAllLines(sh_Fisier))
				{
					Match sh_Gasit = Regex.Match(sh_Linie, sh_Model);
					if (sh_Gasit.Success)
					{
						return sh_Gasit.Groups[1].Value.Trim();
					}
				}
			}
			catch (Exception)
			{
			}
			return "";
		}

		/// <summary>
		/// WMI gives dates as yyyyMMddHHmmss.ffffff+000; the DMI file holds MM/dd/yyyy. A date the
		/// machine does not show is the epoch.
		/// </summary>
		private static string sh_DataWmi(string sh_DataDmi)
		{
			DateTime sh_Data;
			if (!DateTime.TryParseExact(sh_DataDmi, "MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out sh_Data))
			{
				sh_Data = new DateTime(1970, 1, 1);
			}
			return sh_Data.ToString("yyyyMMddHHmmss") + ".000000+000";
		}
	}
	#endregion
}
