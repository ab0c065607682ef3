using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using Xunit;

namespace Teste
{
	/// <summary>
	/// Runs a test again in a new process of this exe, the way the program runs: its start-up
	/// folder is this folder, with Language and shftreft.exe, and it gets an empty registry of its
	/// own (HOME holds HKEY_CURRENT_USER, MONO_REGISTRY_PATH HKEY_CLASSES_ROOT) and a temporary
	/// folder, both deleted afterwards. Every test starts on a new user's registry, behind the
	/// trial, and none sees another's record or counter.
	/// </summary>
	internal static class Izolat
	{
		private const string sh_Semn = "TELNORA_TEST_COPIL";

		/// <summary>
		/// In the test runner it runs the calling test in a new process, fails with that
		/// process's output when the test fails there, and returns true. In that process it
		/// returns false, so the test's body runs.
		/// </summary>
		public static bool RuleazaInProcesNou(object sh_Test, [CallerMemberName] string sh_Metoda = "")
		{
			if (Environment.GetEnvironmentVariable(sh_Semn) == "1")
			{
				return false;
			}
			string sh_Dir = Path.Combine(Path.GetTempPath(), "telnora-test-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(sh_Dir, "home"));
			try
			{
				ProcessStartInfo sh_Start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Teste.exe") + "\" " + sh_Test.GetType().FullName + " " + sh_Metoda);
				sh_Start.UseShellExecute = false;
				sh_Start.RedirectStandardOutput = true;
				sh_Start.RedirectStandardError = true;
				sh_Start.EnvironmentVariables[sh_Semn] = "1";
				sh_Start.EnvironmentVariables["HOME"] = Path.Combine(sh_Dir, "home");
				sh_Start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(sh_Dir, "registry");
				sh_Start.EnvironmentVariables["MONO_IOMAP"] = "all";
				sh_Start.EnvironmentVariables["TMPDIR"] = sh_Dir;
				StringBuilder sh_Iesire = new StringBuilder();
				using (Process sh_Proces = new Process())
				{
					sh_Proces.StartInfo = sh_Start;
					sh_Proces.OutputDataReceived += (s, e) => { lock (sh_Iesire) sh_Iesire.AppendLine(e.Data); };
					sh_Proces.ErrorDataReceived += (s, e) => { lock (sh_Iesire) sh_Iesire.AppendLine(e.Data); };
					sh_Proces.Start();
					sh_Proces.BeginOutputReadLine();
					sh_Proces.BeginErrorReadLine();
					if (!sh_Proces.WaitForExit(90000))
					{
						sh_Proces.Kill();
						Assert.Fail("The test did not end in 90 s.\n" + sh_Iesire);
					}
					sh_Proces.WaitForExit();
					Assert.True(sh_Proces.ExitCode == 0, sh_Iesire.ToString());
				}
			}
			finally
			{
				Directory.Delete(sh_Dir, true);
			}
			return true;
		}

		/// <summary>
		/// The new process: runs the named test method of the named class.
		/// </summary>
		[STAThread]
		public static int Main(string[] args)
		{
			Type sh_Clasa = typeof(Izolat).Assembly.GetType(args[0]);
			try
			{
				sh_Clasa.GetMethod(args[1]).Invoke(Activator.CreateInstance(sh_Clasa), null);
				return 0;
			}
			catch (TargetInvocationException e)
			{
				Console.Error.WriteLine(e.InnerException);
				return 1;
			}
		}
	}
}
