/*
 * Reorders the characters of a string in one of two fixed patterns, keeping its length and its set
 * of characters. AMS and RAS only forward to AmestecareString and ReAranjareString. No state is
 * shared, so the calls can be made in any order, and an empty input gives an empty result.
 */
namespace dortavo
{
	/// <summary>
	/// Metode pentru alandalarea sirului codificat
	/// </summary>
	public class PrDaAlandalator
	{

		/// <summary>
		/// Efectuarea alandalei AMs
		/// </summary>
		/// <param name="sh_StringIntrare">string ce va fi alandalat (01234567)</param>
		/// <returns>string dupa tranformarea AMs (75316420)</returns>
		public string AMS(string sh_StringIntrare)
		{
			//Metoda Principala pt. AMs
			string sh_StringIesire_AMS;
			sh_StringIesire_AMS = AmestecareString(sh_StringIntrare);
			return sh_StringIesire_AMS;
		}

		/// <summary>
		/// Efectuarea alandalei RAs
		/// </summary>
		/// <param name="sh_StringIntrare">string ce va fi alandalat (01234567)</param>
		/// <returns>string dupa alandalator RAs (73625140)</returns>
		public string RAS(string sh_StringIntrare)
		{
			//Metoda Principala pt. RAs
			string sh_StringIesire_RAS;
			sh_StringIesire_RAS = ReAranjareString(sh_StringIntrare);
			return sh_StringIesire_RAS;
		}

		/// <summary>
		/// Metoda de amestecare AMs
		/// </summary>
		/// <param name="sh_StringIntrare">string ce va fii tranformat</param>
		/// <returns>string primit din caracterele luate din doi in doi de la sfarsit, apoi din cele ramase</returns>
		public string AmestecareString(string sh_StringIntrare)
		{
			string sh_StringIesire = "";
			int i;
			int sl_LungimeString = sh_StringIntrare.Length;
			// First pass walks back from the last index in steps of two; for "01234567" it takes
			// indexes 7,5,3,1 and builds "7531".
			for (i = sl_LungimeString; i >= 1; i-=2)
			{
				sh_StringIesire += sh_StringIntrare.Substring(i - 1, 1);
			}
			int k = sl_LungimeString - 1;
			// Second pass starts one before the end and takes the indexes left over, 6,4,2,0,
			// completing "75316420"; for a one-character input k is 0 and this loop does not run.
			for (i = k; i >= 1; i-=2)
			{
				sh_StringIesire += sh_StringIntrare.Substring(i - 1, 1);
			}
			return sh_StringIesire;
			

		}

		/// <summary>
		/// Metoda de re-aranjare RAs
		/// </summary>
		/// <param name="sh_StringIntrare">string ce va fii tranformat</param>
		/// <returns>string primit dupa re-aranjarea caracterelor</returns>
		public string ReAranjareString(string sh_StringIntrare)
		{
			int i;
			string sh_StringIesire = "";
			int s = sh_StringIntrare.Length;
			// r is 1 for an odd length, m is half the length rounded down; the loop runs m + r
			// times and pairs index i-1 from the front part with index i+m-1 from the back part.
			int r = s%2;
			int m = s/2;
			for (i = m + r; i >= 1; i--)
			{
				// Even length: the back-part partner goes first, so "01234567" (m=4) gives the
				// pairs 7,3 6,2 5,1 4,0, i.e. "73625140".
				if (r == 0)
				{
					sh_StringIesire += sh_StringIntrare.Substring(i+m-1, 1);
				}
				sh_StringIesire += sh_StringIntrare.Substring(i - 1, 1);
				// Odd length: the partner goes second, and it is skipped at i = 1 because i+m-1 is
				// then m, an index already taken as i-1 on the first pass; "01234" gives "24130".
				if (r == 1 && i != 1)
				{
					sh_StringIesire += sh_StringIntrare.Substring(i+m-1, 1);
				}
			}
			return sh_StringIesire;
		}
	}
}
