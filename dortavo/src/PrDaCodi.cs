/*
 * Turns the static string PrDaCitiScri.sh_SirDeCodificat into a longer string over 36 symbols,
 * made of digits and lowercase letters. Each character is first written as its 16-bit code in four
 * uppercase hex digits. Each hex digit is then swapped for a symbol from one of three tables,
 * chosen by the digit's running position modulo 3. The position counter runs across the whole
 * input, so the same character encodes differently depending on where it sits. PrDaDeco holds the
 * inverse of the same three tables.
 */
using System;


namespace dortavo
{
	/// <summary>
	/// Codificare sir dat in fisierul PrDaCiti.scri
	/// </summary>
	public class PrDaCodi
	{
		[STAThread]
		public static string sh_Sir()
		{
			// Input comes from shared static state that the caller must fill first; an empty value
			// skips every loop and returns an empty string.
			string sh_SirNCodificat = PrDaCitiScri.sh_SirDeCodificat;
			int sh_li_LSirNCodificat = sh_SirNCodificat.Length;

			// se alcatuieste un vector cu fiecare caracter de codificat
			string[] sh_SirNCodificat_vector = new string[sh_li_LSirNCodificat];
			// Peels one character off the front on each pass and stores it at slot i-1, so the
			// array keeps input order; the guard skips the trim on the final pass, when only that
			// character remains.
			for (int i = 1;i <= sh_li_LSirNCodificat;i++)
			{
				string sh_Caracter = sh_SirNCodificat.Substring(0,1);
				if (i<sh_li_LSirNCodificat)
				{
					sh_SirNCodificat = sh_SirNCodificat.Substring(1);
				}
				if (sh_Caracter!=null) sh_SirNCodificat_vector.SetValue(sh_Caracter,i-1);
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
			string sh_SirCodificat = "";
			int sh_i_pozitieCaracter = 0; // indicatorul pozitie 3 primii i char 0 ASCII
			for(int i = 0;i < sh_SirNCodificat_vector.Length;i++)
			{
				// Finds the character's code by testing every value from 0 to 65535; exactly one k
				// matches, but the scan always runs to the end, so each input character costs
				// 65536 comparisons.
				for(int k = 0;k <= 65535;k++)
				{
					if (sh_SirNCodificat_vector[i].ToString() == Convert.ToChar(k).ToString())
					{
						// X4 always gives exactly four zero-padded uppercase digits, because k
						// never exceeds FFFF; the uppercase A to F are what the tables below
						// compare against. For example, 'A' is 65 and gives "0041".
						string sh_i_pozitiaCaracter_STR = k.ToString("X4");
						string[] sh_i_pozitiaCaracter_STR_vector = new string[4];
						// Splits the four digits into one-character strings, most significant
						// first.
						for (int j = 1;j <= 4;j++)
						{
							string sh_CifraHex = sh_i_pozitiaCaracter_STR.Substring(0,1);
							if (j<4)
							{
								sh_i_pozitiaCaracter_STR = sh_i_pozitiaCaracter_STR.Substring(1);
							}
							if (sh_CifraHex!=null) sh_i_pozitiaCaracter_STR_vector.SetValue(sh_CifraHex,j-1);
						}
						foreach (string value in sh_i_pozitiaCaracter_STR_vector)
						{
							// Exactly one of the three blocks runs for each digit, and each covers
							// all 16 digits with distinct symbols, so every digit adds exactly one
							// symbol. The tables reuse symbols: "1" stands for 0 in the first
							// table and for 4 in the third. A symbol therefore only has a meaning
							// together with its position.
							if ( sh_i_pozitieCaracter%3 == 0 ) // TREBUIE PENTRU 0 3 6 9 ..
							{
								if (value.ToString()=="0") sh_SirCodificat+=sh_Cifra_Unu; // cifra 1
								if (value.ToString()=="1") sh_SirCodificat+=sh_Cifra_Cinci; // cifra 3
								if (value.ToString()=="2") sh_SirCodificat+=sh_Cifra_Noua; // cifra 5
								if (value.ToString()=="3") sh_SirCodificat+=sh_Cifra_Du; // cifra 7
								if (value.ToString()=="4") sh_SirCodificat+=sh_Cifra_Ha; // cifra 9
								if (value.ToString()=="5") sh_SirCodificat+=sh_Cifra_El; // cifra 11
								if (value.ToString()=="6") sh_SirCodificat+=sh_Cifra_Pe; // cifra 13
								if (value.ToString()=="7") sh_SirCodificat+=sh_Cifra_Te; // cifra 15
								if (value.ToString()=="8") sh_SirCodificat+=sh_Cifra_Icz; // cifra 17
								if (value.ToString()=="9") sh_SirCodificat+=sh_Cifra_I; // cifra 19
								if (value.ToString()=="A") sh_SirCodificat+=sh_Cifra_uUu; // cifra 21
								if (value.ToString()=="B") sh_SirCodificat+=sh_Cifra_Ku; // cifra 23
								if (value.ToString()=="C") sh_SirCodificat+=sh_Cifra_Em; // cifra 25
								if (value.ToString()=="D") sh_SirCodificat+=sh_Cifra_I_; // cifra 27
								if (value.ToString()=="E") sh_SirCodificat+=sh_Cifra_E; // cifra 29
								if (value.ToString()=="F") sh_SirCodificat+=sh_Cifra_A; // cifra 31
							}

							if ( sh_i_pozitieCaracter%3 == 1 ) // TREBUIE PENTRU 1 4 7 10 .. 
							{
								if (value.ToString()=="0") sh_SirCodificat+=sh_Cifra_Sase; // cifra 33
								if (value.ToString()=="1") sh_SirCodificat+=sh_Cifra_Doi; // cifra 35
								if (value.ToString()=="2") sh_SirCodificat+=sh_Cifra_Trei; // cifra 2
								if (value.ToString()=="3") sh_SirCodificat+=sh_Cifra_Sapte; // cifra 4
								if (value.ToString()=="4") sh_SirCodificat+=sh_Cifra_Bu; // cifra 6
								if (value.ToString()=="5") sh_SirCodificat+=sh_Cifra_Efe; // cifra 8
								if (value.ToString()=="6") sh_SirCodificat+=sh_Cifra_Gea; // cifra 10
								if (value.ToString()=="7") sh_SirCodificat+=sh_Cifra_En; // cifra 12
								if (value.ToString()=="8") sh_SirCodificat+=sh_Cifra_Ere; // cifra 14
								if (value.ToString()=="9") sh_SirCodificat+=sh_Cifra_Ve; // cifra 16
								if (value.ToString()=="A") sh_SirCodificat+=sh_Cifra_Zet; // cifra 18
								if (value.ToString()=="B") sh_SirCodificat+=sh_Cifra_Dabuliu; // cifra 20
								if (value.ToString()=="C") sh_SirCodificat+=sh_Cifra_Es; // cifra 22
								if (value.ToString()=="D") sh_SirCodificat+=sh_Cifra_O; // cifra 24
								if (value.ToString()=="E") sh_SirCodificat+=sh_Cifra_Kha; // cifra 26
								if (value.ToString()=="F") sh_SirCodificat+=sh_Cifra_Gea_; // cifra 28
							}

							if ( sh_i_pozitieCaracter%3 == 2 ) // TREBUIE PENTRU 2 5 8 11 .. 
							{
								if (value.ToString()=="0") sh_SirCodificat+=sh_Cifra_Ce; // cifra 30
								if (value.ToString()=="1") sh_SirCodificat+=sh_Cifra_Opt; // cifra 32
								if (value.ToString()=="2") sh_SirCodificat+=sh_Cifra_Patru; // cifra 34
								if (value.ToString()=="3") sh_SirCodificat+=sh_Cifra_Zero; // cifra 36
								if (value.ToString()=="4") sh_SirCodificat+=sh_Cifra_Unu; // cifra 1
								if (value.ToString()=="5") sh_SirCodificat+=sh_Cifra_Trei; // cifra 2
								if (value.ToString()=="6") sh_SirCodificat+=sh_Cifra_Cinci; // cifra 3
								if (value.ToString()=="7") sh_SirCodificat+=sh_Cifra_Sapte; // cifra 4
								if (value.ToString()=="8") sh_SirCodificat+=sh_Cifra_Noua; // cifra 5
								if (value.ToString()=="9") sh_SirCodificat+=sh_Cifra_Bu; // cifra 6
								if (value.ToString()=="A") sh_SirCodificat+=sh_Cifra_Du; // cifra 7
								if (value.ToString()=="B") sh_SirCodificat+=sh_Cifra_Efe; // cifra 8
								if (value.ToString()=="C") sh_SirCodificat+=sh_Cifra_Ha; // cifra 9
								if (value.ToString()=="D") sh_SirCodificat+=sh_Cifra_Gea; // cifra 10
								if (value.ToString()=="E") sh_SirCodificat+=sh_Cifra_El; // cifra 11
								if (value.ToString()=="F") sh_SirCodificat+=sh_Cifra_En; // cifra 12
							}

							// Advanced once per hex digit and never reset between characters, so
							// each character shifts the phase by one. The first character's digits
							// fall on positions 0,1,2,0 and the second's on 1,2,0,1. Traced for
							// 'A' as the first character: 0 gives "1", 0 gives "6", 4 gives "1"
							// and 1 gives "5", so the output is "1615".
							sh_i_pozitieCaracter ++;
						}
					}
				}
			}
			// Always four symbols per input character.
			return sh_SirCodificat;
		}
	}
}
