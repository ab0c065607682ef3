/*
 * Exercises the language files in the Language folder beside the executable. One test writes a
 * copy of English.shl with a prefix on every text, selects it in the Options dialog, and expects
 * the main and setup forms to show the prefixed texts. Another writes a file with a single key and
 * expects every missing text to come back empty. A third checks that F1 passes the English .chm
 * path to the viewer named by MONO_HELP_VIEWER. Each test deletes its own .shl file in finally,
 * and chooses a language by storing its index and then calling InDaScrie.sh_MemoDate before any
 * form is built.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using shftinda;
using shftprap;
using shftprst;
using velrevan;
using Xunit;

namespace Teste
{
	public class TesteLimba
	{
		private static readonly string sh_DirLimbi = Path.Combine(Application.StartupPath, "Language");

		/// <summary>
		/// Index of a language in the Options list, as FoSeLanguage lists them.
		/// </summary>
		private static int IndexLimba(string sh_Nume)
		{
			// The stored language is a position in this combo box, so the index is read from a
			// fresh panel instead of being hard-coded.
			using (FoSeLanguage sh_Panou = new FoSeLanguage())
			{
				return Aplicatie.Control<ComboBox>(sh_Panou, "comboBoxLanguage").Items.IndexOf(sh_Nume);
			}
		}

		[Fact]
		public void Limba_aleasa_in_Optiuni_schimba_textele()
		{
			if (Izolat.RuleazaInProcesNou(this)) return;
			string sh_Proba = Path.Combine(sh_DirLimbi, "Proba.shl");
			Regex sh_Egal = new Regex("=");
			// Only the first '=' of each line is replaced, so "key=&File" becomes "key=[P] &File";
			// every value gets the prefix, and any later '=' inside a value is kept.
			File.WriteAllLines(sh_Proba, File.ReadAllLines(Path.Combine(sh_DirLimbi, "English.shl")).Select(l => sh_Egal.Replace(l, "=[P] ", 1)));
			try
			{
				InDaScrie.sh_LanguageInit = IndexLimba("English").ToString();
				InDaScrie.sh_MemoDate();
				using (FormAplicatie sh_Forma = Aplicatie.Porneste())
				{
					Assert.Equal("&File", Aplicatie.Meniu(sh_Forma, "fileToolStripMenuItem").Text);
					Aplicatie.LaDeschidere(Aplicatie.Meniu(sh_Forma, "optionsToolStripMenuItem").PerformClick, f =>
					{
						ComboBox sh_Limbi = Aplicatie.Control<ComboBox>(f, "comboBoxLanguage");
						sh_Limbi.SelectedIndex = sh_Limbi.Items.IndexOf("Proba");
						Aplicatie.Control<Button>(f, "buttonOk").PerformClick();
					});

					// These texts change on the form that is already open, right after OK in the
					// Options dialog.
					Assert.Equal("[P] &File", Aplicatie.Meniu(sh_Forma, "fileToolStripMenuItem").Text);
					Assert.Equal("[P] &Go !", Aplicatie.Meniu(sh_Forma, "goToolStripMenuItem").Text);
					Assert.Equal("[P] Folder:", Aplicatie.Control<Label>(sh_Forma, "labelFolder").Text);
					Assert.Equal("[P] Go !", Aplicatie.Control<Button>(sh_Forma, "buttonGo").Text);
				}
				using (FormSetup sh_Optiuni = new FormSetup())
				{
					Assert.Equal("[P] Options", sh_Optiuni.Text);
					Assert.Equal("[P] Sort files by", Aplicatie.Control<GroupBox>(sh_Optiuni, "groupBoxSortFiles").Text);
					Assert.Equal("[P] Apply", Aplicatie.Control<Button>(sh_Optiuni, "buttonApply").Text);
				}
			}
			finally
			{
				File.Delete(sh_Proba);
			}
		}

		[Fact]
		public void Textul_lipsa_este_gol()
		{
			if (Izolat.RuleazaInProcesNou(this)) return;
			string sh_Lipsa = Path.Combine(sh_DirLimbi, "Lipsa.shl");
			// Only the folder label is defined here, so the Go button text must come back as the
			// empty string.
			File.WriteAllText(sh_Lipsa, "sh_shftprap_FormAplicatie_labelFolderText=Dosar:\n");
			try
			{
				InDaScrie.sh_LanguageInit = IndexLimba("Lipsa").ToString();
				InDaScrie.sh_MemoDate();
				Assert.Equal("Dosar:", CreeareStringuri.sh_shftprap_FormAplicatie_labelFolderText());
				Assert.Equal("", CreeareStringuri.sh_shftprap_FormAplicatie_buttonGoText());

				// With index 9 stored, the form's label and File menu must still build, with empty
				// text.
				InDaScrie.sh_LanguageInit = "9";
				InDaScrie.sh_MemoDate();
				using (FormAplicatie sh_Forma = Aplicatie.Porneste())
				{
					Assert.Equal("", Aplicatie.Control<Label>(sh_Forma, "labelFolder").Text);
					Assert.Equal("", Aplicatie.Meniu(sh_Forma, "fileToolStripMenuItem").Text);
				}
			}
			finally
			{
				File.Delete(sh_Lipsa);
			}
		}

		[Fact]
		public void F1_da_fisierul_chm_al_limbii_vizualizatorului()
		{
			if (Izolat.RuleazaInProcesNou(this)) return;
			// The viewer is a shell script under HOME that writes its first argument to
			// argument.txt, so the test can see which file the help command passed.
			string sh_Dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "viewer");
			Directory.CreateDirectory(sh_Dir);
			string sh_Script = Path.Combine(sh_Dir, "viewer.sh");
			string sh_Argument = Path.Combine(sh_Dir, "argument.txt");
			File.WriteAllText(sh_Script, "#!/bin/sh\necho \"$1\" > \"" + sh_Argument + "\"\n");
			Process.Start("chmod", "+x \"" + sh_Script + "\"").WaitForExit();
			// The test relies on the help command launching the program named in this variable, so
			// it is set before the form starts.
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", sh_Script);

			using (FormAplicatie sh_Forma = Aplicatie.Porneste())
			{
				ToolStripMenuItem sh_Help = Aplicatie.Meniu(sh_Forma, "helpToolStripMenuItem1");
				Assert.Equal(Keys.F1, sh_Help.ShortcutKeys);
				sh_Help.PerformClick();
			}
			// The script runs as a separate process, so the test polls up to 100 times at 100 ms
			// each, about ten seconds in all, until the file appears.
			for (int i = 0; i < 100 && !File.Exists(sh_Argument); i++)
			{
				Thread.Sleep(100);
			}
			// Trim removes the newline that echo appends.
			Assert.Equal(Path.Combine(sh_DirLimbi, "English.chm"), File.ReadAllText(sh_Argument).Trim());
		}
	}
}
