/*
 * Looks up the interface texts in the language the user chose. Each public accessor calls sh_Text,
 * which through CallerMemberName receives the accessor's own name as the lookup key. sh_Text asks
 * sh_FisierLimba for the chosen .shl file and returns the text of the first line with that key.
 * Nothing is cached: every call lists the folder, reads the language setting and reads the whole
 * file again. A change of language therefore shows on the next call, and each text costs one full
 * file read.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

using shftinda;

namespace shftprst
{
	/// <summary>
	/// Textele programului in limba aleasa. Each member returns the text of its own name from the
	/// .shl file of the Language folder at the index stored by InDaScrie.sh_LanguageInit, counted
	/// in the same enumeration as velrevan.FoSeLanguage. A .shl file holds one "name=text" line per
	/// text, in UTF-8. A missing folder, file or line gives an empty text.
	/// </summary>
	public class CreeareStringuri
	{
		#region sh_Text
		/// <summary>
		/// The compiler fills sh_Nume with the caller's name, so sh_shftprap_FormDespre_Text()
		/// looks up the key "sh_shftprap_FormDespre_Text". Renaming an accessor changes the key it
		/// reads.
		/// </summary>
		private static string sh_Text([CallerMemberName] string sh_Nume = "")
		{
			string sh_Fisier = sh_FisierLimba();
			// A missing folder or a missing file at the index gives an empty text rather than an
			// error.
			if (sh_Fisier == null)
			{
				return "";
			}
			// The file is decoded as UTF-8, and ReadAllLines drops the line endings, so no
			// trailing carriage return reaches a text.
			foreach (string sh_Linie in File.ReadAllLines(sh_Fisier, Encoding.UTF8))
			{
				// Only the first '=' splits the line, so the text itself may contain '='.
				int sh_Egal = sh_Linie.IndexOf('=');
				// A result greater than 0 skips lines with no '=' (-1) and lines that start with
				// '=' (0). The key is trimmed but is compared case-sensitively.
				if (sh_Egal > 0 && sh_Linie.Substring(0, sh_Egal).Trim() == sh_Nume)
				{
					// The text is not trimmed: "sh_X = Open" yields " Open" with its leading
					// space. The first matching line wins, and later duplicates are ignored.
					return sh_Linie.Substring(sh_Egal + 1);
				}
			}
			return "";
		}

		/// <summary>
		/// The .shl file at the chosen index, or null when there is none.
		/// </summary>
		private static string sh_FisierLimba()
		{
			// The folder is resolved against Application.StartupPath, the executable's folder, so
			// the current directory doesn't matter.
			DirectoryInfo sh_DirLimbi = new DirectoryInfo(Path.Combine(Application.StartupPath, "Language"));
			if (!sh_DirLimbi.Exists)
			{
				return null;
			}
			// The stored setting becomes a zero-based position among the .shl entries.
			int sh_Index = Convert.ToInt32(InDaCiteste.sh_LanguageInit());
			// Starting at -1 makes the first .shl entry position 0.
			int sh_Pozitie = -1;
			// Only .shl entries advance the count, in the order GetFileSystemInfos returns them.
			// With a.shl, b.txt, c.shl and index 1, b.txt is skipped and c.shl is returned.
			foreach (FileSystemInfo sh_fsi in sh_DirLimbi.GetFileSystemInfos())
			{
				// The extension is lowercased first, so ".SHL" counts too.
				if (sh_fsi.Extension.ToLower() == ".shl")
				{
					sh_Pozitie++;
					if (sh_Pozitie == sh_Index)
					{
						return sh_fsi.FullName;
					}
				}
			}
			// An index that is negative or beyond the last .shl entry reaches here and gives null.
			return null;
		}
		#endregion

		#region shftprap.FormAplicatie
		/// <summary>
		/// Every key in a .shl file must match the full method name, prefix included. This group
		/// serves the main form.
		/// </summary>
		public static string sh_shftprap_FormAplicatie_AccessDenied() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_FormAplicatieText1() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_FormAplicatieText2() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_MessageBoxCaption1() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_MessageBoxCaption2() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_MessageBoxContent1() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_MessageBoxContent2() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_MessageBoxContent3() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_aboutToolStripMenuItemText() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_buttonBrowseDirText() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_buttonBrowseDirToolTipText() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_buttonBrowseFileText() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_buttonBrowseFileToolTipText() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_buttonGoText() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_buttonGoToolTipText() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_exitToolStripMenuItemText() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_fileToolStripMenuItemText() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_goToolStripMenuItemText() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_helpToolStripMenuItem1Text() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_helpToolStripMenuItemText() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_labelFolderText() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_labelOutputFileText() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_optionsToolStripMenuItemText() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_registerToolStripMenuItemText() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_toolsToolStripMenuItemText() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_Directories() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_Files() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_FilesOnly() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_Filter1() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_Filter2() { return sh_Text(); }
		public static string sh_shftprap_FormAplicatie_Filter3() { return sh_Text(); }
		#endregion shftprap.FormAplicatie

		#region velrevan.FoSeControlMare
		/// <summary>
		/// Texts for the shared OK, Cancel and Apply buttons of the options panel.
		/// </summary>
		public static string sh_velrevan_FoSeControlMare_buttonApplyText() { return sh_Text(); }
		public static string sh_velrevan_FoSeControlMare_buttonCancelText() { return sh_Text(); }
		public static string sh_velrevan_FoSeControlMare_buttonOkText() { return sh_Text(); }
		#endregion velrevan.FoSeControlMare

		#region velrevan.FoSeFileOptions
		/// <summary>
		/// Texts for the file-options panel, including the label of the levels setting.
		/// </summary>
		public static string sh_velrevan_FoSeFileOptions_checkBoxAddMarksText() { return sh_Text(); }
		public static string sh_velrevan_FoSeFileOptions_checkBoxFileExtensionsText() { return sh_Text(); }
		public static string sh_velrevan_FoSeFileOptions_checkBoxFileInformationText() { return sh_Text(); }
		public static string sh_velrevan_FoSeFileOptions_checkBoxFileNamesText() { return sh_Text(); }
		public static string sh_velrevan_FoSeFileOptions_checkBoxPathsFilesText() { return sh_Text(); }
		public static string sh_velrevan_FoSeFileOptions_checkBoxSubfoldersFilesText() { return sh_Text(); }
		public static string sh_velrevan_FoSeFileOptions_checkBoxSubfoldersText() { return sh_Text(); }
		public static string sh_velrevan_FoSeFileOptions_groupBox1Text() { return sh_Text(); }
		public static string sh_velrevan_FoSeFileOptions_labelLevelsText() { return sh_Text(); }
		#endregion velrevan.FoSeFileOptions

		#region velrevan.FoSeFileOutput
		public static string sh_velrevan_FoSeFileOutput_checkBoxRunFileText() { return sh_Text(); }
		public static string sh_velrevan_FoSeFileOutput_groupBoxFileOutputText() { return sh_Text(); }
		public static string sh_velrevan_FoSeFileOutput_radioButtonHtmlText() { return sh_Text(); }
		public static string sh_velrevan_FoSeFileOutput_radioButtonTextText() { return sh_Text(); }
		#endregion velrevan.FoSeFileOutput

		#region velrevan.FoSeLanguage
		/// <summary>
		/// The language panel has only its group box caption here.
		/// </summary>
		public static string sh_velrevan_FoSeLanguage_groupBox1Text() { return sh_Text(); }
		#endregion velrevan.FoSeLanguage

		#region velrevan.FoSeSortFiles
		public static string sh_velrevan_FoSeSortFiles_groupBoxSortFilesText() { return sh_Text(); }
		public static string sh_velrevan_FoSeSortFiles_radioButtonSFDateText() { return sh_Text(); }
		public static string sh_velrevan_FoSeSortFiles_radioButtonSFExtensionText() { return sh_Text(); }
		public static string sh_velrevan_FoSeSortFiles_radioButtonSFNameText() { return sh_Text(); }
		public static string sh_velrevan_FoSeSortFiles_radioButtonSFSizeText() { return sh_Text(); }
		#endregion velrevan.FoSeSortFiles

		#region velrevan.FoSeTextFontMode
		public static string sh_velrevan_FoSeTextFontMode_groupBoxTextFontModeText() { return sh_Text(); }
		public static string sh_velrevan_FoSeTextFontMode_radioButtonTFMLowerText() { return sh_Text(); }
		public static string sh_velrevan_FoSeTextFontMode_radioButtonTFMNormalText() { return sh_Text(); }
		public static string sh_velrevan_FoSeTextFontMode_radioButtonTFMUpperText() { return sh_Text(); }
		#endregion velrevan.FoSeTextFontMode

		#region shftprap.FormSetup
		/// <summary>
		/// Title of the options dialog, set after its InitializeComponent.
		/// </summary>
		public static string sh_shftprap_FormSetup_Text() { return sh_Text(); }
		#endregion shftprap.FormSetup

		#region shftprap.FormDespre
		/// <summary>
		/// The three texts of the About dialog; its other lines come from constants.
		/// </summary>
		public static string sh_shftprap_FormDespre_Text() { return sh_Text(); }
		public static string sh_shftprap_FormDespre_labelVersiuneText() { return sh_Text(); }
		public static string sh_shftprap_FormDespre_buttonOkText() { return sh_Text(); }
		#endregion shftprap.FormDespre

		#region shftprap.FormInregistrare
		public static string sh_shftprap_FormInregistrare_Text() { return sh_Text(); }
		public static string sh_shftprap_FormInregistrare_labelIdCalculatorText() { return sh_Text(); }
		public static string sh_shftprap_FormInregistrare_labelComandaText() { return sh_Text(); }
		public static string sh_shftprap_FormInregistrare_labelNumeText() { return sh_Text(); }
		public static string sh_shftprap_FormInregistrare_labelCheieText() { return sh_Text(); }
		public static string sh_shftprap_FormInregistrare_buttonOkText() { return sh_Text(); }
		public static string sh_shftprap_FormInregistrare_buttonCancelText() { return sh_Text(); }
		/// <summary>
		/// The content and the caption shown when a registration key is refused.
		/// </summary>
		public static string sh_shftprap_FormInregistrare_MessageBoxContent() { return sh_Text(); }
		public static string sh_shftprap_FormInregistrare_MessageBoxCaption() { return sh_Text(); }
		#endregion shftprap.FormInregistrare
	}
}
