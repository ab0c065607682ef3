/*
 * Reverses the encoding done by PrDaCodi on the static string PrDaCitiScri.sh_SirDeDecodificat.
 * Each symbol is mapped back to one hex digit through the table chosen by its position modulo 3.
 * The resulting hex text is cut into four-digit groups, and each group becomes the character with
 * that 16-bit code. The counter starts at 0, so the input must be aligned as PrDaCodi produced it,
 * from its first symbol. PreDatCripException is an exception type that carries only a message.
 */
using System;
using System.Collections;


namespace dortavo
{
	/// <summary>
	/// Decodificarea pr de decis/crip => texcit
	/// </summary>
	public class PrDaDeco
	{
		[STAThread]
		public static string sh_Sir ()
		{
			// An empty value skips every loop and returns an empty string.
			string sh_SirNCodificat = PrDaCitiScri.sh_SirDeDecodificat;
			int sh_li_LSirNCodificat = sh_SirNCodificat.Length;

			// se alcatuieste un vector cu fiecare caracter de codificat
			ArrayList sh_SirNCodificat_vector = new ArrayList();
			int i;
			// Same front-peeling split as in PrDaCodi, but into an ArrayList; the symbols keep
			// their order.
			for (i = 1;i <= sh_li_LSirNCodificat;i++)
			{
				string sh_Caracter = sh_SirNCodificat.Substring(0,1);
				if (i<sh_li_LSirNCodificat)
				{
					sh_SirNCodificat = sh_SirNCodificat.Substring(1);
				}
				if (sh_Caracter!=null) sh_SirNCodificat_vector.Add(sh_Caracter);
			}

			// se stabilleste variabila string de codificare
			string sh_Cifra_Unu = "1"; // cifra 1
			string sh_Cifra_Trei = "3"; // cifra 2
			string sh_Cifra_Cinci = "5"; // cifra 3
			string sh_Cifra_Sapte = "7"; // cifra 4
			string sh_Cifra_Noua = "9"; // cifra 5
			string sh_Cifra_Bu = "b"; // cifra 6
			string sh_Cifra_Du = "d"; // cifra 7
			string sh_Cifra_Efe = "f"; // cifra 8
			string sh_Cifra_Ha = "h"; // cifra 9
			string sh_Cifra_Gea = "j"; // cifra 10
			string sh_Cifra_El = "l"; // cifra 11
			string sh_Cifra_En = "n"; // cifra 12
			string sh_Cifra_Pe = "p"; // cifra 13
			string sh_Cifra_Ere = "r"; // cifra 14
			string sh_Cifra_Te = "t"; // cifra 15
			string sh_Cifra_Ve = "v"; // cifra 16
			string sh_Cifra_Icz = "x"; // cifra 17
			string sh_Cifra_Zet = "z"; // cifra 18
			string sh_Cifra_I = "y"; // cifra 19
			string sh_Cifra_Dabuliu = "w"; // cifra 20
			string sh_Cifra_uUu = "u"; // cifra 21
			string sh_Cifra_Es = "s"; // cifra 22
			string sh_Cifra_Ku = "q"; // cifra 23
			string sh_Cifra_O = "o"; // cifra 24
			string sh_Cifra_Em = "m"; // cifra 25
			string sh_Cifra_Kha = "k"; // cifra 26
			string sh_Cifra_I_ = "i"; // cifra 27
			string sh_Cifra_Gea_ = "g"; // cifra 28
			string sh_Cifra_E = "e"; // cifra 29
			string sh_Cifra_Ce = "c"; // cifra 30
			string sh_Cifra_A = "a"; // cifra 31
			string sh_Cifra_Opt = "8"; // cifra 32
			string sh_Cifra_Sase = "6"; // cifra 33
			string sh_Cifra_Patru = "4"; // cifra 34
			string sh_Cifra_Doi = "2"; // cifra 35
			string sh_Cifra_Zero = "0"; // cifra 36
			string sh_SirNCodificat_hexstr = "";
			string sh_SirCodificat = "";
			int sh_i_pozitieCaracter = 0; // indicatorul pozitie 3 primii i char 0 ASCII
			foreach (string value in sh_SirNCodificat_vector)
			{
				// Inverse of the first of PrDaCodi's three tables; at most one comparison in a
				// block can match, because the 16 symbols of each table are distinct.
				if ( sh_i_pozitieCaracter%3 == 0 ) // TREBUIE PENTRU 0 3 6 9 ..
				{
					if (value.ToString()== sh_Cifra_Unu)
					{
						sh_SirNCodificat_hexstr += "0"; // cifra 1
					}
					if (value.ToString()== sh_Cifra_Cinci)
					{
						sh_SirNCodificat_hexstr += "1"; // cifra 3
					} 
					if (value.ToString()==sh_Cifra_Noua)
					{
						sh_SirNCodificat_hexstr += "2"; // cifra 5
					} 
					if (value.ToString()==sh_Cifra_Du)
					{
						sh_SirNCodificat_hexstr += "3"; // cifra 7
					}
					if (value.ToString()==sh_Cifra_Ha)
					{
						sh_SirNCodificat_hexstr += "4"; // cifra 9
					}
					if (value.ToString()==sh_Cifra_El)
					{
						sh_SirNCodificat_hexstr += "5"; // cifra 11
					}
					if (value.ToString()==sh_Cifra_Pe)
					{
						sh_SirNCodificat_hexstr += "6"; // cifra 13
					}
					if (value.ToString()==sh_Cifra_Te)
					{
						sh_SirNCodificat_hexstr += "7"; // cifra 15
					}
					if (value.ToString()==sh_Cifra_Icz)
					{
						sh_SirNCodificat_hexstr += "8"; // cifra 17
					}
					if (value.ToString()==sh_Cifra_I)
					{
						sh_SirNCodificat_hexstr += "9"; // cifra 19
					}
					if (value.ToString()==sh_Cifra_uUu)
					{
						sh_SirNCodificat_hexstr += "A"; // cifra 21
					}
					if (value.ToString()==sh_Cifra_Ku)
					{
						sh_SirNCodificat_hexstr += "B"; // cifra 23
					}
					if (value.ToString()==sh_Cifra_Em)
					{
						sh_SirNCodificat_hexstr += "C"; // cifra 25
					}
					if (value.ToString()==sh_Cifra_I_)
					{
						sh_SirNCodificat_hexstr += "D"; // cifra 27
					}
					if (value.ToString()==sh_Cifra_E)
					{
						sh_SirNCodificat_hexstr += "E"; // cifra 29
					}
					if (value.ToString()==sh_Cifra_A)
					{
						sh_SirNCodificat_hexstr += "F"; // cifra 31
					}
				}

				// A symbol missing from the table for its position, such as 'c' at position 0,
				// adds no hex digit. The counter still advances, so all later four-digit groups
				// shift.
				if ( sh_i_pozitieCaracter%3 == 1 ) // TREBUIE PENTRU 1 4 7 10 .. 
				{
					if (value.ToString()==sh_Cifra_Sase)
					{
						sh_SirNCodificat_hexstr += "0"; // cifra 33
					}
					if (value.ToString()==sh_Cifra_Doi)
					{
						sh_SirNCodificat_hexstr += "1"; // cifra 35
					}
					if (value.ToString()==sh_Cifra_Trei)
					{
						sh_SirNCodificat_hexstr += "2"; // cifra 2
					} 
					if (value.ToString()==sh_Cifra_Sapte)
					{
						sh_SirNCodificat_hexstr += "3"; // cifra 4
					}
					if (value.ToString()==sh_Cifra_Bu)
					{
						sh_SirNCodificat_hexstr += "4"; // cifra 6
					}
					if (value.ToString()==sh_Cifra_Efe)
					{
						sh_SirNCodificat_hexstr += "5"; // cifra 8
					}
					if (value.ToString()==sh_Cifra_Gea)
					{
						sh_SirNCodificat_hexstr += "6"; // cifra 10
					}
					if (value.ToString()==sh_Cifra_En)
					{
						sh_SirNCodificat_hexstr += "7"; // cifra 12
					}
					if (value.ToString()==sh_Cifra_Ere)
					{
						sh_SirNCodificat_hexstr += "8"; // cifra 14
					}
					if (value.ToString()==sh_Cifra_Ve)
					{
						sh_SirNCodificat_hexstr += "9"; // cifra 16
					}
					if (value.ToString()==sh_Cifra_Zet)
					{
						sh_SirNCodificat_hexstr += "A"; // cifra 18
					}
					if (value.ToString()==sh_Cifra_Dabuliu)
					{
						sh_SirNCodificat_hexstr += "B"; // cifra 20
					}
					if (value.ToString()==sh_Cifra_Es)
					{
						sh_SirNCodificat_hexstr += "C"; // cifra 22
					}
					if (value.ToString()==sh_Cifra_O)
					{
						sh_SirNCodificat_hexstr += "D"; // cifra 24
					}
					if (value.ToString()==sh_Cifra_Kha)
					{
						sh_SirNCodificat_hexstr += "E"; // cifra 26
					}
					if (value.ToString()==sh_Cifra_Gea_)
					{
						sh_SirNCodificat_hexstr += "F"; // cifra 28
					}
				}

				if ( sh_i_pozitieCaracter%3 == 2 ) // TREBUIE PENTRU 2 5 8 11 .. 
				{
					if (value.ToString()==sh_Cifra_Ce)
					{ 
						sh_SirNCodificat_hexstr += "0"; // cifra 30
					}
					if (value.ToString()==sh_Cifra_Opt)
					{
						sh_SirNCodificat_hexstr += "1"; // cifra 32
					}
					if (value.ToString()==sh_Cifra_Patru)
					{
						sh_SirNCodificat_hexstr += "2"; // cifra 34
					} 
					if (value.ToString()==sh_Cifra_Zero)
					{
						sh_SirNCodificat_hexstr += "3"; // cifra 36
					}
					if (value.ToString()==sh_Cifra_Unu)
					{
						sh_SirNCodificat_hexstr += "4"; // cifra 1
					}
					if (value.ToString()==sh_Cifra_Trei)
					{
						sh_SirNCodificat_hexstr += "5"; // cifra 2
					}
					if (value.ToString()==sh_Cifra_Cinci)
					{
						sh_SirNCodificat_hexstr += "6"; // cifra 3
					}
					if (value.ToString()==sh_Cifra_Sapte)
					{
						sh_SirNCodificat_hexstr += "7"; // cifra 4
					}
					if (value.ToString()==sh_Cifra_Noua)
					{
						sh_SirNCodificat_hexstr += "8"; // cifra 5
					}
					if (value.ToString()==sh_Cifra_Bu)
					{
						sh_SirNCodificat_hexstr += "9"; // cifra 6
					}
					if (value.ToString()==sh_Cifra_Du)
					{
						sh_SirNCodificat_hexstr += "A"; // cifra 7
					}
					if (value.ToString()==sh_Cifra_Efe)
					{
						sh_SirNCodificat_hexstr += "B"; // cifra 8
					}
					if (value.ToString()==sh_Cifra_Ha)
					{
						sh_SirNCodificat_hexstr += "C"; // cifra 9
					}
					if (value.ToString()==sh_Cifra_Gea)
					{
						sh_SirNCodificat_hexstr += "D"; // cifra 10
					}
					if (value.ToString()==sh_Cifra_El)
					{
						sh_SirNCodificat_hexstr += "E"; // cifra 11
					}
					if (value.ToString()==sh_Cifra_En)
					{
						sh_SirNCodificat_hexstr += "F"; // cifra 12
					}
				}

				// Advanced for every symbol, whether or not it matched, keeping the phase tied to
				// the symbol's place in the input.
				sh_i_pozitieCaracter ++;
			}
			ArrayList sh_SirCodificat_hexstr_vector = new ArrayList();
			// Integer division drops any one to three leftover hex digits; fewer than four digits
			// give no group and an empty result.
			int sh_NrGrupuri = (sh_SirNCodificat_hexstr.Length)/4;
			// Cuts groups from the front; the last pass skips the trim, so the first four digits
			// of what remains form the final group.
			for (i = 1;i <= sh_NrGrupuri;i++)
			{
				string sh_GrupHex = sh_SirNCodificat_hexstr.Substring(0,4);
				if (i<sh_NrGrupuri)
				{
					sh_SirNCodificat_hexstr = sh_SirNCodificat_hexstr.Substring(4);
				}
				if (sh_GrupHex!=null) sh_SirCodificat_hexstr_vector.Add(sh_GrupHex);
			}
			foreach (string value in sh_SirCodificat_hexstr_vector)
			{
				int o;
				// Finds the code whose X4 form equals the group; the match works because the
				// digits above were built in uppercase. Tracing "1615": the symbols give 0,0,4,1,
				// so the group is "0041", o = 65 matches and 'A' is appended. A group that is not
				// four hex digits never matches and adds nothing.
				for(o = 0;o <= 65535;o++)
				{
					if (value.ToString() == o.ToString("X4") )
					{
						sh_SirCodificat += Convert.ToChar(o).ToString();
					}
				}
			}
			return sh_SirCodificat;
		}
	}

	/// <summary>
	/// Exception type whose only member passes its message on to ApplicationException.
	/// </summary>
	public class PreDatCripException : System.ApplicationException
	{
		public PreDatCripException(string msg) : base(msg)
		{
		}
	}
}
