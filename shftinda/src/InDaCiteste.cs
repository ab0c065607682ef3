/*
 * Reads each of the program's saved settings from a single subkey under HKEY_CURRENT_USER, storing
 * a default the first time a value is missing. Every method follows the same steps: open or create
 * the subkey, read one named value, write and re-read a default if it is absent, close the key and
 * return the string. The methods share no state and each opens its own key handle, so they can be
 * called in any order and any number of times. Numbers come back as stored text and the caller
 * must parse them.
 */
using System;
using Microsoft.Win32;
namespace shftinda
{
 /// <summary>
 /// Static readers only, one per setting; each method differs from the others only in the value
 /// name and the default it stores.
 /// </summary>
 public class InDaCiteste
 {
  [STAThreadAttribute]
    public static string sh_DirectorInit()
    {
     // CreateSubKey opens the key with write access and creates it, along with any missing parent
     // keys, if it does not exist yet, so the SetValue below also works on a first run with
     // nothing stored.
     RegistryKey sh_RegistruChei = Registry.CurrentUser.CreateSubKey("Software\\Telnora\\Telnora Folder to Text");

     string sh_DirectorInit;
     // GetValue returns null when the value name is absent, which is what triggers the default.
     // The cast to String throws InvalidCastException if the value exists but holds a non-string
     // type such as a DWORD.
     sh_DirectorInit=(String)sh_RegistruChei.GetValue("DirectorPathValue");
     if(sh_DirectorInit==null)
     {
      // The default is the user's Personal (Documents) folder path. It is written before being
      // returned, so later reads and InDaScrie see the same path.
      sh_RegistruChei.SetValue("DirectorPathValue", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
      // Reading back the value just written returns the same string, so the stored value and the
      // returned value always agree.
      sh_DirectorInit=(String)sh_RegistruChei.GetValue("DirectorPathValue");
     }
     
     
    
     
     // Each method closes its own handle, so no key stays open between calls.
     sh_RegistruChei.Close();
    
     
     
     // On a normal return the result is either the stored string or the default that was just
     // seeded, and never null.
     return sh_DirectorInit;
        }
   
     
     [STAThreadAttribute]
    public static string sh_FisierDeSalvatInit()
    {
     RegistryKey sh_RegistruChei = Registry.CurrentUser.CreateSubKey("Software\\Telnora\\Telnora Folder to Text");

     string sh_FisierDeSalvatInit;
     // The value name must match the one InDaScrie writes; otherwise this reader would never see
     // the saved value and would keep seeding its default.
     sh_FisierDeSalvatInit=(String)sh_RegistruChei.GetValue("FileForSaveValue");
     if(sh_FisierDeSalvatInit==null)
     {
      // The default is the Desktop path plus "\Folder.txt" by plain concatenation. For example, a
      // Desktop at D:\Desk gives D:\Desk\Folder.txt.
      sh_RegistruChei.SetValue("FileForSaveValue", Environment.GetFolderPath(Environment.SpecialFolder.Desktop)+"\\Folder.txt");
      sh_FisierDeSalvatInit=(String)sh_RegistruChei.GetValue("FileForSaveValue");
     }
    
     
     sh_RegistruChei.Close();
    
     
     
     return sh_FisierDeSalvatInit;
        }
     
     
     
     
     
     
     
     
     [STAThreadAttribute]
    public static string sh_TextFontModeInit()
    {
     RegistryKey sh_RegistruChei = Registry.CurrentUser.CreateSubKey("Software\\Telnora\\Telnora Folder to Text");

     string sh_TextFontModeInit;
     // Same pattern as the folder reader, but the default is a fixed string instead of a path.
     sh_TextFontModeInit=(String)sh_RegistruChei.GetValue("OptionsTextFontModeValue");
     if(sh_TextFontModeInit==null)
     {
      // Passing a string to SetValue stores a string value, so later reads pass the String cast.
      // The default here is "0".
      sh_RegistruChei.SetValue("OptionsTextFontModeValue", "0");
      sh_TextFontModeInit=(String)sh_RegistruChei.GetValue("OptionsTextFontModeValue");
     }
    
     
     sh_RegistruChei.Close();
    
     
     
     return sh_TextFontModeInit;
        }
     
     
     
     
     
     
     [STAThreadAttribute]
    public static string sh_SortFilesInit()
    {
     RegistryKey sh_RegistruChei = Registry.CurrentUser.CreateSubKey("Software\\Telnora\\Telnora Folder to Text");

     string sh_SortFilesInit;
     // A missing value here is seeded with "0" in the same way.
     sh_SortFilesInit=(String)sh_RegistruChei.GetValue("OptionsSortFileValue");
     if(sh_SortFilesInit==null)
     {
      sh_RegistruChei.SetValue("OptionsSortFileValue", "0");
      sh_SortFilesInit=(String)sh_RegistruChei.GetValue("OptionsSortFileValue");
     }
    
     
     sh_RegistruChei.Close();
    
     
     
     return sh_SortFilesInit;
        }
     
     
     
     
     [STAThreadAttribute]
    public static string sh_FileOptionsSubfoldersInit()
    {
     RegistryKey sh_RegistruChei = Registry.CurrentUser.CreateSubKey("Software\\Telnora\\Telnora Folder to Text");

     string sh_FileOptionsSubfoldersInit;
     // A missing subfolder option is seeded with "1".
     sh_FileOptionsSubfoldersInit=(String)sh_RegistruChei.GetValue("OptionsFileSubfoldersValue");
     if(sh_FileOptionsSubfoldersInit==null)
     {
      sh_RegistruChei.SetValue("OptionsFileSubfoldersValue", "1");
      sh_FileOptionsSubfoldersInit=(String)sh_RegistruChei.GetValue("OptionsFileSubfoldersValue");
     }
    
     
     sh_RegistruChei.Close();
    
     
     
     return sh_FileOptionsSubfoldersInit;
        }
     
     
     
     
     [STAThreadAttribute]
    public static string sh_FileOptionsFileNamesInit()
    {
     RegistryKey sh_RegistruChei = Registry.CurrentUser.CreateSubKey("Software\\Telnora\\Telnora Folder to Text");

     string sh_FileOptionsFileNamesInit;
     // The default stored here is "1".
     sh_FileOptionsFileNamesInit=(String)sh_RegistruChei.GetValue("OptionsFileNamesValue");
     if(sh_FileOptionsFileNamesInit==null)
     {
      sh_RegistruChei.SetValue("OptionsFileNamesValue", "1");
      sh_FileOptionsFileNamesInit=(String)sh_RegistruChei.GetValue("OptionsFileNamesValue");
     }
    
     
     sh_RegistruChei.Close();
    
     
     
     return sh_FileOptionsFileNamesInit;
        }
     
     
     
     
     [STAThreadAttribute]
    public static string sh_FileOptionsFileExtensionsInit()
    {
     RegistryKey sh_RegistruChei = Registry.CurrentUser.CreateSubKey("Software\\Telnora\\Telnora Folder to Text");

     string sh_FileOptionsFileExtensionsInit;
     // The default stored here is "0".
     sh_FileOptionsFileExtensionsInit=(String)sh_RegistruChei.GetValue("OptionsFileExtensionsValue");
     if(sh_FileOptionsFileExtensionsInit==null)
     {
      sh_RegistruChei.SetValue("OptionsFileExtensionsValue", "0");
      sh_FileOptionsFileExtensionsInit=(String)sh_RegistruChei.GetValue("OptionsFileExtensionsValue");
     }
    
     
     sh_RegistruChei.Close();
    
     
     
     return sh_FileOptionsFileExtensionsInit;
        }
     
     
     
     
     [STAThreadAttribute]
    public static string sh_FileOptionsPathsToFilesInit()
    {
     RegistryKey sh_RegistruChei = Registry.CurrentUser.CreateSubKey("Software\\Telnora\\Telnora Folder to Text");

     string sh_FileOptionsPathsToFilesInit;
     // The default stored here is "0".
     sh_FileOptionsPathsToFilesInit=(String)sh_RegistruChei.GetValue("OptionsPathFilesValue");
     if(sh_FileOptionsPathsToFilesInit==null)
     {
      sh_RegistruChei.SetValue("OptionsPathFilesValue", "0");
      sh_FileOptionsPathsToFilesInit=(String)sh_RegistruChei.GetValue("OptionsPathFilesValue");
     }
    
     
     sh_RegistruChei.Close();
    
     
     
     return sh_FileOptionsPathsToFilesInit;
        }
     
     
     
     
     [STAThreadAttribute]
    public static string sh_FileOptionsFileInformationsInit()
    {
     RegistryKey sh_RegistruChei = Registry.CurrentUser.CreateSubKey("Software\\Telnora\\Telnora Folder to Text");

     string sh_FileOptionsFileInformationsInit;
     // The default stored here is "0".
     sh_FileOptionsFileInformationsInit=(String)sh_RegistruChei.GetValue("OptionsFileInformationsValue");
     if(sh_FileOptionsFileInformationsInit==null)
     {
      sh_RegistruChei.SetValue("OptionsFileInformationsValue", "0");
      sh_FileOptionsFileInformationsInit=(String)sh_RegistruChei.GetValue("OptionsFileInformationsValue");
     }
    
     
     sh_RegistruChei.Close();
    
     
     
     return sh_FileOptionsFileInformationsInit;
        }
     
     
     
     
     [STAThreadAttribute]
    public static string sh_FileOptionsAddMarksInit()
    {
     RegistryKey sh_RegistruChei = Registry.CurrentUser.CreateSubKey("Software\\Telnora\\Telnora Folder to Text");

     string sh_FileOptionsAddMarksInit;
     // The default stored here is "1".
     sh_FileOptionsAddMarksInit=(String)sh_RegistruChei.GetValue("OptionsAddMarksValue");
     if(sh_FileOptionsAddMarksInit==null)
     {
      sh_RegistruChei.SetValue("OptionsAddMarksValue", "1");
      sh_FileOptionsAddMarksInit=(String)sh_RegistruChei.GetValue("OptionsAddMarksValue");
     }
    
     
     sh_RegistruChei.Close();
    
     
     
     return sh_FileOptionsAddMarksInit;
        }
     
     
     
     
     [STAThreadAttribute]
    public static string sh_FileOptionsTipFileInit()
    {
     RegistryKey sh_RegistruChei = Registry.CurrentUser.CreateSubKey("Software\\Telnora\\Telnora Folder to Text");

     string sh_FileOptionsTipFileInit;
     // The default stored here is "0".
     sh_FileOptionsTipFileInit=(String)sh_RegistruChei.GetValue("OptionsTipFileValue");
     if(sh_FileOptionsTipFileInit==null)
     {
      sh_RegistruChei.SetValue("OptionsTipFileValue", "0");
      sh_FileOptionsTipFileInit=(String)sh_RegistruChei.GetValue("OptionsTipFileValue");
     }
    
     
     sh_RegistruChei.Close();
    
     
     
     return sh_FileOptionsTipFileInit;
        }
     
     
     
     
     
     [STAThreadAttribute]
    public static string sh_FileOptionsFileRunInit()
    {
     RegistryKey sh_RegistruChei = Registry.CurrentUser.CreateSubKey("Software\\Telnora\\Telnora Folder to Text");

     string sh_FileOptionsFileRunInit;
     // The default stored here is "1".
     sh_FileOptionsFileRunInit=(String)sh_RegistruChei.GetValue("OptionsFileRunValue");
     if(sh_FileOptionsFileRunInit==null)
     {
      sh_RegistruChei.SetValue("OptionsFileRunValue", "1");
      sh_FileOptionsFileRunInit=(String)sh_RegistruChei.GetValue("OptionsFileRunValue");
     }
    
     
     sh_RegistruChei.Close();
    
     
     
     return sh_FileOptionsFileRunInit;
        }
     
     
     
     
     
     [STAThreadAttribute]
    public static string sh_LanguageInit()
    {
     RegistryKey sh_RegistruChei = Registry.CurrentUser.CreateSubKey("Software\\Telnora\\Telnora Folder to Text");

     string sh_LanguageInit;
     // The default stored here is "0", kept as text like every other setting.
     sh_LanguageInit=(String)sh_RegistruChei.GetValue("OptionsLanguageValue");
     if(sh_LanguageInit==null)
     {
      sh_RegistruChei.SetValue("OptionsLanguageValue", "0");
      sh_LanguageInit=(String)sh_RegistruChei.GetValue("OptionsLanguageValue");
     }
    
     
     sh_RegistruChei.Close();
    
     
     
     return sh_LanguageInit;
        }
     
     
     
     [STAThreadAttribute]
    public static string sh_FileOptionsSubfoldersFilesInit()
    {
     RegistryKey sh_RegistruChei = Registry.CurrentUser.CreateSubKey("Software\\Telnora\\Telnora Folder to Text");

     string sh_FileOptionsSubfoldersFilesInit;
     // The default stored here is "0".
     sh_FileOptionsSubfoldersFilesInit=(String)sh_RegistruChei.GetValue("OptionsFileSubfoldersFilesValue");
     if(sh_FileOptionsSubfoldersFilesInit==null)
     {
      sh_RegistruChei.SetValue("OptionsFileSubfoldersFilesValue", "0");
      sh_FileOptionsSubfoldersFilesInit=(String)sh_RegistruChei.GetValue("OptionsFileSubfoldersFilesValue");
     }
    
     
     sh_RegistruChei.Close();
    
     
     
     return sh_FileOptionsSubfoldersFilesInit;
        }
     
     
     
     [STAThreadAttribute]
    public static string sh_FileOptionsSubfoldersFilesLevelsInit()
    {
     RegistryKey sh_RegistruChei = Registry.CurrentUser.CreateSubKey("Software\\Telnora\\Telnora Folder to Text");

     string sh_FileOptionsSubfoldersFilesLevelsInit;
     // A value that was already stored is returned unchanged, even when it is not a number.
     sh_FileOptionsSubfoldersFilesLevelsInit=(String)sh_RegistruChei.GetValue("OptionsFileSubfoldersFilesLevelsValue");
     if(sh_FileOptionsSubfoldersFilesLevelsInit==null)
     {
      // The default is the text "1000", and turning it into a number is left to the caller.
      sh_RegistruChei.SetValue("OptionsFileSubfoldersFilesLevelsValue", "1000");
      sh_FileOptionsSubfoldersFilesLevelsInit=(String)sh_RegistruChei.GetValue("OptionsFileSubfoldersFilesLevelsValue");
     }
    
     
     sh_RegistruChei.Close();
    
     
     
     // Like every reader here, this one returns a string, so callers compare or parse it
     // themselves.
     return sh_FileOptionsSubfoldersFilesLevelsInit;
        }
     
     
     
     
     
     
 }
}
