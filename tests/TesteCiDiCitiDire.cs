/*
 * xUnit tests of the CiDiCitiDire listing functions on a folder prepared by
 * Aplicatie.DosarDeListat. They cover the depth limit of the folder list, the fixed-width sort
 * keys for extension, size and date, and the column alignment of the detailed listing. Each test
 * sets the static sh_DirectorInit first, since the functions read the folder from it.
 */
using System.Collections;
using System.IO;
using System.Linq;
using priletix;
using Xunit;

namespace Teste
{
	public class TesteCiDiCitiDire
	{
		/// <summary>
		/// The untyped ArrayList becomes a string[] so that Assert.Equal compares it element by
		/// element.
		/// </summary>
		private static string[] Linii(ArrayList sh_Lista)
		{
			return sh_Lista.Cast<string>().ToArray();
		}

		[Fact]
		public void Adancimea_limiteaza_lista_de_dosare()
		{
			string sh_Dosar = Aplicatie.DosarDeListat();
			Directory.CreateDirectory(Path.Combine(sh_Dosar, "Beta", "Gama", "Delta"));
			CiDiCitiDire.sh_DirectorInit = sh_Dosar;

			// Depth 0 gives only the root. Depth 2 adds Alfa, Beta and Beta/Gama but not Delta.
			// Depth 1000 gives all 5 folders, and a negative depth gives an empty list.
			Assert.Equal(new[] { sh_Dosar }, Linii(CiDiCitiDire.sh_PreluareListaDirectoare(0)));
			Assert.Equal(new[] { sh_Dosar, Path.Combine(sh_Dosar, "Alfa"), Path.Combine(sh_Dosar, "Beta"), Path.Combine(sh_Dosar, "Beta", "Gama") },
				Linii(CiDiCitiDire.sh_PreluareListaDirectoare(2)));
			Assert.Equal(5, CiDiCitiDire.sh_PreluareListaDirectoare(1000).Count);
			Assert.Empty(CiDiCitiDire.sh_PreluareListaDirectoare(-1));
		}

		[Fact]
		public void Cheile_de_sortare_extensie_marime_data()
		{
			string sh_Dosar = Aplicatie.DosarDeListat();
			File.WriteAllText(Path.Combine(sh_Dosar, "faraext"), new string('m', 12345));
			CiDiCitiDire.sh_DirectorInit = sh_Dosar;

			string[] sh_Extensie = Linii(CiDiCitiDire.sh_PreluareFileSortExtens());
			// The extension is padded to 20 characters before the name: ".txt" plus 16 spaces, or
			// 20 spaces when there is no extension.
			Assert.Contains(".txt" + new string(' ', 16) + "mare.txt", sh_Extensie);
			Assert.Contains(new string(' ', 20) + "faraext", sh_Extensie);

			ArrayList sh_Marime = CiDiCitiDire.sh_PreluareFileSortSize();
			sh_Marime.Sort();
			// Sizes are right-aligned in 20 characters, with 19 spaces before "1" and 15 before
			// "12345". Sorting the strings therefore orders them by size: 1, 200, 3000, 12345.
			Assert.Equal(new[] { new string(' ', 19) + "1mic.log", new string(' ', 17) + "200mediu.csv", new string(' ', 16) + "3000mare.txt", new string(' ', 15) + "12345faraext" },
				Linii(sh_Marime));

			// The date key is the creation time as yyyyMMddHHmmss. It is followed by the name with
			// its extension in one list and without it in the other.
			string sh_Data = File.GetCreationTime(Path.Combine(sh_Dosar, "mic.log")).ToString("yyyyMMddHHmmss");
			Assert.Contains(sh_Data + "mic.log", Linii(CiDiCitiDire.sh_PreluareFileSortData()));
			Assert.Contains(sh_Data + "mic", Linii(CiDiCitiDire.sh_PreluareFileExtensSortData()));
		}

		[Fact]
		public void Coloanele_detaliate_sunt_aliniate()
		{
			CiDiCitiDire.sh_DirectorInit = Aplicatie.DosarDeListat();

			string[] sh_Linii = Linii(CiDiCitiDire.sh_PreluareFileComplet());
			Assert.Equal(3, sh_Linii.Length);
			foreach (string sh_Linie in sh_Linii)
			{
				// The attributes start after the widest name, "mediu.csv", plus 5 spaces.
				int sh_Atribute = sh_Linie.IndexOf("+-+-+") + 5;
				while (sh_Linie[sh_Atribute] == ' ') sh_Atribute++;
				// For "mic.log" the marker ends at column 12, and 7 spaces bring the attributes to
				// column 19, the same as 9 + 5 + 5 for "mediu.csv".
				Assert.Equal("mediu.csv".Length + 5 + 5, sh_Atribute);
				// The size is right-aligned in the widest size plus 5.
				string sh_Marime = sh_Linie.Substring(sh_Linie.IndexOf("-+-+-") + 5);
				// The size field is 4 + 5 + 6 = 15 characters on every line.
				Assert.Equal("3000".Length + 5 + " Bytes".Length, sh_Marime.Length);
				Assert.Matches(@"^ +\d+ Bytes$", sh_Marime);
			}
			// A size of 1 takes 15 - 1 - 6 = 8 leading spaces.
			Assert.Contains(sh_Linii, l => l.StartsWith("mic.log+-+-+") && l.EndsWith(new string(' ', 8) + "1 Bytes"));
		}
	}
}
