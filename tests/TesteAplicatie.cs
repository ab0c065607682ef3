/*
 * Drives the main form's Go menu item and checks the listing it writes. It then checks the window
 * shown when Go is chosen during a run from the Go button, and the window shown when a run fails.
 */
using System.IO;
using System.Windows.Forms;
using shftinda;
using Xunit;

namespace Teste
{
	public class TesteAplicatie
	{
		[Fact]
		public void Go_scrie_listarea_dosarului()
		{
			// When Izolat.RuleazaInProcesNou returns true, the rest of the test is skipped in this
			// process.
			if (Izolat.RuleazaInProcesNou(this)) return;
			string sh_Fisier = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
			InDaScrie.sh_FileOptionsTipFileInit = "0";
			string sh_Dosar = Aplicatie.SetariPentruGo(sh_Fisier);

			using (var sh_Forma = Aplicatie.Porneste())
			{
				ToolStripMenuItem sh_Meniu = Aplicatie.Meniu(sh_Forma, "goToolStripMenuItem");
				sh_Meniu.PerformClick();
				Aplicatie.AsteaptaGo(sh_Forma);

				string[] sh_Linii = File.ReadAllLines(sh_Fisier);
				// The first line of the listing is a fixed heading.
				Assert.Equal("--- Telnora Folder to Text ---", sh_Linii[0]);
				Assert.Contains(sh_Dosar, sh_Linii);
				foreach (string sh_Nume in new[] { "Alfa", "Beta", "mare", "mic", "mediu" })
				{
					Assert.Contains(sh_Nume, sh_Linii);
				}
				Assert.DoesNotContain("Gama", sh_Linii);

				// While the Go button's run works, the menu's Go only says so.
				File.Delete(sh_Fisier);
				Aplicatie.LaDeschidere(() =>
				{
					Aplicatie.Control<Button>(sh_Forma, "buttonGo").PerformClick();
					sh_Meniu.PerformClick();
					Aplicatie.AsteaptaGo(sh_Forma);
				}, f =>
				{
					Assert.Equal("Busy", f.Text);
					f.Close();
				});
				// The listing deleted above is written again with the same lines as the first run.
				Assert.Equal(sh_Linii, File.ReadAllLines(sh_Fisier));

				// A run that fails shows its error.
				File.Delete(sh_Fisier);
				// A folder at the output path makes writing the file fail, so the window that
				// opens carries the program's name as its title.
				Directory.CreateDirectory(sh_Fisier);
				Aplicatie.LaDeschidere(() =>
				{
					sh_Meniu.PerformClick();
					Aplicatie.AsteaptaGo(sh_Forma);
				}, f =>
				{
					Assert.Equal("Telnora Folder to Text", f.Text);
					f.Close();
				});
			}
		}
	}
}
