/*
 * Tests the trial bookkeeping in PrDaCitiScri. That is a record in the current user's registry,
 * under key sh_car53 and value sh_car50, which is created on first read and split on '☼' into
 * fields. It also round-trips text through PrDaCrip and through the PrDaCodi and PrDaDeco pair. On
 * the main form, it checks that Go stops once the run count reaches sh_NrExecutii, that the title
 * shows the trial days, and that a registration is refused.
 */
using System;
using System.IO;
using System.Windows.Forms;
using dortavo;
using shftprap;
using Microsoft.Win32;
using Xunit;

namespace Teste
{
	public class TesteTrial
	{
		private static string RecordulStocat()
		{
			RegistryKey sh_Cheie = Registry.CurrentUser.OpenSubKey(PrDaCitiScri.sh_car53);
			// Null means the key is absent, which tells a fresh profile apart from a stored
			// record.
			return sh_Cheie == null ? null : (string)sh_Cheie.GetValue(PrDaCitiScri.sh_car50);
		}

		[Fact]
		public void Recordul_stocat_se_scrie_o_data_si_primeste_campuri()
		{
			if (Izolat.RuleazaInProcesNou(this)) return;
			// No record may exist before the first read; the sh_PreluareLinie call below must
			// create it.
			Assert.Null(RecordulStocat());

			string[] sh_Campuri = PrDaCitiScri.sh_PreluareLinie().Split('☼');
			string sh_Stocat = RecordulStocat();
			Assert.NotNull(sh_Stocat);
			Assert.Equal(7, sh_Campuri.Length);
			Assert.Equal("Telnora Folder to Text", sh_Campuri[0]);
			Assert.Equal(" ", sh_Campuri[3]);
			Assert.Equal(" ", sh_Campuri[4]);
			Assert.Equal(PrDaCitiScri.GetComputerID(), sh_Campuri[5]);
			// Field 6 holds the day the record was created, so it parses to today.
			Assert.Equal(DateTime.Today, DateTime.Parse(sh_Campuri[6]));

			// A second read returns the same fields and does not rewrite the stored value.
			Assert.Equal(sh_Campuri, PrDaCitiScri.sh_PreluareLinie().Split('☼'));
			Assert.Equal(sh_Stocat, RecordulStocat());

			PrDaCitiScri.sh_ScrieLinie();
			string[] sh_Dupa = PrDaCitiScri.sh_PreluareLinie().Split('☼');
			// sh_ScrieLinie adds an eighth field but keeps the creation day.
			Assert.Equal(8, sh_Dupa.Length);
			Assert.Equal(sh_Campuri[6], sh_Dupa[6]);
		}

		[Fact]
		public void PrDaCrip_refuza_alta_cheie()
		{
			string sh_Criptat = PrDaCrip.Encrypt("1b5d7☼ș", "cheia");
			Assert.Equal("1b5d7☼ș", PrDaCrip.Decrypt(sh_Criptat, "cheia"));
			// A wrong key and text that was never encrypted must both throw PreDatCripException.
			Assert.Throws<PreDatCripException>(() => PrDaCrip.Decrypt(sh_Criptat, "alta"));
			Assert.Throws<PreDatCripException>(() => PrDaCrip.Decrypt("nu este criptat", "cheia"));
		}

		[Fact]
		public void PrDaCodi_si_PrDaDeco_pastreaza_textul()
		{
			const string sh_Text = "Țară☼ü 12/14/2026☼Ω";
			// Input and output pass through static fields: the encoded string is put into
			// sh_SirDeDecodificat, which PrDaDeco.sh_Sir reads back.
			PrDaCitiScri.sh_SirDeCodificat = sh_Text;
			string sh_Codificat = PrDaCitiScri.sh_SirDeDecodificat = PrDaCodi.sh_Sir();
			Assert.DoesNotContain("☼", sh_Codificat);
			Assert.Equal(sh_Text, PrDaDeco.sh_Sir());
		}

		[Fact]
		public void Go_se_opreste_la_limita_de_executii()
		{
			if (Izolat.RuleazaInProcesNou(this)) return;
			string sh_Fisier = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
			Aplicatie.SetariPentruGo(sh_Fisier);

			using (FormAplicatie sh_Forma = Aplicatie.Porneste())
			{
				ToolStripMenuItem sh_Go = Aplicatie.Meniu(sh_Forma, "goToolStripMenuItem");
				sh_Go.PerformClick();
				Aplicatie.AsteaptaGo(sh_Forma);
				Assert.True(File.Exists(sh_Fisier));
				// One finished Go is counted as one run.
				Assert.Equal("1", PrDaCitiScri.sh_PreluareLinieNEE());

				File.Delete(sh_Fisier);
				// With the count one below the limit, the next Go shows the limit dialog and
				// writes no output file.
				PrDaCitiScri.sh_ScrieLinieNEE(PrDaCitiScri.sh_NrExecutii - 1);
				Aplicatie.LaDeschidere(() =>
				{
					sh_Go.PerformClick();
					Aplicatie.AsteaptaGo(sh_Forma);
				}, f =>
				{
					Assert.Equal("Trial limit reached", f.Text);
					f.Close();
				});
				Assert.False(File.Exists(sh_Fisier));
			}
		}

		[Fact]
		public void Titlul_arata_zilele_ramase()
		{
			if (Izolat.RuleazaInProcesNou(this)) return;
			using (FormAplicatie sh_Forma = Aplicatie.Porneste())
			{
				Assert.Equal("Telnora Folder to Text (trial: 30 days left)", sh_Forma.Text);
				Assert.True(Aplicatie.Meniu(sh_Forma, "registerToolStripMenuItem").Available);
			}
		}

		[Fact]
		public void Inregistrarea_refuza_cheia()
		{
			if (Izolat.RuleazaInProcesNou(this)) return;
			using (FormAplicatie sh_Forma = Aplicatie.Porneste())
			{
				string sh_Inainte = RecordulStocat();
				// The first lambda fills in and cancels the register form; the second handles a
				// further form titled Register.
				Aplicatie.LaDeschidere(Aplicatie.Meniu(sh_Forma, "registerToolStripMenuItem").PerformClick,
					f =>
					{
						Assert.Equal(PrDaCitiScri.GetComputerID(), Aplicatie.Control<TextBox>(f, "textBoxIdCalculator").Text);
						Aplicatie.Control<TextBox>(f, "textBoxNume").Text = "Ion Popescu";
						Aplicatie.Control<TextBox>(f, "textBoxCheie").Text = "ABCDE-12345-FGHIJ";
						Aplicatie.Control<Button>(f, "buttonOk").PerformClick();
						// A rejected key keeps the form open.
						Assert.True(f.Visible);
						Aplicatie.Control<Button>(f, "buttonCancel").PerformClick();
					},
					f =>
					{
						Assert.Equal("Register", f.Text);
						f.Close();
					});
				// A refused key leaves the stored record unchanged and both program flags false.
				Assert.Equal(sh_Inainte, RecordulStocat());
				Assert.False(Program.sh_EInregistrat);
				Assert.False(Program.sh_EPornitaAplicatia);
			}
		}
	}
}
