// Stand-in for the vendor's key check. The real key algorithm is not part of these sources and
// is not made here, so this stand-in refuses every key: no name, key or computer ID passes it.

namespace shftprap
{
	internal static class VerificareCheie
	{
		#region sh_CheieAcceptata
		/// <summary>
		/// Tells whether the key belongs to this name on this computer. It always refuses.
		/// </summary>
		internal static bool sh_CheieAcceptata(string sh_Nume, string sh_Cheie, string sh_IdCalculator)
		{
			return false;
		}
		#endregion
	}
}
