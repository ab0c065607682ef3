using System;
using System.Windows.Forms;

using dortavo;

namespace shftprap
{
	internal static class Program
	{
		#region Declaratii licenta
		/// <summary>
		/// Zilele perioadei de gratie.
		/// </summary>
		public static int sh_NrZileGratie = 30;
		public static bool sh_EInregistrat = false;
		public static bool sh_EInPerioadaDeGratie = false;
		/// <summary>
		/// Set by FormInregistrare after a registration succeeds; FormAplicatie clears it once it
		/// has refreshed its title.
		/// </summary>
		public static bool sh_EPornitaAplicatia = false;
		#endregion

		#region Main
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			// FormAplicatie reads the flags in its static initializers, so they are set first.
			sh_VerificareLicenta();

			Application.Run(new FormAplicatie());
		}
		#endregion

		#region sh_VerificareLicenta
		/// <summary>
		/// Reads the stored record: fields 3 and 4 hold the name and key, field 6 the date of the
		/// first run.
		/// </summary>
		internal static void sh_VerificareLicenta()
		{
			string[] sh_Campuri = PrDaCitiScri.sh_PreluareLinie().Split('☼');

			sh_EInregistrat = VerificareCheie.sh_CheieAcceptata(sh_Campuri[3].Trim(), sh_Campuri[4].Trim(), PrDaCitiScri.GetComputerID());

			sh_EInPerioadaDeGratie = DateTime.Today.Date.Subtract(DateTime.Parse(sh_Campuri[6])).TotalDays < sh_NrZileGratie;

			sh_EPornitaAplicatia = false;
		}
		#endregion
	}
}
