/*
 * Holds the program's current settings in public static string fields that are loaded through the
 * InDaCiteste readers, and writes all of them back to the same registry subkey in one call. The
 * fields are filled once by their initializers; callers can then change them and call sh_MemoDate
 * to save them.
 */
using System;
using Microsoft.Win32;

namespace shftinda
{
 public class InDaScrie
 {
  [STAThreadAttribute]
    public static bool sh_MemoDate()
    {
     // The subkey path must be exactly the one InDaCiteste opens, or the saved values would go to
     // a key the readers never read.
     RegistryKey sh_RegistruChei = Registry.CurrentUser.CreateSubKey("Software\\Telnora\\Telnora Folder to Text");

     // Each value name must match the name its InDaCiteste reader uses. RegistryKey.SetValue
     // throws ArgumentNullException if a field has been set to null, and any values written before
     // that point stay written.
     sh_RegistruChei.SetValue("DirectorPathValue", sh_DirectorInit);
     sh_RegistruChei.SetValue("FileForSaveValue", sh_FisierDeSalvatInit);
     sh_RegistruChei.SetValue("OptionsTextFontModeValue", sh_TextFontModeInit);
  
     sh_RegistruChei.SetValue("OptionsSortFileValue", sh_SortFilesInit);
     
     sh_RegistruChei.SetValue("OptionsFileSubfoldersValue", sh_FileOptionsSubfoldersInit);
     sh_RegistruChei.SetValue("OptionsFileNamesValue", sh_FileOptionsFileNamesInit);
     sh_RegistruChei.SetValue("OptionsFileExtensionsValue", sh_FileOptionsFileExtensionsInit);
     sh_RegistruChei.SetValue("OptionsPathFilesValue", sh_FileOptionsPathsToFilesInit);
     sh_RegistruChei.SetValue("OptionsFileInformationsValue", sh_FileOptionsFileInformationsInit);
     sh_RegistruChei.SetValue("OptionsAddMarksValue", sh_FileOptionsAddMarksInit);
     sh_RegistruChei.SetValue("OptionsTipFileValue", sh_FileOptionsTipFileInit);
     sh_RegistruChei.SetValue("OptionsFileRunValue", sh_FileOptionsFileRunInit);
     sh_RegistruChei.SetValue("OptionsLanguageValue", sh_LanguageInit);
     sh_RegistruChei.SetValue("OptionsFileSubfoldersFilesValue", sh_FileOptionsSubfoldersFilesInit);
     sh_RegistruChei.SetValue("OptionsFileSubfoldersFilesLevelsValue", sh_FileOptionsSubfoldersFilesLevelsInit);
 
     
     // The handle is closed once after all the writes.
     sh_RegistruChei.Close();
     
     
     // Returns false on every completed call, so callers learn nothing from the result; a registry
     // failure shows up as an exception instead.
     return false;
        }
   
    
 
  /// <summary>
  /// These initializers run before any field of this class is first used, so each reader runs once
  /// per process. A reader may write its default to the registry as a side effect of that first
  /// use.
  /// </summary>
  public static string sh_DirectorInit=InDaCiteste.sh_DirectorInit();
  public static string sh_FisierDeSalvatInit=InDaCiteste.sh_FisierDeSalvatInit();
  public static string sh_TextFontModeInit=InDaCiteste.sh_TextFontModeInit();
  public static string sh_SortFilesInit=InDaCiteste.sh_SortFilesInit();
  public static string sh_FileOptionsSubfoldersInit=InDaCiteste.sh_FileOptionsSubfoldersInit();
  public static string sh_FileOptionsFileNamesInit=InDaCiteste.sh_FileOptionsFileNamesInit();
  public static string sh_FileOptionsFileExtensionsInit=InDaCiteste.sh_FileOptionsFileExtensionsInit();
  public static string sh_FileOptionsPathsToFilesInit=InDaCiteste.sh_FileOptionsPathsToFilesInit();
  public static string sh_FileOptionsFileInformationsInit=InDaCiteste.sh_FileOptionsFileInformationsInit();
  public static string sh_FileOptionsAddMarksInit=InDaCiteste.sh_FileOptionsAddMarksInit();
  public static string sh_FileOptionsTipFileInit=InDaCiteste.sh_FileOptionsTipFileInit();
  public static string sh_FileOptionsFileRunInit=InDaCiteste.sh_FileOptionsFileRunInit();
  public static string sh_LanguageInit=InDaCiteste.sh_LanguageInit();
  public static string sh_FileOptionsSubfoldersFilesInit=InDaCiteste.sh_FileOptionsSubfoldersFilesInit();
  public static string sh_FileOptionsSubfoldersFilesLevelsInit=InDaCiteste.sh_FileOptionsSubfoldersFilesLevelsInit();
   
  
 
 }
}
