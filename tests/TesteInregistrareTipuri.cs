/*
 * Runs the entry point of shftreft.exe in this process, then reads HKEY_CLASSES_ROOT to check the
 * three file types it registers, their icons in shftfire.dll and the open command of the language
 * type.
 */
using System;
using System.IO;
using System.Reflection;
using dortavo;
using Microsoft.Win32;
using Xunit;

namespace Teste
{
	public class TesteInregistrareTipuri
	{
		[Fact]
		public void shftreft_inregistreaza_cele_trei_tipuri()
		{
			if (Izolat.RuleazaInProcesNou(this)) return;

			Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "shftreft.exe")).EntryPoint.Invoke(null, null);

			// Each row holds the key under the classes root, the type name that key must map to,
			// and the icon index expected after the comma.
			string[,] sh_Tipuri = {
				{ PrDaCitiScri.sh_car56, "SherbuBackupFile", "-101" },
				{ PrDaCitiScri.sh_car55, "SherbuDatabaseFile", "-102" },
				{ PrDaCitiScri.sh_car57, "SherbuLanguageFile", "-103" } };
			for (int i = 0; i < 3; i++)
			{
				Assert.Equal(sh_Tipuri[i, 1], Registry.ClassesRoot.OpenSubKey(sh_Tipuri[i, 0]).GetValue(""));
				Assert.EndsWith("shftfire.dll," + sh_Tipuri[i, 2], (string)Registry.ClassesRoot.OpenSubKey(sh_Tipuri[i, 1] + "\\DefaultIcon").GetValue(""));
			}
			Assert.EndsWith("notepad.exe %1", (string)Registry.ClassesRoot.OpenSubKey("SherbuLanguageFile\\shell\\Open\\command").GetValue(""));
		}
	}
}
