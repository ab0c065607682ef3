/*
 * Drives the Options panels and the About box. The first test picks sort by size, HTML output and
 * upper-case text. It runs Go on a temporary folder from Aplicatie.SetariPentruGo and checks the
 * entry order and the declared encoding of the page. It then confirms that Cancel leaves the
 * stored settings as they were. The other tests build a panel directly, seed values through
 * InDaScrie followed by sh_MemoDate, call DoApply or click Apply, and read the results back
 * through InDaCiteste.
 */
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using shftinda;
using shftprap;
using velrevan;
using Xunit;

namespace Teste
{
	public class TesteOptiuni
	{
		[Fact]
		public void Optiunile_date_cu_OK_trec_in_urmatorul_Go_iar_Cancel_nu_salveaza()
		{
			if (Izolat.RuleazaInProcesNou(this)) return;
			// A random name keeps separate runs from writing to the same output file.
			string sh_Fisier = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
			string sh_Dosar = Aplicatie.SetariPentruGo(sh_Fisier);
			// This name has non-ASCII letters, so the upper-cased entry ȚARĂ can only be found if
			// the page decodes with its own charset.
			File.WriteAllText(Path.Combine(sh_Dosar, "țară.log"), "");

			using (FormAplicatie sh_Forma = Aplicatie.Porneste())
			{
				Aplicatie.LaDeschidere(Aplicatie.Meniu(sh_Forma, "optionsToolStripMenuItem").PerformClick, f =>
				{
					Aplicatie.Control<RadioButton>(f, "radioButtonSFSize").Checked = true;
					Aplicatie.Control<RadioButton>(f, "radioButtonHtml").Checked = true;
					Aplicatie.Control<RadioButton>(f, "radioButtonTFMUpper").Checked = true;
					Aplicatie.Control<Button>(f, "buttonOk").PerformClick();
				});
				// Choosing HTML changes the save path's extension to .htm as soon as OK is
				// pressed, before Go runs.
				Assert.Equal(Path.ChangeExtension(sh_Fisier, ".htm"), Aplicatie.Control<TextBox>(sh_Forma, "textBoxFileSave").Text);
				Aplicatie.Meniu(sh_Forma, "goToolStripMenuItem").PerformClick();
				Aplicatie.AsteaptaGo(sh_Forma);

				string sh_Htm = File.ReadAllText(Path.ChangeExtension(sh_Fisier, ".htm"));
				Assert.StartsWith("<!DOCTYPE HTML", sh_Htm);
				// The three names must appear in increasing position; a missing one gives -1,
				// which fails the first comparison.
				int sh_Mic = sh_Htm.IndexOf(">MIC<"), sh_Mediu = sh_Htm.IndexOf(">MEDIU<"), sh_Mare = sh_Htm.IndexOf(">MARE<");
				Assert.True(sh_Mic > 0 && sh_Mic < sh_Mediu && sh_Mediu < sh_Mare, sh_Htm);
				// Read in the character set that the page declares, the name stays as it is.
				byte[] sh_Octeti = File.ReadAllBytes(Path.ChangeExtension(sh_Fisier, ".htm"));
				// The bytes are decoded as ASCII only to find the charset name. The whole file is
				// then decoded with that encoding.
				string sh_Set = Regex.Match(Encoding.ASCII.GetString(sh_Octeti), "charset=([-\\w]+)").Groups[1].Value;
				Assert.Contains(">ȚARĂ<", Encoding.GetEncoding(sh_Set).GetString(sh_Octeti));

				Aplicatie.LaDeschidere(Aplicatie.Meniu(sh_Forma, "optionsToolStripMenuItem").PerformClick, f =>
				{
					Aplicatie.Control<RadioButton>(f, "radioButtonSFName").Checked = true;
					Aplicatie.Control<RadioButton>(f, "radioButtonText").Checked = true;
					Aplicatie.Control<Button>(f, "buttonCancel").PerformClick();
				});
				// These are still the values saved by the earlier OK; the HTML choice is stored as
				// "1", as in the next test. So the choices made before Cancel were dropped.
				Assert.Equal("2", InDaCiteste.sh_SortFilesInit());
				Assert.Equal("1", InDaCiteste.sh_FileOptionsTipFileInit());
				Assert.Equal("2", InDaCiteste.sh_TextFontModeInit());
			}
		}

		[Fact]
		public void FoSeFileOutput_schimba_extensia_fisierului()
		{
			if (Izolat.RuleazaInProcesNou(this)) return;
			// The folder and base name are kept. Only the extension changes: .html becomes .htm
			// for HTML and .txt for text.
			InDaScrie.sh_FisierDeSalvatInit = "/tmp/htm-txt/lista.html";
			InDaScrie.sh_MemoDate();
			using (FoSeFileOutput sh_Panou = new FoSeFileOutput())
			{
				Aplicatie.Control<RadioButton>(sh_Panou, "radioButtonHtml").Checked = true;
				sh_Panou.DoApply();
				Assert.Equal("/tmp/htm-txt/lista.htm", InDaCiteste.sh_FisierDeSalvatInit());
				Assert.Equal("1", InDaCiteste.sh_FileOptionsTipFileInit());

				Aplicatie.Control<RadioButton>(sh_Panou, "radioButtonText").Checked = true;
				sh_Panou.DoApply();
				Assert.Equal("/tmp/htm-txt/lista.txt", InDaCiteste.sh_FisierDeSalvatInit());
			}
		}

