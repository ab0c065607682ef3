/*
 * Builds a fixed machine fingerprint from WMI hardware properties, and keeps two encrypted values
 * under a per-user registry key. The static constructor first unscrambles the registry path, the
 * value names and the cipher key through sh_PDA.ReAranjareString. It then hashes a chain of BIOS,
 * baseboard, computer-system and processor fields into sh_Valoare with pack. sh_PreluareLinie
 * builds a ☼-separated record in the shared sh_SirDeCodificat, stores its encryption only if no
 * value exists yet, and returns PrDaDeco.sh_Sir() after decrypting the stored value. sh_ScrieLinie
 * appends to that same shared string and overwrites the value, so it expects sh_PreluareLinie to
 * have filled it first; the NEE pair does the same for an integer counter under a second value
 * name.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.Drawing.Design;
using Microsoft.Win32;

namespace dortavo
{
    public class PrDaCitiScri
    {
        public const string sh_car01 = "m";
        public const string sh_car02 = "s";
        public const string sh_car03 = "t";
        public const string sh_car04 = "r";
        public const string sh_car05 = "e";
        public const string sh_car06 = "f";
        public const string sh_car07 = "3";
        public const string sh_car08 = "2";
        public const string sh_car09 = ".";
        public const string sh_car10 = "d";
        public const string sh_car11 = "l";
        public const string sh_car12 = "5";
        public const string sh_car13 = "i";
        public const string sh_car14 = "g";
        public const string sh_car15 = "S";
        public const string sh_car16 = "R";
        public const string sh_car17 = "1";
        public const string sh_car18 = "F";
        public const string sh_car19 = "u";
        public const string sh_car20 = "B";
        public const string sh_car21 = "H";
        public const string sh_car22 = "h";
        public const string sh_car23 = " ";
        public const string sh_car24 = "n";
        public const string sh_car25 = "E";
        public const string sh_car26 = "6";
        public const string sh_car27 = "x";
        public const string sh_car28 = "0";
        public const string sh_car29 = "o";
        public const string sh_car30 = "U";
        public const string sh_car31 = "8";
        public const string sh_car32 = "T";
        public const string sh_car33 = "☼";
        public const string sh_car34 = "D";
        public const string sh_car35 = "G";
        public const string sh_car36 = "7";
        public const string sh_car37 = "z";
        public const string sh_car38 = "a";
        public const string sh_car39 = "4";
        public const string sh_car40 = "k";
        public const string sh_car41 = "b";
        public const string sh_car42 = "c";
        public const string sh_car43 = "p";
        public const string sh_car44 = "9";
        public const string sh_car45 = "w";
        public const string sh_car46 = "\\";
        public const string sh_car47 = "M";
        public const string sh_car48 = "W";
        public const string sh_car49 = "C";
        /// <summary>
        /// Name of the registry value holding the main record, filled by the static constructor.
        /// </summary>
        public static string sh_car50;
        public const string sh_car51 = "V";
        /// <summary>
        /// Cipher key passed to every PrDaCrip.Encrypt and Decrypt call in this class, filled by
        /// the static constructor.
        /// </summary>
        public static string sh_car52;
        /// <summary>
        /// Subkey path under HKEY_CURRENT_USER used by all four registry methods.
        /// </summary>
        public static string sh_car53;
        /// <summary>
        /// Name of the registry value holding the counter read and written by the NEE methods.
        /// </summary>
        public static string sh_car98;
        /// <summary>
        /// Default counter value, encrypted and stored only when the counter value is missing from
        /// the registry.
        /// </summary>
        public static int sh_car99 = 0;
        public static string sh_car54;
        public static string sh_car55;
        public static string sh_car56;
        public static string sh_car57;
        public static string sh_car97;
        public const string sh_car58 = "A";
        public const string sh_car59 = "P";
        public const string sh_car60 = "{";
        public const string sh_car61 = "}";
        public const string sh_car62 = "-";
        public const string sh_car63 = "Telnora Folder to Text";
        public const string sh_car66 = "I";
        public const string sh_car67 = "Z";
        public const string sh_car68 = "X";
        public const string sh_car69 = "v";
        public const string sh_car70 = "N";
        public const string sh_car71 = "L";
        public const string sh_car72 = "K";
        public const string sh_car73 = "J";
        public const string sh_car74 = "j";
        public const string sh_car75 = "O";
        public const string sh_car76 = "Y";
        public const string sh_car77 = "y";
        public const string sh_car78 = "Q";
        public const string sh_car79 = "q";
        /// <summary>
        /// Second field of the record built in sh_PreluareLinie, filled by the static constructor.
        /// </summary>
        public static string sh_car65;
        public const string sh_car257 = "0.05.1180.1110";
        public const string sh_car258 = "0.05.1190.1110";
        public const string sh_car259 = "0.03.1200.1110";
        public const string sh_car260 = "0.06.1240.1110";
        public const string sh_car261 = "0.06.1210.1110";
        public const string sh_car262 = "0.03.1220.1110";
        public const string sh_car263 = "0.02.1230.1110";
        public const string sh_Company = "Telnora Tec srl";
        public const string sh_CompanyTrademark = "Telnora";
        public const string sh_AniFirma = "2006 - 2010";
        public const string sh_AdresaWeb = "www.telnora.example";
        public const string sh_AdresaWebComandaRo = "http://www.telnora.example/comanda_sft_ro.html";
        public const string sh_AdresaWebComandaEn = "http://www.telnora.example/comanda_sft_en.html";
        /// <summary>
        /// Assigned right before each PrDaCodi.sh_Sir() call; sh_PreluareLinie rebuilds it from
        /// scratch, while sh_ScrieLinie appends to whatever it holds.
        /// </summary>
        public static string sh_SirDeCodificat = "";
        /// <summary>
        /// Set to the decrypted stored record just before PrDaDeco.sh_Sir() is called.
        /// </summary>
        public static string sh_SirDeDecodificat = "";

        public static int sh_NrExecutii = 25;
        /// <summary>
        /// Static field initializers run before the static constructor body, so this instance
        /// exists when the constructor uses it.
        /// </summary>
        private static PrDaAlandalator sh_PDA = new PrDaAlandalator();

        /// <summary>
        /// Fingerprint computed once in the static constructor; it stays the same for the life of
        /// the process.
        /// </summary>
        private static string sh_Valoare;
        private static string sh_SysId;

        /// <summary>
        /// The first access to the class runs the static constructor and its WMI queries; if any of
        /// them throws, the caller gets a TypeInitializationException.
        /// </summary>
        [STAThread]
        public static string GetComputerID()
        {
            return sh_Valoare;
        }
        /// <summary>
        /// Returns wmiProperty from the first instance whose wmiMustBeTrue property prints as
        /// "True", or "" if there is none. Only the read of wmiProperty is guarded; a failed read
        /// moves on to the next instance.
        /// </summary>
        private static string identifier(string wmiClass, string wmiProperty, string wmiMustBeTrue)
        {
            string result = "";
            System.Management.ManagementClass mc = new System.Management.ManagementClass(wmiClass);
            System.Management.ManagementObjectCollection moc = mc.GetInstances();
            foreach (System.Management.ManagementObject mo in moc)
            {
                if (mo[wmiMustBeTrue].ToString() == "True" && result=="")
                {
                    try
                    {
                        // A null property makes ToString throw, so the catch skips that instance
                        // instead of returning an empty value.
                        result = mo[wmiProperty].ToString();
                        break;
                    }
                    catch
                    {

                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Returns wmiProperty from the first instance whose value can be read and is not null.
        /// Returns "" when the class has no instances or none yield a value.
        /// </summary>
        private static string identifier(string wmiClass, string wmiProperty)
        {
            string result = "";
            System.Management.ManagementClass mc = new System.Management.ManagementClass(wmiClass);
            System.Management.ManagementObjectCollection moc = mc.GetInstances();
            foreach (System.Management.ManagementObject mo in moc)
            {
                if (result == "")
                {
                    try
                    {
                        result = mo[wmiProperty].ToString();
                        break;
                    }
                    catch
                    {

                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Each wrapper below reads one property of the first matching instance of one WMI class.
        /// The static constructor trims and concatenates the results.
        /// </summary>
        private static string Win32_BIOS__Manufacturer()
        {
            return identifier("Win32_BIOS", "Manufacturer");
        }
        private static string Win32_BIOS__SMBIOSBIOSVersion()
        {
            return identifier("Win32_BIOS", "SMBIOSBIOSVersion");
        }
        private static string Win32_BIOS__ReleaseDate()
        {
            return identifier("Win32_BIOS", "ReleaseDate");
        }
        private static string Win32_BaseBoard__Manufacturer()
        {
            return identifier("Win32_BaseBoard", "Manufacturer");
        }
        private static string Win32_BaseBoard__Product()
        {
            return identifier("Win32_BaseBoard", "Product");
        }
        private static string Win32_BaseBoard__Version()
        {
            return identifier("Win32_BaseBoard", "Version");
        }
        private static string Win32_ComputerSystem__Manufacturer()
        {
            return identifier("Win32_ComputerSystem", "Manufacturer");
        }
        private static string Win32_ComputerSystem__Model()
        {
            return identifier("Win32_ComputerSystem", "Model");
        }
        private static string Win32_Processor__Name()
        {
            return identifier("Win32_Processor", "Name");
        }
        private static string Win32_Processor__ProcessorId()
        {
            return identifier("Win32_Processor", "ProcessorId");
        }
        private static string Win32_Processor__SocketDesignation()
        {
            return identifier("Win32_Processor", "SocketDesignation");
        }
        /// <summary>
        /// The operating system caption is queried again from WMI on every call, with no caching.
        /// </summary>
        private static string SistemId()
        {
            return identifier("Win32_OperatingSystem", "Caption");
        }
        /// <summary>
        /// Sums the square of each UTF-16 code unit times 1318699, subtracts the sum from
        /// 99999999999999999 and groups the hex digits 5-3-7. For example, "A" (65) gives xtemp
        /// 4225 × 1318699 = 5571503275.
        /// </summary>
        private static string pack(string sh_text)
        {
            string result="";
            Int64 xtemp = 0;
            char xlitera_de_verif;
            string sh_citeste = sh_text;
            for (int k = 0; k < sh_citeste.Length; k++)
            {
                xlitera_de_verif = sh_citeste[k];
                xtemp += (Int64)xlitera_de_verif * (Int64)xlitera_de_verif * 1318699L;
            }
            // The starting constant has 15 hex digits, which the three Substring calls use up
            // exactly. If xtemp exceeds about 2.8e16 the hex string gets shorter and Substring(8,
            // 7) throws.
            result = (99999999999999999 - xtemp).ToString("X");
            return result = result.Substring(0, 5) + " - " + result.Substring(5, 3) + " - " + result.Substring(8, 7);
        }
        /// <summary>
        /// Walks CautaIn, counting how many leading characters of DeCautat have matched in a row,
        /// and stops once pas reaches the full length. It returns true whenever pas is non-zero at
        /// the end, so text ending partway through a match also counts. An empty DeCautat throws on
        /// the first comparison if CautaIn is not empty.
        /// </summary>
        private static Boolean CautaString(string DeCautat, string CautaIn)
        {
            int pas = 0;
            for (int k = 0; k < CautaIn.Length; k++)
            {
                if (CautaIn[k].Equals(DeCautat[pas]))
                {
                    pas++;
                    if (pas.Equals(DeCautat.Length))
                    { break; }
                }
                else
                { pas = 0; }
            }
            if (!pas.Equals(0))
            { return true; }
            else
            { return false; }
        }
        /// <summary>
        /// For a caption such as "Microsoft Windows Vista Business", the scan stops with pas 13 and
        /// returns true.
        /// </summary>
        [STAThread]
        public static Boolean EsteWindowsVista()
        {
            return CautaString("Windows Vista", SistemId());
        }
        [STAThread]
        public static Boolean EsteWindows7()
        {
            return CautaString("Windows 7", SistemId());
        }
        [STAThread]
        public static string sh_PreluareLinie()
        {
                string sh_car64 = GetComputerID(); 
                string sh_car00 = PrDaCitiScri.sh_car63;
                // These locals reuse the names of class constants and hide them inside this
                // method. For example, sh_car20 here is the unscrambled string, not the constant.
                string sh_car20 = sh_PDA.ReAranjareString("drtieneesgru");
                string sh_car19 = " ";
                string sh_car18 = " ";
                string sh_car17 = sh_car64.Trim();
                string sh_car16, sh_car15, sh_car14;
                sh_car16 = PrDaCitiScri.sh_car65;
                // Formatted with the current culture, so the text depends on regional settings.
                sh_car15 = DateTime.Today.Date.ToString();
                // Field order: name constant, sh_car65, unscrambled string, two blanks, trimmed
                // fingerprint, date.
                sh_SirDeCodificat = sh_car00 + "☼" + sh_car16 + "☼" + sh_car20 + "☼" + sh_car19 + "☼" + sh_car18 + "☼" + sh_car17 + "☼" + sh_car15;
                sh_car14 = PrDaCodi.sh_Sir();
                string sh_sir2 = PrDaCrip.Encrypt(sh_car14, PrDaCitiScri.sh_car52);

                RegistryKey sh1Key;
                // CreateSubKey opens the key if it exists and creates it otherwise, so the read
                // below never runs against a missing key.
                sh1Key = Registry.CurrentUser.CreateSubKey(PrDaCitiScri.sh_car53);
                string sh_sir3 = (string)sh1Key.GetValue(sh_car50);

                // Writes only on first use; after that the stored record is kept and the freshly
                // encrypted one is thrown away.
                if (sh_sir3 == null)
                {
                    sh1Key.SetValue(sh_car50, sh_sir2);
                    sh_sir3 = (string)sh1Key.GetValue(sh_car50);
                }
                sh1Key.Close();
                // Decrypts whatever is stored, which may date from an earlier run and hold a
                // different date or fingerprint.
                sh_sir3 = PrDaCrip.Decrypt(sh_sir3, PrDaCitiScri.sh_car52);
                sh_SirDeDecodificat = sh_sir3;
                sh_sir3 = PrDaDeco.sh_Sir();
                return sh_sir3;                
        }

        [STAThread]
        public static string sh_ScrieLinie() //scrie
        {
            string sh_car15;
            sh_car15 = DateTime.Today.Date.ToString();
            sh_SirDeCodificat = sh_SirDeCodificat + "☼" + sh_car15;
            string sh_car14 = PrDaCodi.sh_Sir();
            string sh_sir2 = PrDaCrip.Encrypt(sh_car14, PrDaCitiScri.sh_car52);
            RegistryKey sh1Key;
            sh1Key = Registry.CurrentUser.CreateSubKey(PrDaCitiScri.sh_car53);
            // Always overwrites the stored record, unlike the first-use-only write in
            // sh_PreluareLinie.
            sh1Key.SetValue(PrDaCitiScri.sh_car50, sh_sir2);
            sh1Key.Close();
            // Always returns an empty string.
            string sh_masErr = "";
            return sh_masErr;
        }
        [STAThread]
        public static string sh_PreluareLinieNEE() 
        {
            string sh_sir2 = PrDaCrip.Encrypt(sh_car99.ToString(), sh_car52);

            RegistryKey sh1Key;
            sh1Key = Registry.CurrentUser.CreateSubKey(sh_car53);
            string sh_sir3 = (string)sh1Key.GetValue(sh_car98);

            if (sh_sir3 == null)
            {
                sh1Key.SetValue(sh_car98, sh_sir2);
                sh_sir3 = (string)sh1Key.GetValue(sh_car98);
            }
            sh1Key.Close();
            sh_sir3 = PrDaCrip.Decrypt(sh_sir3, PrDaCitiScri.sh_car52);
            return sh_sir3;
        }

        [STAThread]
        public static string sh_ScrieLinieNEE(int sh_NrDosare) 
        {
            string sh_sir2 = PrDaCrip.Encrypt(sh_NrDosare.ToString(), sh_car52);
            RegistryKey sh1Key;
            sh1Key = Registry.CurrentUser.CreateSubKey(sh_car53);
            sh1Key.SetValue(sh_car98, sh_sir2);
            sh1Key.Close();
            string sh_masErr = "";
            return sh_masErr;
        }

        /// <summary>
        /// Runs once before the first member access, and all derived names must be set before any
        /// registry method runs. Any WMI or Substring exception here makes the class unusable for
        /// the rest of the process.
        /// </summary>
        static PrDaCitiScri()
        {
            sh_car50 = sh_PDA.ReAranjareString("ecCfIoShaonwl");
            sh_car52 = sh_PDA.ReAranjareString("GrsiflD");
            sh_car53 = sh_PDA.ReAranjareString("2pAhxoc\\asiU}341E7355-3543-00BC\\haPAteeaa p\\oseterCsonWtoocMeato.p.cErAltnn\\265B5F-AB7F-E6676D{ecCR\\nmgnMpAnirVnru\\wdi\\fsri\\rwfS");
            sh_car98 = sh_PDA.ReAranjareString("dgaCenh");
            sh_car99 = 0;
            sh_car54 = sh_PDA.ReAranjareString("ssh.");
            sh_car55 = sh_PDA.ReAranjareString("dsh.");
            sh_car56 = sh_PDA.ReAranjareString("bsh.");
            sh_car57 = sh_PDA.ReAranjareString("lsh.");
            sh_car97 = sh_PDA.ReAranjareString("ash.");
            sh_car65 = sh_PDA.ReAranjareString("20.");
            // WMI datetime text starts with the yyyymmdd date, so the first 8 characters keep the
            // date and drop the time. A release date shorter than 8 characters makes Substring
            // throw.
            sh_Valoare = pack (Win32_BIOS__Manufacturer().Trim() +
                                    Win32_BIOS__SMBIOSBIOSVersion().Trim() +
                                    Win32_BIOS__ReleaseDate().Trim().Substring(0, 8) +
                                    Win32_BaseBoard__Manufacturer().Trim() +
                                    Win32_BaseBoard__Product().Trim() +
                                    Win32_BaseBoard__Version().Trim() +
                                    Win32_ComputerSystem__Manufacturer().Trim() +
                                    Win32_ComputerSystem__Model().Trim() +
                                    Win32_Processor__Name().Trim() +
                                    Win32_Processor__ProcessorId().Trim() +
                                    Win32_Processor__SocketDesignation().Trim());
            // Holds the caption at load time; EsteWindowsVista and EsteWindows7 query it again
            // rather than reading this field.
            sh_SysId = SistemId();
        }
    }
}
