using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using shftinda;
using shftprap;
using Xunit;

namespace Teste
{
	/// <summary>
	/// The main window as Program starts it, its menu, and answers to the modal windows it opens.
	/// </summary>
	internal static class Aplicatie
	{
		public static FormAplicatie Porneste()
		{
			Program.sh_VerificareLicenta();
			FormAplicatie sh_Forma = new FormAplicatie();
			sh_Forma.Show();
			Application.DoEvents();
			return sh_Forma;
		}

		public static ToolStripMenuItem Meniu(Form sh_Forma, string sh_Nume)
		{
			return sh_Forma.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
				.SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>().Concat(new[] { m }))
				.Single(m => m.Name == sh_Nume);
		}

		public static T Control<T>(Control sh_Forma, string sh_Nume) where T : Control
		{
			return (T)sh_Forma.Controls.Find(sh_Nume, true).Single();
		}

		/// <summary>
		/// Runs sh_Actiune, which opens modal windows, and hands each new window, in order, to its
		/// answer, which must close it. An answer runs from the window's message loop, so it may
		/// open another modal window in turn; a failed answer closes its window and fails the test.
		/// </summary>
		public static void LaDeschidere(Action sh_Actiune, params Action<Form>[] sh_Raspunsuri)
		{
			HashSet<Form> sh_Vazute = new HashSet<Form>(Application.OpenForms.Cast<Form>());
			int sh_Urmator = 0;
			Exception sh_Eroare = null;
			using (Timer sh_Ceas = new Timer())
			{
				sh_Ceas.Interval = 100;
				sh_Ceas.Tick += (s, e) =>
				{
					Form sh_Noua = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !sh_Vazute.Contains(f));
					if (sh_Noua == null || sh_Urmator == sh_Raspunsuri.Length)
					{
						return;
					}
					sh_Vazute.Add(sh_Noua);
					Action<Form> sh_Raspuns = sh_Raspunsuri[sh_Urmator++];
					sh_Noua.BeginInvoke((MethodInvoker)delegate
					{
						try
						{
							sh_Raspuns(sh_Noua);
						}
						catch (Exception sh_Exceptie)
						{
							sh_Eroare = sh_Eroare ?? sh_Exceptie;
							sh_Noua.Close();
						}
					});
				};
				sh_Ceas.Start();
				sh_Actiune();
			}
			if (sh_Eroare != null)
			{
				ExceptionDispatchInfo.Capture(sh_Eroare).Throw();
			}
			Assert.Equal(sh_Raspunsuri.Length, sh_Urmator);
		}

		/// <summary>
		/// Lets the window run until the Go that runs in the background has ended, what it shows at
		/// the end included.
		/// </summary>
		public static void AsteaptaGo(FormAplicatie sh_Forma)
		{
			BackgroundWorker sh_Fundal = (BackgroundWorker)typeof(FormAplicatie)
				.GetField("backgroundWorker1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sh_Forma);
			while (sh_Fundal.IsBusy)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}

		/// <summary>
		/// The settings for Go, through InDaScrie: a new folder to list, the output file, and
		/// open-afterwards off. Returns the folder.
		/// </summary>
		public static string SetariPentruGo(string sh_Fisier)
		{
			string sh_Dosar = DosarDeListat();
			InDaScrie.sh_DirectorInit = sh_Dosar;
			InDaScrie.sh_FisierDeSalvatInit = sh_Fisier;
			InDaScrie.sh_FileOptionsFileRunInit = "0";
			InDaScrie.sh_MemoDate();
			return sh_Dosar;
		}

		/// <summary>
		/// A folder with two subfolders and files of different extensions and sizes.
		/// </summary>
		public static string DosarDeListat()
		{
			string sh_Dosar = Path.Combine(Path.GetTempPath(), "telnora-dosar-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(sh_Dosar, "Alfa"));
			Directory.CreateDirectory(Path.Combine(sh_Dosar, "Beta", "Gama"));
			File.WriteAllText(Path.Combine(sh_Dosar, "mare.txt"), new string('m', 3000));
			File.WriteAllText(Path.Combine(sh_Dosar, "mic.log"), "m");
			File.WriteAllText(Path.Combine(sh_Dosar, "mediu.csv"), new string('m', 200));
			return sh_Dosar;
		}
	}
}
