/*
 * Registers three file types with the Windows shell, then returns without opening any window. Each
 * extension key's default value names a type key, and that type key holds the display text and
 * icon, so both names must match exactly.
 */
using System;
using System.Windows.Forms;
using dortavo;
using System.IO;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;

namespace shftreft {
	internal static class Program {

		/// <summary>
		/// The extension key names come from PrDaCitiScri; each one is paired below with its own
		/// type key.
		/// </summary>
		static string FileExtensionShb =  PrDaCitiScri.sh_car56;
		static string FileExtensionShd =  PrDaCitiScri.sh_car55;
		static string FileExtensionShl =  PrDaCitiScri.sh_car57;

		[STAThread]
		static void Main() {
			Application.SetCompatibleTextRenderingDefault(false);

			// CreateSubKey opens an existing key, so repeated runs overwrite the same values; it
			// throws if the registry denies write access.
			RegistryKey rkShherbuBackupFile = Registry.ClassesRoot.CreateSubKey(FileExtensionShb);
			rkShherbuBackupFile.SetValue("", "SherbuBackupFile");

			RegistryKey rkShherbuBackupName = Registry.ClassesRoot.CreateSubKey("SherbuBackupFile");
			rkShherbuBackupName.SetValue("", "Sherbu Backup File");

			RegistryKey rkShherbuBackupIcon = rkShherbuBackupName.CreateSubKey("DefaultIcon");
			// A negative number after the comma makes the shell load icon resource ID 101 from
			// shftfire.dll, rather than the icon at that position.
			rkShherbuBackupIcon.SetValue("", Application.StartupPath + @"\shftfire.dll" + ",-101");

			RegistryKey rkShherbuDatabaseFile = Registry.ClassesRoot.CreateSubKey(FileExtensionShd);
			rkShherbuDatabaseFile.SetValue("", "SherbuDatabaseFile");


			RegistryKey rkShherbuDatabaseName = Registry.ClassesRoot.CreateSubKey("SherbuDatabaseFile");
			rkShherbuDatabaseName.SetValue("", "Sherbu Database File");


			RegistryKey rkShherbuDatabaseIcon = rkShherbuDatabaseName.CreateSubKey("DefaultIcon");
			rkShherbuDatabaseIcon.SetValue("", Application.StartupPath + @"\shftfire.dll" + ",-102");


			RegistryKey rkShherbuLanguageFile = Registry.ClassesRoot.CreateSubKey(FileExtensionShl);
			rkShherbuLanguageFile.SetValue("", "SherbuLanguageFile");


			RegistryKey rkShherbuLanguageName = Registry.ClassesRoot.CreateSubKey("SherbuLanguageFile");
			rkShherbuLanguageName.SetValue("", "Sherbu Language File");


			RegistryKey rkShherbuLanguageIcon = rkShherbuLanguageName.CreateSubKey("DefaultIcon");
			rkShherbuLanguageIcon.SetValue("", Application.StartupPath + @"\shftfire.dll" + ",-103");


			// Only language files get an Open verb.
			RegistryKey rkShherbuLanguageShell = rkShherbuLanguageName.CreateSubKey("shell");
			RegistryKey rkShherbuLanguageOpen = rkShherbuLanguageShell.CreateSubKey("Open");
			rkShherbuLanguageOpen.SetValue("", "E&dit with Notepad");


			RegistryKey rkShherbuLanguageCommand = rkShherbuLanguageOpen.CreateSubKey("command");
			// The shell replaces %1 with the path of the opened file.
			rkShherbuLanguageCommand.SetValue("", Environment.SystemDirectory.ToString() + @"\notepad.exe %1");
		}


	}
}
