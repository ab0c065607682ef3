using System.IO;
using shftinda;
using Xunit;

namespace Teste
{
	public class TesteAplicatie
	{
		[Fact]
		public void Go_scrie_listarea_dosarului()
		{
			if (Izolat.RuleazaInProcesNou(this)) return;
			string sh_Fisier = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
			InDaScrie.sh_FileOptionsTipFileInit = "0";
			string sh_Dosar = Aplicatie.SetariPentruGo(sh_Fisier);

			using (var sh_Forma = Aplicatie.Porneste())
			{
				Aplicatie.Meniu(sh_Forma, "goToolStripMenuItem").PerformClick();
			}

			string[] sh_Linii = File.ReadAllLines(sh_Fisier);
			Assert.Equal("--- Telnora Folder to Text ---", sh_Linii[0]);
			Assert.Contains(sh_Dosar, sh_Linii);
			foreach (string sh_Nume in new[] { "Alfa", "Beta", "mare", "mic", "mediu" })
			{
				Assert.Contains(sh_Nume, sh_Linii);
			}
			Assert.DoesNotContain("Gama", sh_Linii);
		}
	}
}
