/*
 * Encrypts and decrypts a string with a key string. PBKDF2 (Rfc2898DeriveBytes, 10000 iterations,
 * fixed salt) stretches the key into a 32-byte AES key and a separate 32-byte HMAC key. Encrypt
 * emits Base64 of IV, cipher text and HMAC. Decrypt checks the length and the HMAC before it
 * decrypts anything. Both methods derive the keys again on every call, so the key string is the
 * only thing they share.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace dortavo
{
	/// <summary>
	/// Criptarea sirului codificat inainte de scrierea in registru
	/// </summary>
	public class PrDaCrip
	{
		#region Declaratii
		/// <summary>
		/// The salt is fixed, so the same key string always derives the same two keys, and a text
		/// from Encrypt decrypts later with only that string.
		/// </summary>
		private static readonly byte[] sh_Sare = Encoding.UTF8.GetBytes("dortavo.PrDaCrip");
		private const int sh_LungimeIV = 16;
		private const int sh_LungimeSemnatura = 32;
		#endregion

		#region Encrypt
		/// <summary>
		/// AES-256 keyed by the given key, with a random IV and an HMAC-SHA256 over IV and cipher
		/// text. The result is Base64: IV, cipher text, HMAC.
		/// </summary>
		public static string Encrypt(string text, string key)
		{
			byte[] sh_Cheie, sh_CheieSemnatura;
			sh_DerivareChei(key, out sh_Cheie, out sh_CheieSemnatura);
			using (Aes sh_Aes = Aes.Create())
			{
				sh_Aes.Key = sh_Cheie;
				sh_Aes.GenerateIV();
				byte[] sh_Clar = Encoding.UTF8.GetBytes(text);
				byte[] sh_Cifrat;
				using (ICryptoTransform sh_Transf = sh_Aes.CreateEncryptor())
				{
					sh_Cifrat = sh_Transf.TransformFinalBlock(sh_Clar, 0, sh_Clar.Length);
				}
				using (MemoryStream sh_Iesire = new MemoryStream())
				{
					// The IV is stored in the clear at the front, because Decrypt needs it and
					// GenerateIV makes a new one for every call.
					sh_Iesire.Write(sh_Aes.IV, 0, sh_LungimeIV);
					sh_Iesire.Write(sh_Cifrat, 0, sh_Cifrat.Length);
					// At this point the stream holds only the IV and the cipher text, so the HMAC
					// covers both and not itself.
					byte[] sh_Semnatura = sh_Semneaza(sh_CheieSemnatura, sh_Iesire.ToArray(), (int)sh_Iesire.Length);
					sh_Iesire.Write(sh_Semnatura, 0, sh_Semnatura.Length);
					return Convert.ToBase64String(sh_Iesire.ToArray());
				}
			}
		}
		#endregion

		#region Decrypt
		/// <summary>
		/// Reverses Encrypt. Text that is not Base64, too short, or signed with another key throws
		/// PreDatCripException.
		/// </summary>
		public static string Decrypt(string text, string key)
		{
			byte[] sh_Cheie, sh_CheieSemnatura;
			sh_DerivareChei(key, out sh_Cheie, out sh_CheieSemnatura);
			byte[] sh_Intrare;
			try
			{
				sh_Intrare = Convert.FromBase64String(text);
			}
			catch (FormatException)
			{
				throw new PreDatCripException("The text is not encrypted data.");
			}
			// AES with the default PKCS7 padding gives at least 16 cipher bytes. A 5-byte text
			// becomes 16 + 16 + 32 = 64 bytes, which is 88 Base64 characters.
			int sh_LungimeCifrat = sh_Intrare.Length - sh_LungimeIV - sh_LungimeSemnatura;
			if (sh_LungimeCifrat <= 0)
			{
				throw new PreDatCripException("The encrypted data is too short.");
			}
			byte[] sh_Semnatura = sh_Semneaza(sh_CheieSemnatura, sh_Intrare, sh_LungimeIV + sh_LungimeCifrat);
			int sh_Diferenta = 0;
			// Every byte difference is ORed in instead of returning at the first mismatch, so the
			// loop always runs over all 32 bytes.
			for (int i = 0; i < sh_LungimeSemnatura; i++)
			{
				sh_Diferenta |= sh_Semnatura[i] ^ sh_Intrare[sh_LungimeIV + sh_LungimeCifrat + i];
			}
			if (sh_Diferenta != 0)
			{
				throw new PreDatCripException("The data does not decrypt with this key.");
			}
			using (Aes sh_Aes = Aes.Create())
			{
				sh_Aes.Key = sh_Cheie;
				byte[] sh_IV = new byte[sh_LungimeIV];
				Array.Copy(sh_Intrare, sh_IV, sh_LungimeIV);
				sh_Aes.IV = sh_IV;
				using (ICryptoTransform sh_Transf = sh_Aes.CreateDecryptor())
				{
					// Only the bytes between the IV and the signature are decrypted.
					return Encoding.UTF8.GetString(sh_Transf.TransformFinalBlock(sh_Intrare, sh_LungimeIV, sh_LungimeCifrat));
				}
			}
		}
		#endregion

		#region Metode ajutatoare
		private static void sh_DerivareChei(string key, out byte[] sh_Cheie, out byte[] sh_CheieSemnatura)
		{
			using (Rfc2898DeriveBytes sh_Derivare = new Rfc2898DeriveBytes(key, sh_Sare, 10000))
			{
				// The two GetBytes calls take consecutive bytes from one derivation stream, so the
				// cipher key and the signing key differ.
				sh_Cheie = sh_Derivare.GetBytes(32);
				sh_CheieSemnatura = sh_Derivare.GetBytes(32);
			}
		}

		private static byte[] sh_Semneaza(byte[] sh_CheieSemnatura, byte[] sh_Date, int sh_Lungime)
		{
			using (HMACSHA256 sh_Hmac = new HMACSHA256(sh_CheieSemnatura))
			{
				return sh_Hmac.ComputeHash(sh_Date, 0, sh_Lungime);
			}
		}
		#endregion
	}
}