		[Fact]
		public void FoSeFileOptions_numele_si_adancimea()
		{
			if (Izolat.RuleazaInProcesNou(this)) return;
			using (FoSeFileOptions sh_Panou = new FoSeFileOptions())
			{
				CheckBox sh_Extensii = Aplicatie.Control<CheckBox>(sh_Panou, "checkBoxFileExtensions");
				sh_Extensii.Checked = true;
				Aplicatie.Control<CheckBox>(sh_Panou, "checkBoxFileNames").Checked = false;
				// Clearing file names forces the extension box off and disables it, even though it
				// was just checked.
				Assert.False(sh_Extensii.Checked);
				Assert.False(sh_Extensii.Enabled);

				Aplicatie.Control<CheckBox>(sh_Panou, "checkBoxSubfoldersFiles").Checked = true;
				Aplicatie.Control<NumericUpDown>(sh_Panou, "numericUpDownLevels").Value = 3;
				sh_Panou.DoApply();
			}
			// These are read after the panel is disposed, so they come from the stored settings
			// and not from the controls.
			Assert.Equal("0", InDaCiteste.sh_FileOptionsFileNamesInit());
			Assert.Equal("0", InDaCiteste.sh_FileOptionsFileExtensionsInit());
			Assert.Equal("1", InDaCiteste.sh_FileOptionsSubfoldersFilesInit());
			Assert.Equal("3", InDaCiteste.sh_FileOptionsSubfoldersFilesLevelsInit());
			using (FoSeFileOptions sh_Panou = new FoSeFileOptions())
			{
				// A new panel loads the stored depth of 3, and the level box is enabled because
				// subfolder files are on.
				Assert.Equal(3, Aplicatie.Control<NumericUpDown>(sh_Panou, "numericUpDownLevels").Value);
				Assert.True(Aplicatie.Control<NumericUpDown>(sh_Panou, "numericUpDownLevels").Enabled);
			}

			// A stored depth of 0 stays 0 when another option is applied.
			InDaScrie.sh_FileOptionsSubfoldersFilesLevelsInit = "0";
			InDaScrie.sh_MemoDate();
			using (FoSeFileOptions sh_Panou = new FoSeFileOptions())
			{
				// Only the add-marks box changes, so DoApply must write the depth back without
				// touching its stored value.
				Aplicatie.Control<CheckBox>(sh_Panou, "checkBoxAddMarks").Checked = false;
				sh_Panou.DoApply();
			}
			Assert.Equal("0", InDaCiteste.sh_FileOptionsSubfoldersFilesLevelsInit());
		}

		[Fact]
		public void Apply_se_activeaza_doar_dupa_o_schimbare()
		{
			if (Izolat.RuleazaInProcesNou(this)) return;
			using (FoSeControlMare sh_Panouri = new FoSeControlMare())
			{
				Button sh_Apply = Aplicatie.Control<Button>(sh_Panouri, "buttonApply");
				// Apply starts disabled, turns on with the first change, and turns off again after
				// it is clicked.
				Assert.False(sh_Apply.Enabled);
				Aplicatie.Control<CheckBox>(sh_Panouri, "checkBoxAddMarks").Checked = false;
				Assert.True(sh_Apply.Enabled);
				sh_Apply.PerformClick();
				Assert.False(sh_Apply.Enabled);
				Assert.Equal("0", InDaCiteste.sh_FileOptionsAddMarksInit());
			}
		}

		[Fact]
		public void Despre_arata_versiunea()
		{
			if (Izolat.RuleazaInProcesNou(this)) return;
			using (FormAplicatie sh_Forma = Aplicatie.Porneste())
			{
				// The first argument opens the dialog; the lambda acts on that dialog and closes
				// it with OK.
				Aplicatie.LaDeschidere(Aplicatie.Meniu(sh_Forma, "aboutToolStripMenuItem").PerformClick, f =>
				{
					Assert.Equal("About", f.Text);
					Assert.Equal("Version 0.06.1240.1110", Aplicatie.Control<Label>(f, "labelVersiune").Text);
					Assert.Equal("Telnora Folder to Text", Aplicatie.Control<Label>(f, "labelNume").Text);
					Assert.Equal("www.telnora.example", Aplicatie.Control<Label>(f, "labelAdresaWeb").Text);
					Aplicatie.Control<Button>(f, "buttonOk").PerformClick();
				});
			}
		}
	}
}
