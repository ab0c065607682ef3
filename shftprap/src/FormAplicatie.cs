/*
 * Main window of a Windows Forms tool that lists the contents of a stored start folder, and
 * optionally its subfolders, into a text or HTML file. The constructor builds the controls and
 * starts a helper program when any of three file-type keys is missing from the registry. It then
 * loads localized texts and saved settings; that loading runs again on every activation, so
 * changes made in the Options and Register dialogs appear. Go, from the button or the menu, runs
 * DoMakeFile on a BackgroundWorker, which counts the run against a stored execution limit,
 * collects directory and file rows for each folder from the CiDiCitiDire helpers, and writes them
 * to the output file. Paths picked with the browse buttons are persisted through InDaScrie, and
 * DoMakeFile reads the start folder back from those settings, not from the text box.
 */
#region Using directives

using System;//delegates
using System.IO;//directory, file
using System.IO.Compression;//?? Este pentru .zip
using System.Text;//stringbuilder
using System.Runtime.InteropServices;//unmanaged code
using System.Text.RegularExpressions;// regular expressions
using System.Collections.Specialized;//ListDictionary
using System.Collections;//Arraylist
using System.Diagnostics;//EventLog

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;

using shftinda;
using dortavo;
using shftprst;
using priletix;

#endregion

#region Namespace shftprap
namespace shftprap
{

//-----------------------------------------------------------------------
#region Clasa FormAplicatie
	public class FormAplicatie : FormBazaTreiGradienturi
	{
		public const string sh_VersApp = "0.06.1240.1110";


//-----------------------------------------------------------------------
#region Clasa FormAplicatie - Proprietati si declarari


///Declaratii Globale
		
		#region Declaratii Globale din clasa FormAplicatie
		
		//-----------------------------------------------------------------------
		//-----------------------------------------------------------------------
		//
		// Nume: sh_FormAplicatieText1, sh_FormAplicatieText2
		// Descriere: Variabile Globale pe Clasa FormAplicatie. Sunt texte din Limba Curenta
		// pentru titlul ferestrei in perioada de gratie.
		// Se incarca prin metoda IncarcaTexteDinLanguage().
		//
		//-----------------------------------------------------------------------
		//-----------------------------------------------------------------------
		
		private static string sh_FormAplicatieText1="";
		private static string sh_FormAplicatieText2="";
	
		#endregion Declaratii Globale din clasa FormAplicatie
		
		
///Componente
		
		#region Componente ===

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem goToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.Label labelFolder;
		private System.Windows.Forms.TextBox textBoxPath;
		private System.Windows.Forms.Button buttonBrowseDir;
		private System.Windows.Forms.Label labelOutputFile;
		private System.Windows.Forms.TextBox textBoxFileSave;
		private System.Windows.Forms.Button buttonBrowseFile;
		private System.Windows.Forms.Button buttonGo;
		/// <summary>
		/// Runs DoMakeFile off the UI thread; the IsBusy check in buttonGo_Click keeps a second run
		/// from starting while one is in progress.
		/// </summary>
		private System.ComponentModel.BackgroundWorker backgroundWorker1;

		#endregion Componente ===


//Control de INIT
		#region Control de INIT
	
		//-----------------------------------------------------------------------
		//-----------------------------------------------------------------------
		//
		// Aici sunt Declaratii de Variabile de Language.
		// Sunt manevrate INTERN fara a fi exportabile in alte Clase.
		//
		//-----------------------------------------------------------------------
		//-----------------------------------------------------------------------
		
		private static string sh_fileToolStripMenuItemText="";
		private static string sh_toolsToolStripMenuItemText="";
		private static string sh_helpToolStripMenuItemText="";
		private static string sh_goToolStripMenuItemText="";
		private static string sh_exitToolStripMenuItemText="";
		private static string sh_optionsToolStripMenuItemText="";
		private static string sh_helpToolStripMenuItem1Text="";
		private static string sh_registerToolStripMenuItemText="";
		private static string sh_aboutToolStripMenuItemText="";
		private static string sh_labelFolderText="";
		private static string sh_labelOutputFileText="";
		private static string sh_buttonBrowseDirText="";
		private static string sh_buttonBrowseFileText="";
		private static string sh_buttonGoText="";
		private static string sh_buttonBrowseDirToolTipText="";
		private static string sh_buttonBrowseFileToolTipText="";
		private static string sh_buttonGoToolTipText="";



		/// <summary>
		/// Dialog filters, section headings written into the output, and message texts;
		/// IncarcaTexteDinLanguage refills every one of these on each activation, so the empty
		/// initial values only exist before the first load.
		/// </summary>
		private static string sh_Filter1="";
		private static string sh_Filter2="";
		private static string sh_Filter3="";
		private static string sh_FilesOnly="";
		private static string sh_Directories="";
		private static string sh_Files="";
		private static string sh_MessageBoxContent1="";
		private static string sh_MessageBoxContent2="";
		private static string sh_MessageBoxCaption1="";
		/// <summary>
		/// Put in place of each "&lt;&gt;&lt;&gt;" marker found in a collected row when the output
		/// is written.
		/// </summary>
		private static string sh_AccessDenied="";
		private static string sh_MessageBoxContent3="";
		private static string sh_MessageBoxCaption2="";
		
		#endregion Control de INIT
		
		
///Declarari Proprii Clasei
		
		#region Declaratii Proprii FormAplicatie
		
		private static string sh_SplitChar="☼";
		
		/// <summary>
		/// Both flags are copied from Program once, when the class is first initialized; the grace
		/// flag is never reassigned in this class, while the registered flag is read again in
		/// IncarcVariabile.
		/// </summary>
		private static bool sh_DeFacutTextForma1 = Program.sh_EInPerioadaDeGratie;//cat timp este in perioada de gratie 
		private static bool sh_DeFacutTextForma2 = Program.sh_EInregistrat;
		
		/// <summary>
		/// Static, so the remaining grace days in sh_DiferentaData are computed by the first
		/// IncarcVariabile call and kept for the rest of the process.
		/// </summary>
		private static bool sh_DeVerificatOSinguraData = false;
		private static string sh_DiferentaData = "";
		
		#endregion Declaratii Proprii FormAplicatie
		
	
///FileExtensions

		#region FileExtensions

		private static string FileExtensionShb = PrDaCitiScri.sh_car56;
		/// <summary>
		/// These three are registry key names under HKEY_CLASSES_ROOT that InregistrareFisiere
		/// looks for; their values come from PrDaCitiScri.
		/// </summary>
		private static string FileExtensionShd = PrDaCitiScri.sh_car55;
		private static string FileExtensionShl = PrDaCitiScri.sh_car57;

		#endregion FileExtensions


///Nr executii
		#region Nr.Executii

		private static bool sh_MaiMergeNrExecutii=true;
		/// <summary>
		/// The run limit is read once, at class initialization. sh_MaiMergeNrExecutii starts true
		/// and only VerificareNrExecutii changes it; once it turns false for an unregistered copy,
		/// only a registered state sets it back before the process restarts.
		/// </summary>
		private static int sh_NEAcceptate = PrDaCitiScri.sh_NrExecutii;

		#endregion Nr.Executii



///Nume si VersApp
		#region Declaratii_prog

		public static string sh_NumeApp="Telnora Folder to Text";
		public static string sh_VersAppUpg = PrDaCitiScri.sh_car65;
		
		#endregion Declaratii_prog

		
//Siruri publice
		#region Siruri
		
		public static string[] sh_SirSpart = new string[6];

		
		#endregion Siruri
		
		/// <summary>
		/// Instance initializers run before the constructor body, so these hold the saved start
		/// folder, output path and output type ("1" means HTML, anything else text) before any
		/// control exists; IncarcVariabile reads them again.
		/// </summary>
		private string sh_TextCale = InDaCiteste.sh_DirectorInit();
		private string sh_FisierDeSalvat = InDaCiteste.sh_FisierDeSalvatInit();
		
		private string sh_TipFileOutput = InDaCiteste.sh_FileOptionsTipFileInit();

		#endregion Clasa FormAplicatie - Proprietati si declarari
		
		
//-----------------------------------------------------------------------
#region Clasa FormAplicatie - Constructor
		
		//Constructorul
		public FormAplicatie()
		{
			// The controls must exist first, because IncarcVariabile writes their captions and
			// shows or hides the Register item.
			InitializeComponent();
			
			// May start the helper program before the window appears; Process.Start returns
			// without waiting for it.
			InregistrareFisiere();
			
			IncarcVariabile();
		}

		#endregion Clasa FormAplicatie - Constructor
		


//-----------------------------------------------------------------------
#region Clasa FormAplicatie - Metode Globale


		#region Protected void Dispose
		//Curatenie
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}
		#endregion Protected void Dispose
		
		
		#region InitializeComponent
		/// <summary>
		/// Designer layout: a fixed-size 504×130 window with the folder row, the output file row
		/// and the Go button, plus File, Tools and Help menus; the captions set here are replaced
		/// by IncarcaTexteDinLanguage.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAplicatie));
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.buttonBrowseDir = new System.Windows.Forms.Button();
			this.buttonBrowseFile = new System.Windows.Forms.Button();
			this.buttonGo = new System.Windows.Forms.Button();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.goToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.labelFolder = new System.Windows.Forms.Label();
			this.textBoxPath = new System.Windows.Forms.TextBox();
			this.labelOutputFile = new System.Windows.Forms.Label();
			this.textBoxFileSave = new System.Windows.Forms.TextBox();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonBrowseDir
			// 
			this.buttonBrowseDir.BackColor = System.Drawing.Color.Transparent;
			this.buttonBrowseDir.Location = new System.Drawing.Point(410, 32);
			this.buttonBrowseDir.Name = "buttonBrowseDir";
			this.buttonBrowseDir.Size = new System.Drawing.Size(75, 23);
			this.buttonBrowseDir.TabIndex = 5;
			this.buttonBrowseDir.Text = "buttonBrowseDir";
			this.buttonBrowseDir.UseVisualStyleBackColor = false;
			this.buttonBrowseDir.Click += new System.EventHandler(this.buttonBrowseDir_Click);
			// 
			// buttonBrowseFile
			// 
			this.buttonBrowseFile.BackColor = System.Drawing.Color.Transparent;
			this.buttonBrowseFile.Location = new System.Drawing.Point(410, 65);
			this.buttonBrowseFile.Name = "buttonBrowseFile";
			this.buttonBrowseFile.Size = new System.Drawing.Size(75, 23);
			this.buttonBrowseFile.TabIndex = 8;
			this.buttonBrowseFile.Text = "buttonBrowseFile";
			this.buttonBrowseFile.UseVisualStyleBackColor = false;
			this.buttonBrowseFile.Click += new System.EventHandler(this.buttonBrowseFile_Click);
			// 
			// buttonGo
			// 
			this.buttonGo.BackColor = System.Drawing.Color.Transparent;
			this.buttonGo.Location = new System.Drawing.Point(410, 98);
			this.buttonGo.Name = "buttonGo";
			this.buttonGo.Size = new System.Drawing.Size(75, 23);
			this.buttonGo.TabIndex = 9;
			this.buttonGo.Text = "buttonGo";
			this.buttonGo.UseVisualStyleBackColor = false;
			this.buttonGo.Click += new System.EventHandler(this.buttonGo_Click);
			// 
			// menuStrip1
			// 
			this.menuStrip1.BackColor = System.Drawing.Color.Transparent;
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.fileToolStripMenuItem,
				this.toolsToolStripMenuItem,
				this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(504, 24);
			this.menuStrip1.TabIndex = 1;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.goToolStripMenuItem,
				this.toolStripMenuItem1,
				this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// goToolStripMenuItem
			// 
			this.goToolStripMenuItem.Name = "goToolStripMenuItem";
			this.goToolStripMenuItem.Size = new System.Drawing.Size(95, 22);
			this.goToolStripMenuItem.Text = "&Go !";
			this.goToolStripMenuItem.Click += new System.EventHandler(this.goToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(92, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(95, 22);
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.optionsToolStripMenuItem});
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
			this.toolsToolStripMenuItem.Text = "&Tools";
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
			this.optionsToolStripMenuItem.Text = "&Options...";
			this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.helpToolStripMenuItem1,
				this.toolStripMenuItem2,
				this.registerToolStripMenuItem,
				this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// helpToolStripMenuItem1
			// 
			this.helpToolStripMenuItem1.Image = shftprap.Properties.Resources.ph_help;
			this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
			this.helpToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this.helpToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
			this.helpToolStripMenuItem1.Text = "&Help";
			this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(115, 6);
			// 
			// registerToolStripMenuItem
			// 
			this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
			this.registerToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
			this.registerToolStripMenuItem.Text = "&Register";
			this.registerToolStripMenuItem.Click += new System.EventHandler(this.registerToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
			this.aboutToolStripMenuItem.Text = "&About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// labelFolder
			// 
			this.labelFolder.AutoSize = true;
			this.labelFolder.BackColor = System.Drawing.Color.Transparent;
			this.labelFolder.Location = new System.Drawing.Point(3, 37);
			this.labelFolder.Name = "labelFolder";
			this.labelFolder.Size = new System.Drawing.Size(58, 13);
			this.labelFolder.TabIndex = 3;
			this.labelFolder.Text = "labelFolder";
			// 
			// textBoxPath
			// 
			this.textBoxPath.Location = new System.Drawing.Point(81, 33);
			this.textBoxPath.Name = "textBoxPath";
			this.textBoxPath.Size = new System.Drawing.Size(323, 20);
			this.textBoxPath.TabIndex = 4;
			this.textBoxPath.Text = "C:\\";
			// 
			// labelOutputFile
			// 
			this.labelOutputFile.AutoSize = true;
			this.labelOutputFile.BackColor = System.Drawing.Color.Transparent;
			this.labelOutputFile.Location = new System.Drawing.Point(3, 70);
			this.labelOutputFile.Name = "labelOutputFile";
			this.labelOutputFile.Size = new System.Drawing.Size(77, 13);
			this.labelOutputFile.TabIndex = 6;
			this.labelOutputFile.Text = "labelOutputFile";
			// 
			// textBoxFileSave
			// 
			this.textBoxFileSave.Location = new System.Drawing.Point(81, 66);
			this.textBoxFileSave.Name = "textBoxFileSave";
			this.textBoxFileSave.Size = new System.Drawing.Size(323, 20);
			this.textBoxFileSave.TabIndex = 7;
			this.textBoxFileSave.Text = "C:\\Directory.txt";
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerReportsProgress = true;
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			// 
			// FormAplicatie
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(504, 130);
			this.Controls.Add(this.buttonGo);
			this.Controls.Add(this.buttonBrowseFile);
			this.Controls.Add(this.textBoxFileSave);
			this.Controls.Add(this.labelOutputFile);
			this.Controls.Add(this.buttonBrowseDir);
			this.Controls.Add(this.textBoxPath);
			this.Controls.Add(this.labelFolder);
			this.Controls.Add(this.menuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "FormAplicatie";
			this.Text = "FormAplicatie";
			this.Load += new System.EventHandler(this.FormAplicatie_Load);
			this.Activated += new System.EventHandler(this.FormAplicatie_Activated);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion InitializeComponent
		
		
		#region Controale in FormAplicatie
		
		#region private void goToolStripMenuItem_Click
		/// <summary>
		/// The menu item does what the Go button does, so its run goes through the same busy check
		/// and its errors are shown the same way.
		/// </summary>
		private void goToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			buttonGo_Click(sender, e);
		}
		#endregion private void goToolStripMenuItem_Click
		
		
		#region private void exitToolStripMenuItem_Click
		private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion private void exitToolStripMenuItem_Click
		
		
		#region private void optionsToolStripMenuItem_Click
		/// <summary>
		/// Shows the setup dialog modally and disposes it, then reloads through the activation
		/// handler so new settings and language texts take effect before the user goes on.
		/// </summary>
		private void optionsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormSetup formsetup = new FormSetup();
			
			formsetup.ShowDialog(this);
			formsetup.Dispose();
			FormAplicatie_Activated(this, System.EventArgs.Empty);
		}
		#endregion private void optionsToolStripMenuItem_Click
		
		
		#region private void helpToolStripMenuItem1_Click
		private void helpToolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			Arata_Help();
		}
		#endregion private void helpToolStripMenuItem1_Click
		
		
		#region private void registerToolStripMenuItem_Click
		/// <summary>
		/// Reloading after the dialog lets RefacereDupaInregistrare update the title and the
		/// Register item if Program.sh_EPornitaAplicatia is set by then.
		/// </summary>
		private void registerToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormInregistrare formInregistrare = new FormInregistrare();
			
			formInregistrare.ShowDialog(this);
			formInregistrare.Dispose();
			FormAplicatie_Activated(this, System.EventArgs.Empty);
		}
		#endregion private void registerToolStripMenuItem_Click
		
		
		#region private void aboutToolStripMenuItem_Click
		/// <summary>
		/// Unlike Options and Register, closing About does not reload any state.
		/// </summary>
		private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormDespre formdespre = new FormDespre();
			
			formdespre.ShowDialog(this);
			formdespre.Dispose();
		}
		#endregion private void aboutToolStripMenuItem_Click



		#region private void buttonBrowseDir_Click
		/// <summary>
		/// Only an OK result changes anything; the chosen folder is stored in the settings at once
		/// and saved with sh_MemoDate, and that stored value is where DoMakeFile reads the start
		/// folder from.
		/// </summary>
		private void buttonBrowseDir_Click(object sender, System.EventArgs e)
		{
			if (folderBrowserDialog1.ShowDialog()==DialogResult.OK)
			{
				textBoxPath.Text = folderBrowserDialog1.SelectedPath;
				
				sh_TextCale = folderBrowserDialog1.SelectedPath;
				InDaScrie.sh_DirectorInit=sh_TextCale;
				InDaScrie.sh_MemoDate();
			}
		}
		#endregion private void buttonBrowseDir_Click
		
		#region private void buttonBrowseFile_Click
		private void buttonBrowseFile_Click(object sender, System.EventArgs e)
		{
			
			// Opens the dialog at the current output path.
			saveFileDialog1.FileName=textBoxFileSave.Text;
			
			// The filter and default extension follow the stored output type, so choosing HTML in
			// Options changes what this dialog offers; the second filter entry always allows all
			// files.
			if (sh_TipFileOutput=="1")
			{
				//.htm
				
				saveFileDialog1.DefaultExt="htm";
				
				saveFileDialog1.Filter=sh_Filter1+" (*.htm)|*.htm|" +
					sh_Filter3+" (*.*)|*.*";
			}
			else
			{
				//.txt
				
				saveFileDialog1.DefaultExt="txt";
				
				saveFileDialog1.Filter=sh_Filter2+" (*.txt)|*.txt|" +
					sh_Filter3+" (*.*)|*.*";
			}
			
			
			if (saveFileDialog1.ShowDialog(this)==DialogResult.OK)
			{
				textBoxFileSave.Text = saveFileDialog1.FileName;
				
				// DoMakeFile writes to this field, which only changes here and in IncarcVariabile,
				// so a path typed by hand into the text box is not the one written to.
				sh_FisierDeSalvat = textBoxFileSave.Text;
				
				InDaScrie.sh_FisierDeSalvatInit=sh_FisierDeSalvat;
				
				InDaScrie.sh_MemoDate();
			}
		}
		#endregion private void buttonBrowseFile_Click
		
		#region private void buttonGo_Click
		private void buttonGo_Click(object sender, System.EventArgs e)
		{
			// RunWorkerAsync throws if the worker is already running, so a click during a run
			// shows the localized message instead.
			if (!backgroundWorker1.IsBusy)
			{
				backgroundWorker1.RunWorkerAsync();
			}
			else
			{
				MessageBox.Show(sh_MessageBoxContent3,sh_MessageBoxCaption2,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
		}
		#endregion private void buttonGo_Click

		#region private void backgroundWorker1_DoWork
		/// <summary>
		/// Runs on a thread-pool thread; an exception thrown in DoMakeFile ends up in the completed
		/// event's Error property.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			DoMakeFile();
		}
		#endregion private void backgroundWorker1_DoWork

		#region private void backgroundWorker1_RunWorkerCompleted
		private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			// The worker keeps what DoMakeFile threw; it is shown here, so a failed run is not
			// silent.
			if (e.Error != null)
			{
				MessageBox.Show(e.Error.Message,sh_NumeApp.Trim(),MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}
		#endregion private void backgroundWorker1_RunWorkerCompleted


		#region private void FormAplicatie_Activated
		private void FormAplicatie_Activated(object sender, System.EventArgs e)
		{
			
			// This runs on every activation, and the Options and Register menu items run it when
			// their dialogs close, so the changes made there show up at once.
			IncarcVariabile(); // sa nu uiti ca e tb refacut orit se reactiveaza
			
			RefacereDupaInregistrare();
		}
		#endregion private void FormAplicatie_Activated
		
		
		#region private void FormAplicatie_Load
		/// <summary>
		/// Puts the values read by the field initializers into the text boxes; Activated does the
		/// same again through IncarcVariabile.
		/// </summary>
		private void FormAplicatie_Load(object sender, System.EventArgs e)
		{
			textBoxPath.Text = sh_TextCale;
			textBoxFileSave.Text = sh_FisierDeSalvat;
		}
		#endregion private void FormAplicatie_Load

		

		#endregion  #region Controale in FormAplicatie
		
		#region Metode in FormAplicatie
		
		
		#region InregistrareFisiere
		/// <summary>
		/// Opens the three extension keys in HKEY_CLASSES_ROOT; if any of them is missing, it
		/// starts the helper executable from the application folder and does not wait for it or
		/// check its result.
		/// </summary>
		private void InregistrareFisiere()
		{
			// Control de inregistrare fisiere .shb .shl
		
			bool ok = true;
			
			RegistryKey Key1 = Registry.ClassesRoot.OpenSubKey(FileExtensionShb);
			if (Key1 == null)
			{
				ok = false;
			}
			
			RegistryKey Key2 = Registry.ClassesRoot.OpenSubKey(FileExtensionShd);
			if (Key2 == null)
			{
				ok = false;
			}
			
			RegistryKey Key3 = Registry.ClassesRoot.OpenSubKey(FileExtensionShl);
			if (Key3 == null)
			{
				ok = false;
			}
			
			if (!ok)
			{
				string path = Path.Combine(Application.StartupPath, "shftreft.exe");
				
				Process.Start(path);
			}
							
		}
		#endregion InregistrareFisiere
		
		#region Arata_Help
		/// <summary>
		/// Picks the help file by position: the stored language index selects the N-th .chm file,
		/// counting from zero and only .chm files, with the extension compared in lower case. With
		/// index 1 and entries a.chm, notes.txt, b.chm, the counter reaches 0 at a.chm and 1 at
		/// b.chm, so b.chm is shown. When no file matches, nothing is shown.
		/// </summary>
		private void Arata_Help()
		{
// Control de chm
		
			// genereaza nume chm
			int li_index = Convert.ToInt32(InDaCiteste.sh_LanguageInit());
			int li_pozitie = -1;
			
			string ls_name="";
			
			DirectoryInfo LanguageDir = new DirectoryInfo(Path.Combine(Application.StartupPath, "Language") + Path.DirectorySeparatorChar);
			
			// GetFileSystemInfos throws if the Language folder is missing; IncarcVariabile creates
			// it on every activation.
			FileSystemInfo[] LangDir = LanguageDir.GetFileSystemInfos();
				
			string ls_root_path=LanguageDir.ToString();
			
			
			
			// preluam nume chm pt index-ul ales in Settings
			
			bool gasit = false;
			
			foreach (FileSystemInfo fsi in LangDir) 
			{
				if (fsi.Extension.ToString().ToLower() == ".chm")
				{	
					li_pozitie = li_pozitie + 1;
					
					if (li_pozitie == li_index)
					{
						gasit = true;
						ls_name = fsi.Name.ToString();
						break;
					}
				}
			}
			
			li_pozitie = -1;
			
			//Arat Helpul
			if (gasit)
			{
				// LanguageDir.ToString() keeps the trailing separator given at construction, so
				// appending the file name directly gives a full path.
				Help.ShowHelp(this,ls_root_path + ls_name);
			}
		}
		#endregion Arata_Help

		#region DoMakeFile
		/// <summary>
		/// Builds the rows for every folder in the level list and writes them to sh_FisierDeSalvat.
		/// All options are strings read from the settings at the start of the run, so changes made
		/// in Options while a run is in progress are not seen until the next run.
		/// </summary>
		private void DoMakeFile()
		{
			// Incep preluarea variabilelor neapartinand clasei
			string ls_TextFontMode = InDaCiteste.sh_TextFontModeInit();
			string ls_SortFiles = InDaCiteste.sh_SortFilesInit();
			string ls_Subfolders = InDaCiteste.sh_FileOptionsSubfoldersInit();
			string ls_FileNames = InDaCiteste.sh_FileOptionsFileNamesInit();
			string ls_FileExtensions = InDaCiteste.sh_FileOptionsFileExtensionsInit();
			string ls_Paths = InDaCiteste.sh_FileOptionsPathsToFilesInit();
			string ls_Info = InDaCiteste.sh_FileOptionsFileInformationsInit();
			string ls_AddMarks = InDaCiteste.sh_FileOptionsAddMarksInit();
			string ls_DoFileRun = InDaCiteste.sh_FileOptionsFileRunInit();
			string ls_SubfolderLevelsSwitch = InDaCiteste.sh_FileOptionsSubfoldersFilesInit();
			string ls_SubfolderLevels = InDaCiteste.sh_FileOptionsSubfoldersFilesLevelsInit();
			
					// voi prelua neaparat variabila direcory
			CiDiCitiDire.sh_DirectorInit = InDaCiteste.sh_DirectorInit();
			
			// declar neaparat doua arraylist
			ArrayList directories = new ArrayList();
			ArrayList files = new ArrayList();
			
			// al treilea ArrayList pt memorare info pt fisier
			ArrayList everythingToGo = new ArrayList();
			
			// si al patrulea ArrayList pt nivele subfoldere
			ArrayList arrayDirectories = new ArrayList();
			
			
			// Counts this run before any work is done; when the limit is reached on an
			// unregistered copy, the whole folder loop is skipped and the message at the end is
			// shown instead.
			VerificareNrExecutii();
			
			
			// incep Arraylistul de foldere 
			if (ls_SubfolderLevelsSwitch == "0")
			{//delimitare pe toate nivelele
				ls_SubfolderLevels = "0";
			}
				
			arrayDirectories = CiDiCitiDire.sh_PreluareListaDirectoare(Convert.ToInt32(ls_SubfolderLevels));

			// testez integral numarul de executii permis
			if (sh_MaiMergeNrExecutii==true)
			{
				// Every entry must be a string; each one becomes the folder that CiDiCitiDire
				// reads and the path recorded in that folder's header rows.
				foreach (string psfolder in arrayDirectories)
				{//aici duc finalul pe fiecare folder subfolder
			
			CiDiCitiDire.sh_DirectorInit = psfolder;

			sh_TextCale = psfolder;
			
			// The sort mode picks one of four families of CiDiCitiDire calls. Inside each family,
			// a paths value other than "0" selects the FullPath variants and an info value other
			// than "0" the Complet variants. Directories are always read; files only when file
			// names are "1", with file extensions "0" selecting the FileExtens variants.
			if (ls_SortFiles == "0" )
			{
				//Trebuie categorii fisierele dupa nume
				
				if (ls_Paths == "0")
				{
					if (ls_Info == "0")
					{
						directories = CiDiCitiDire.sh_PreluareDir();
					}
					else
					{
						directories = CiDiCitiDire.sh_PreluareDirComplet();
					}
				}
				else
				{
					if (ls_Info == "0")
					{
						directories = 
							CiDiCitiDire.sh_PreluareDirFullPath();
					}
					else
					{
						directories = 
							CiDiCitiDire.sh_PreluareDirFullPathComplet();
					}
				}
				if (ls_FileNames == "1")
				{
					if (ls_FileExtensions == "0")
					{
						if (ls_Paths == "0")
						{
							//Nume + Informatii + Extensii
							if (ls_Info == "0")
							{
								files = CiDiCitiDire.sh_PreluareFileExtens();
							}
							else
							{
								files = CiDiCitiDire.sh_PreluareFileExtensComplet();
							}
						}
						else
						{
							//sh_PreluareFileExtensFullPath
							if (ls_Info == "0")
							{
								files = CiDiCitiDire.sh_PreluareFileExtensFullPath();
							}
							else
							{
								files = CiDiCitiDire.sh_PreluareFileExtensFullPathComplet();
							}
						}
					}
					else
					{
						//sh_PreluareFile
						if (ls_Paths == "0")
						{//Nume doar + Info
							if (ls_Info == "0")
							{
								files = CiDiCitiDire.sh_PreluareFile();
							}
							else
							{
								files = CiDiCitiDire.sh_PreluareFileComplet();
							}
						}
						else
						{
							//sh_PreluareFileFullPath
							if (ls_Info == "0")
							{
								files = CiDiCitiDire.sh_PreluareFileFullPath();
							}
							else
							{
								files = CiDiCitiDire.sh_PreluareFileFullPathComplet();
							}
						}
					}
				}
				// Folder header: three blank rows, then the folder path. The padding is none for
				// mode 0, 20 spaces for modes 1 and 2, and 14 for mode 3, which is the same count
				// the write loop cuts from every row.
				everythingToGo.Add("");
				everythingToGo.Add("");
				everythingToGo.Add("");
				everythingToGo.Add(sh_TextCale);
			}
			// Modes 1 and 2 read directories with the same SortExtensSize calls and differ only in
			// the file calls.
			if (ls_SortFiles == "1" )
			{
				//Trebuie categorii fisierele dupa extensie
				if (ls_Paths == "0")
				{
					if (ls_Info == "0")
					{
						directories = 
							CiDiCitiDire.sh_PreluareDirSortExtensSize();
					}
					else
					{
						directories = 
							CiDiCitiDire.sh_PreluareDirCompletSortExtensSize();
					}
				}
				else
				{
					if (ls_Info == "0")
					{
						directories = 
							CiDiCitiDire.sh_PreluareDirFullPathSortExtensSize();
					}
					else
					{
						directories = 
							CiDiCitiDire.sh_PreluareDirFullPathCompletSortExtensSize();
					}
				}
				if (ls_FileNames == "1")
				{
					if (ls_FileExtensions == "0")
					{
						if (ls_Paths == "0")
						{
							//Nume + Informatii + Extensii
							if (ls_Info == "0")
							{
								files = 
									CiDiCitiDire.sh_PreluareFileExtensSortExtens();
							}
							else
							{
								files = 
									CiDiCitiDire.sh_PreluareFileExtensCompletSortExtens();
							}
						}
						else
						{
							//sh_PreluareFileExtensFullPath
							if (ls_Info == "0")
							{
								files = 
									CiDiCitiDire.sh_PreluareFileExtensFullPathSortExtens();
							}
							else
							{
								files = 
									CiDiCitiDire.sh_PreluareFileExtensFullPathCompletSortExtens();
							}
						}
					}
					else
					{
						//sh_PreluareFile
						if (ls_Paths == "0")
						{//Nume doar + Info
							if (ls_Info == "0")
							{
								files = 
									CiDiCitiDire.sh_PreluareFileSortExtens();
							}
							else
							{
								files = 
									CiDiCitiDire.sh_PreluareFileCompletSortExtens();
							}
						}
						else
						{
							//sh_PreluareFileFullPath
							if (ls_Info == "0")
							{
								files = 
									CiDiCitiDire.sh_PreluareFileFullPathSortExtens();
							}
							else
							{
								files = 
									CiDiCitiDire.sh_PreluareFileFullPathCompletSortExtens();
							}
						}
					}
				}
				// Twenty spaces, so Remove(0,20) in the write loop turns these rows into empty
				// lines and the last one into the bare folder path.
				everythingToGo.Add("                    ");
				everythingToGo.Add("                    ");
				everythingToGo.Add("                    ");
				everythingToGo.Add("                    " + sh_TextCale);
			}
			if (ls_SortFiles == "2" )
			{
				//Trebuie categorii fisierele dupa marime fisiere
				if (ls_Paths == "0")
				{
					if (ls_Info == "0")
					{
						directories = 
							CiDiCitiDire.sh_PreluareDirSortExtensSize();
					}
					else
					{
						directories = 
							CiDiCitiDire.sh_PreluareDirCompletSortExtensSize();
					}
				}
				else
				{
					if (ls_Info == "0")
					{
						directories = 
							CiDiCitiDire.sh_PreluareDirFullPathSortExtensSize();
					}
					else
					{
						directories = 
							CiDiCitiDire.sh_PreluareDirFullPathCompletSortExtensSize();
					}
				}
				if (ls_FileNames == "1")
				{
					if (ls_FileExtensions == "0")
					{
						if (ls_Paths == "0")
						{
							//Nume + Informatii + Extensii
							if (ls_Info == "0")
							{
								files = 
									CiDiCitiDire.sh_PreluareFileExtensSortSize();
							}
							else
							{
								files = 
									CiDiCitiDire.sh_PreluareFileExtensCompletSortSize();
							}
						}
						else
						{
							//sh_PreluareFileExtensFullPath
							if (ls_Info == "0")
							{
								files = 
									CiDiCitiDire.sh_PreluareFileExtensFullPathSortSize();
							}
							else
							{
								files = 
									CiDiCitiDire.sh_PreluareFileExtensFullPathCompletSortSize();
							}
						}
					}
					else
					{
						//sh_PreluareFile
						if (ls_Paths == "0")
						{//Nume doar + Info
							if (ls_Info == "0")
							{
								files = 
									CiDiCitiDire.sh_PreluareFileSortSize();
							}
							else
							{
								files = 
									CiDiCitiDire.sh_PreluareFileCompletSortSize();
							}
						}
						else
						{
							//sh_PreluareFileFullPath
							if (ls_Info == "0")
							{
								files = 
									CiDiCitiDire.sh_PreluareFileFullPathSortSize();
							}
							else
							{
								files = 
									CiDiCitiDire.sh_PreluareFileFullPathCompletSortSize();
							}
						}
					}
				}
				everythingToGo.Add("                    ");
				everythingToGo.Add("                    ");
				everythingToGo.Add("                    ");
				everythingToGo.Add("                    " + sh_TextCale);
			}
			if (ls_SortFiles == "3" )
			{
				//Trebuie categorii fisierele dupa data fisierelor
				if (ls_Paths == "0")
				{
					if (ls_Info == "0")
					{
						directories = 
							CiDiCitiDire.sh_PreluareDirSortData();
					}
					else
					{
						directories = 
							CiDiCitiDire.sh_PreluareDirCompletSortData();
					}
				}
				else
				{
					if (ls_Info == "0")
					{
						directories = 
							CiDiCitiDire.sh_PreluareDirFullPathSortData();
					}
					else
					{
						directories = 
						CiDiCitiDire.sh_PreluareDirFullPathCompletSortData();
					}
				}
				if (ls_FileNames == "1")
				{
					if (ls_FileExtensions == "0")
					{
						if (ls_Paths == "0")
						{
							//Nume + Informatii + Extensii
							if (ls_Info == "0")
							{
								files = 
								CiDiCitiDire.sh_PreluareFileExtensSortData();
							}
							else
							{
								files = 
								CiDiCitiDire.sh_PreluareFileExtensCompletSortData();
							}
						}
						else
						{
							//sh_PreluareFileExtensFullPath
							if (ls_Info == "0")
							{
								files = 
								CiDiCitiDire.sh_PreluareFileExtensFullPathSortData();
							}
							else
							{
								files = 
									CiDiCitiDire.sh_PreluareFileExtensFullPathCompletSortData();
							}
						}
					}
					else
					{
						//sh_PreluareFile
						if (ls_Paths == "0")
						{//Nume doar + Info
							if (ls_Info == "0")
							{
								files = 
									CiDiCitiDire.sh_PreluareFileSortData();
							}
							else
							{
								files = 
									CiDiCitiDire.sh_PreluareFileCompletSortData();
							}
						}
						else
						{
							//sh_PreluareFileFullPath
							if (ls_Info == "0")
							{
								files = 
									CiDiCitiDire.sh_PreluareFileFullPathSortData();
							}
							else
							{
								files = 
									CiDiCitiDire.sh_PreluareFileFullPathCompletSortData();
							}
						}
					}
				}
				// Fourteen spaces, matching Remove(0,14) for this mode.
				everythingToGo.Add("              ");
				everythingToGo.Add("              ");
				everythingToGo.Add("              ");
				everythingToGo.Add("              " + sh_TextCale);
			}

			// incepe sortarea Arraylist-urilor
			directories.Sort();
			files.Sort();
			// am terminat sortarea Arraylist-urilor
			

			// incep sa pun prima parte in lucru
			if (ls_Subfolders == "0" )
			{
				if (ls_AddMarks == "1" && ls_FileNames == "1")
				{//Trebuie scrisa numai matricea cu fisiere
					if (ls_SortFiles == "0")
					{
						everythingToGo.Add("");
						everythingToGo.Add(sh_FilesOnly);
						everythingToGo.Add("-----------------------------------------------------");
					}
					
					if (ls_SortFiles == "1" )
					{
						everythingToGo.Add("                    ");
						everythingToGo.Add("                    " + sh_FilesOnly);
						everythingToGo.Add("                    -----------------------------------------------------");
					}
					
					if (ls_SortFiles == "2" )
					{
						everythingToGo.Add("                    ");
						everythingToGo.Add("                    " + sh_FilesOnly);
						everythingToGo.Add("                    -----------------------------------------------------");
					}
					
					if (ls_SortFiles == "3" )
					{
						everythingToGo.Add("              ");
						everythingToGo.Add("              " + sh_FilesOnly);
						everythingToGo.Add("              -----------------------------------------------------");
					}
				}
				// File rows follow the optional heading directly, with no directory rows in this
				// branch.
				everythingToGo.AddRange(files);
			}
			else
			{
				if (ls_AddMarks == "1" && ls_Subfolders == "1")
				{//Trebuie scrisa numai matricea cu directoarele
					if (ls_SortFiles == "0")
					{
						everythingToGo.Add("");
						everythingToGo.Add(sh_Directories);
						everythingToGo.Add("-----------------------------------------------------");
					}
					
					if (ls_SortFiles == "1" )
					{
						everythingToGo.Add("                    ");
						everythingToGo.Add("                    " + sh_Directories);
						everythingToGo.Add("                    -----------------------------------------------------");
					}
					
					if (ls_SortFiles == "2" )
					{
						everythingToGo.Add("                    ");
						everythingToGo.Add("                    " + sh_Directories);
						everythingToGo.Add("                    -----------------------------------------------------");
					}
					
					if (ls_SortFiles == "3" )
					{
						everythingToGo.Add("              ");
						everythingToGo.Add("              " + sh_Directories);
						everythingToGo.Add("              -----------------------------------------------------");
					}
				}
				everythingToGo.AddRange(directories);
				if (ls_AddMarks == "1" && ls_FileNames == "1")
				{//Trebuie scrisa numai matricea cu fisiere
					if (ls_SortFiles == "0")
					{
						everythingToGo.Add("");
						everythingToGo.Add(sh_Files);
						everythingToGo.Add("-----------------------------------------------------");
					}
					
					if (ls_SortFiles == "1" )
					{
						everythingToGo.Add("                    ");
						everythingToGo.Add("                    " + sh_Files);
						everythingToGo.Add("                    -----------------------------------------------------");
					}
					
					if (ls_SortFiles == "2" )
					{
						everythingToGo.Add("                    ");
						everythingToGo.Add("                    " + sh_Files);
						everythingToGo.Add("                    -----------------------------------------------------");
					}
					
					if (ls_SortFiles == "3" )
					{
						everythingToGo.Add("              ");
						everythingToGo.Add("              " + sh_Files);
						everythingToGo.Add("              -----------------------------------------------------");
					}
				}
				everythingToGo.AddRange(files);
			}
			
			
			// in final scriu fisierul
			
			
			
			// creem fisierul
			using (FileStream fs = File.Create(sh_FisierDeSalvat))
			{
				Byte[] linie = new UTF8Encoding(true).
					GetBytes("--- Telnora Folder to Text ---");
				fs.Write(linie, 0, linie.Length);
				fs.Close();
			}

			// editare fisier efectiva
			using (StreamWriter outfile = 
				       new StreamWriter(sh_FisierDeSalvat))
			{


				// HTML output gets a document head with a UTF-8 meta tag and then turns each row
				// into its own one-row table; text output gets a single header line.
				if (sh_TipFileOutput == "1")
				{
					//scriu header htm
					
					outfile.WriteLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\" \"http://www.w3.org/TR/html4/loose.dtd\">");
					outfile.WriteLine("<html>");                                                                                       
					outfile.WriteLine("<head>");                                                                                       
					outfile.WriteLine("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">");                                                                          
					outfile.WriteLine("<title>Telnora Folder to Text</title></head>");                                                                                 
					outfile.WriteLine("");                                                                                 
					outfile.WriteLine("<body>");                                                                                       
					outfile.WriteLine("<dev>--- Telnora Folder to Text ---</dev>");
					outfile.WriteLine("<dev></dev>");
				}
				else
				{
					//scriu header txt
					outfile.WriteLine("--- Telnora Folder to Text ---");
				}
				
				// montez informatii in fisier
				foreach (string s in everythingToGo)
				{
					// Rows carrying the "<><>" marker get the localized access-denied text in its
					// place.
					string ns_s = s.Replace("<><>",sh_AccessDenied);
					
					// Text mode 0 keeps the case, 1 lower-cases and 2 upper-cases each row. Within
					// each text mode, the sort mode decides how many leading characters are cut:
					// none for 0, 20 for 1 and 2, 14 for 3. Remove throws on a row shorter than
					// that count.
					if (ls_TextFontMode == "0" )
					{
						if (ls_SortFiles == "0" )
						{
							if (sh_TipFileOutput == "1")
							{
						// The markers become cells: "+-+-+" closes a cell and opens a 25% one, and
						// "-+-+-" opens a right-aligned one. For example "a+-+-+b-+-+-c" gives
						// cells a and b and a right-aligned c.
						outfile.WriteLine("<div><table width=\"100%\" border=\"0\"><tr><td width=\"25%\">" + ns_s.ToString().Trim().Replace("+-+-+","</td><td width=\"25%\">").Replace("-+-+-","</td><td width=\"25%\"><div align=\"right\">") + "</div></td></tr></table></div>");
							}
							else
							{
								// Text output drops both markers, so "a+-+-+b-+-+-c" becomes
								// "abc".
								outfile.WriteLine(ns_s.ToString().Trim().Replace("+-+-+","").Replace("-+-+-",""));
							}
						}
						if (ls_SortFiles == "1" )
						{
							if (sh_TipFileOutput == "1")
							{
						// Remove comes before Trim, so the cut is counted on the raw row with its
						// padding; a header row of 20 spaces plus a path yields the bare path.
						outfile.WriteLine("<div><table width=\"100%\" border=\"0\"><tr><td width=\"25%\">" + ns_s.ToString().Remove(0,20).Trim().Replace("+-+-+","</td><td width=\"25%\">").Replace("-+-+-","</td><td width=\"25%\"><div align=\"right\">") + "</div></td></tr></table></div>");
							}
							else
							{
								outfile.WriteLine(ns_s.ToString().Remove(0,20).Trim().Replace("+-+-+","").Replace("-+-+-",""));
							}
						}
						if (ls_SortFiles == "2" )
						{
							if (sh_TipFileOutput == "1")
							{
						outfile.WriteLine("<div><table width=\"100%\" border=\"0\"><tr><td width=\"25%\">" + ns_s.ToString().Remove(0,20).Trim().Replace("+-+-+","</td><td width=\"25%\">").Replace("-+-+-","</td><td width=\"25%\"><div align=\"right\">") + "</div></td></tr></table></div>");
							}
							else
							{
								outfile.WriteLine(ns_s.ToString().Remove(0,20).Trim().Replace("+-+-+","").Replace("-+-+-",""));
							}
						}
						if (ls_SortFiles == "3" )
						{
							if (sh_TipFileOutput == "1")
							{
						outfile.WriteLine("<div><table width=\"100%\" border=\"0\"><tr><td width=\"25%\">" + ns_s.ToString().Remove(0,14).Trim().Replace("+-+-+","</td><td width=\"25%\">").Replace("-+-+-","</td><td width=\"25%\"><div align=\"right\">") + "</div></td></tr></table></div>");
							}
							else
							{
								// Same as the other modes, but with a 14-character cut that
								// matches the padding this mode adds.
								outfile.WriteLine(ns_s.ToString().Remove(0,14).Trim().Replace("+-+-+","").Replace("-+-+-",""));
							}
						}
					}
					if (ls_TextFontMode == "1" )
					{
						if (ls_SortFiles == "0" )
						{
							if (sh_TipFileOutput == "1")
							{
						// ToLower runs before the markers are replaced, and the inserted tags are
						// lower case anyway, so the markup is the same as in mode 0.
						outfile.WriteLine("<div><table width=\"100%\" border=\"0\"><tr><td width=\"25%\">" + ns_s.ToString().Trim().ToLower().Replace("+-+-+","</td><td width=\"25%\">").Replace("-+-+-","</td><td width=\"25%\"><div align=\"right\">") + "</div></td></tr></table></div>");
							}
							else
							{
								outfile.WriteLine(ns_s.ToString().Trim().ToLower().Replace("+-+-+","").Replace("-+-+-",""));
							}
						}
						if (ls_SortFiles == "1" )
						{
							if (sh_TipFileOutput == "1")
							{
						outfile.WriteLine("<div><table width=\"100%\" border=\"0\"><tr><td width=\"25%\">" + ns_s.ToString().Remove(0,20).Trim().ToLower().Replace("+-+-+","</td><td width=\"25%\">").Replace("-+-+-","</td><td width=\"25%\"><div align=\"right\">") + "</div></td></tr></table></div>");
							}
							else
							{
								outfile.WriteLine(ns_s.ToString().Remove(0,20).Trim().ToLower().Replace("+-+-+","").Replace("-+-+-",""));
							}
						}
						if (ls_SortFiles == "2" )
						{
							if (sh_TipFileOutput == "1")
							{
						outfile.WriteLine("<div><table width=\"100%\" border=\"0\"><tr><td width=\"25%\">" + ns_s.ToString().Remove(0,20).Trim().ToLower().Replace("+-+-+","</td><td width=\"25%\">").Replace("-+-+-","</td><td width=\"25%\"><div align=\"right\">") + "</div></td></tr></table></div>");
							}
							else
							{
								outfile.WriteLine(ns_s.ToString().Remove(0,20).Trim().ToLower().Replace("+-+-+","").Replace("-+-+-",""));
							}
						}
						if (ls_SortFiles == "3" )
						{
							if (sh_TipFileOutput == "1")
							{
						outfile.WriteLine("<div><table width=\"100%\" border=\"0\"><tr><td width=\"25%\">" + ns_s.ToString().Remove(0,14).Trim().ToLower().Replace("+-+-+","</td><td width=\"25%\">").Replace("-+-+-","</td><td width=\"25%\"><div align=\"right\">") + "</div></td></tr></table></div>");
							}
							else
							{
								outfile.WriteLine(ns_s.ToString().Remove(0,14).Trim().ToLower().Replace("+-+-+","").Replace("-+-+-",""));
							}
						}
					}
					if (ls_TextFontMode == "2" )
					{
						if (ls_SortFiles == "0" )
						{
							if (sh_TipFileOutput == "1")
							{
						// ToUpper runs before the replacements, so the markup added afterwards
						// stays lower case.
						outfile.WriteLine("<div><table width=\"100%\" border=\"0\"><tr><td width=\"25%\">" + ns_s.ToString().Trim().ToUpper().Replace("+-+-+","</td><td width=\"25%\">").Replace("-+-+-","</td><td width=\"25%\"><div align=\"right\">") + "</div></td></tr></table></div>");
							}
							else
							{
								outfile.WriteLine(ns_s.ToString().Trim().ToUpper().Replace("+-+-+","").Replace("-+-+-",""));
							}
						}
						if (ls_SortFiles == "1" )
						{
							if (sh_TipFileOutput == "1")
							{
						outfile.WriteLine("<div><table width=\"100%\" border=\"0\"><tr><td width=\"25%\">" + ns_s.ToString().Remove(0,20).Trim().ToUpper().Replace("+-+-+","</td><td width=\"25%\">").Replace("-+-+-","</td><td width=\"25%\"><div align=\"right\">") + "</div></td></tr></table></div>");
							}
							else
							{
								outfile.WriteLine(ns_s.ToString().Remove(0,20).Trim().ToUpper().Replace("+-+-+","").Replace("-+-+-",""));
							}
						}
						if (ls_SortFiles == "2" )
						{
							if (sh_TipFileOutput == "1")
							{
						outfile.WriteLine("<div><table width=\"100%\" border=\"0\"><tr><td width=\"25%\">" + ns_s.ToString().Remove(0,20).Trim().ToUpper().Replace("+-+-+","</td><td width=\"25%\">").Replace("-+-+-","</td><td width=\"25%\"><div align=\"right\">") + "</div></td></tr></table></div>");
							}
							else
							{
								outfile.WriteLine(ns_s.ToString().Remove(0,20).Trim().ToUpper().Replace("+-+-+","").Replace("-+-+-",""));
							}
						}
						if (ls_SortFiles == "3" )
						{
							if (sh_TipFileOutput == "1")
							{
						outfile.WriteLine("<div><table width=\"100%\" border=\"0\"><tr><td width=\"25%\">" + ns_s.ToString().Remove(0,14).Trim().ToUpper().Replace("+-+-+","</td><td width=\"25%\">").Replace("-+-+-","</td><td width=\"25%\"><div align=\"right\">") + "</div></td></tr></table></div>");
							}
							else
							{
								outfile.WriteLine(ns_s.ToString().Remove(0,14).Trim().ToUpper().Replace("+-+-+","").Replace("-+-+-",""));
							}
						}
					}
				}
				
				
				// Closes the HTML document after all rows of this pass.
				if (sh_TipFileOutput == "1")
				{
					//scriu final htm
					
					outfile.WriteLine("</body>");                                                                                       
					outfile.WriteLine("");                                                                                 
					outfile.WriteLine("</html>");
				}
				outfile.Close();
			}// editare fisier efectiva

			}//am terminat dupa folder de start testul.
		
			// deschid fisierul creat
			if (ls_DoFileRun == "1")
			{
				
				// Asks the shell to open the finished file with its associated program; this
				// happens once, after all folder passes.
				Process.Start(sh_FisierDeSalvat.Trim());
			}

			}// testez integral numarul de executii permis
			else
			{// daca am depasit numarul de executii acceptate
				
				// Shown only when the limit check failed; the text joins the two localized parts
				// around the limit number.
				MessageBox.Show(sh_MessageBoxContent1 + sh_NEAcceptate.ToString() + sh_MessageBoxContent2,sh_MessageBoxCaption1,MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
	
			}// daca am depasit numarul de executii acceptate
			
			
		}
		#endregion DoMakeFile


		#region IncarcVariabile
		
		/// <summary>
		/// Reloads localized texts, reads the output path, output type and start folder from the
		/// settings again and puts them in the text boxes. It then sets the title and the Register
		/// item from the registration and grace state, and makes sure a Language subfolder exists.
		/// </summary>
		private void IncarcVariabile() 
		{
			
			//incepe citirea texte variabile din limba curenta
			IncarcaTexteDinLanguage();
			//sf. citirea texte variabile din limba curenta
		
			
			// incep preluari variabile
			
			sh_FisierDeSalvat = InDaCiteste.sh_FisierDeSalvatInit();
			
			sh_TipFileOutput = InDaCiteste.sh_FileOptionsTipFileInit();
			
			sh_TextCale = InDaCiteste.sh_DirectorInit();
			
			// trimit la valorile default
			textBoxPath.Text = sh_TextCale;
			textBoxFileSave.Text = sh_FisierDeSalvat;
	
	
			// Reading the registered flag again lets VerificareNrExecutii lift the run limit once
			// Program reports registration.
			sh_DeFacutTextForma2 = Program.sh_EInregistrat;

				
			// incepe corectura texte

			if (sh_DeVerificatOSinguraData==false)
			{
				
				// Splits the stored line on the split character; Convert.ToChar needs that string
				// to be exactly one character. Field 6, the seventh, must parse as a date, so the
				// line needs at least seven fields.
				string ls_data = PrDaCitiScri.sh_PreluareLinie();
				
				sh_SirSpart = ls_data.Split(Convert.ToChar(sh_SplitChar));
				
				
				// Remaining grace days are the grace length minus the days since the stored date.
				// With 30 grace days and a date 10 days before today, this gives 30 − 10 = 20,
				// stored as "20"; a date-only value parses to midnight, so the count is whole.
				sh_DiferentaData = 
					(Program.sh_NrZileGratie - (DateTime.Today.Date.
					                            Subtract(DateTime.Parse(sh_SirSpart[6]))).TotalDays).ToString();
				
				sh_DeVerificatOSinguraData = true;
				
			}

			// Registered gives the plain title and no Register item; unregistered within the grace
			// period puts the localized pieces around the remaining days in the title. Otherwise
			// the title and the Register item are left as they are.
			if (sh_DeFacutTextForma2 == true)
			{
				this.Text = sh_NumeApp.Trim();
				registerToolStripMenuItem.Visible = false;
			}
			else
			{
				if (sh_DeFacutTextForma1 == true)
				{
					
					this.Text = sh_NumeApp.Trim() + " " + 
						sh_FormAplicatieText1 + " " + 
							sh_DiferentaData.Trim() + " " + 
								sh_FormAplicatieText2;
				
					registerToolStripMenuItem.Visible = true;
				}
			}


			// creez daca nu exista subfolderul Language
			DirectoryInfo CheckLangDir = new DirectoryInfo(
				Application.StartupPath + "\\");
			
			// The name compare is exact and case-sensitive; when it finds no match,
			// Directory.CreateDirectory is called, and that call does nothing if the folder
			// already exists.
			FileSystemInfo[] LangDir = CheckLangDir.GetDirectories();

			
			bool gasitLanguage = false;
			
			foreach (FileSystemInfo fsi in LangDir) 
			{
				if (fsi.Name.ToString() == "Language")
				{
					gasitLanguage = true;
				}
			}
			
			if (gasitLanguage == false)
			{
				// DirectoryInfo.ToString returns the path it was built from, trailing backslash
				// included, so the join gives the Language folder path.
				Directory.CreateDirectory(
					CheckLangDir + "Language");
			}
			// sf.de apt.subfolderului Language
			
			
		}//am terminat incarcarea si corectura variabilelor
		#endregion IncarcVariabile


		#region IncarcaTexteDinLanguage
		/// <summary>
		/// Fetches every caption, tooltip, filter and message string from CreeareStringuri into the
		/// static fields, then applies the captions and tooltips to the controls. The filter,
		/// heading and message fields are only stored here and read later by the browse, Go and
		/// DoMakeFile code.
		/// </summary>
		private void IncarcaTexteDinLanguage() 
		{
			
			// incep asigurarea variabilelor ... peste asigurarea anterioara
			// aici pt asigurare texte
			sh_FormAplicatieText1 = CreeareStringuri.
				sh_shftprap_FormAplicatie_FormAplicatieText1();
				
			sh_FormAplicatieText2 = CreeareStringuri.
				sh_shftprap_FormAplicatie_FormAplicatieText2();

				
			sh_fileToolStripMenuItemText = CreeareStringuri.
				sh_shftprap_FormAplicatie_fileToolStripMenuItemText();

			sh_toolsToolStripMenuItemText = CreeareStringuri.
				sh_shftprap_FormAplicatie_toolsToolStripMenuItemText();
				
			sh_helpToolStripMenuItemText = CreeareStringuri.
				sh_shftprap_FormAplicatie_helpToolStripMenuItemText();

			
			sh_goToolStripMenuItemText = CreeareStringuri.
				sh_shftprap_FormAplicatie_goToolStripMenuItemText();
				
			sh_exitToolStripMenuItemText = CreeareStringuri.
				sh_shftprap_FormAplicatie_exitToolStripMenuItemText();

			
			sh_optionsToolStripMenuItemText = CreeareStringuri.
				sh_shftprap_FormAplicatie_optionsToolStripMenuItemText();
				
				
			sh_helpToolStripMenuItem1Text = CreeareStringuri.
				sh_shftprap_FormAplicatie_helpToolStripMenuItem1Text();

				
			sh_registerToolStripMenuItemText = CreeareStringuri.
				sh_shftprap_FormAplicatie_registerToolStripMenuItemText();
				
			
			sh_aboutToolStripMenuItemText = CreeareStringuri.
				sh_shftprap_FormAplicatie_aboutToolStripMenuItemText();
				
			sh_labelFolderText = CreeareStringuri.
				sh_shftprap_FormAplicatie_labelFolderText();
				
				
			sh_labelOutputFileText = CreeareStringuri.
				sh_shftprap_FormAplicatie_labelOutputFileText();
				
				
			sh_buttonBrowseDirText = CreeareStringuri.
				sh_shftprap_FormAplicatie_buttonBrowseDirText();
				
				
			sh_buttonBrowseFileText = CreeareStringuri.
				sh_shftprap_FormAplicatie_buttonBrowseFileText();
				
				
			sh_buttonGoText = CreeareStringuri.
				sh_shftprap_FormAplicatie_buttonGoText();
				
				
			sh_buttonBrowseDirToolTipText = CreeareStringuri.
				sh_shftprap_FormAplicatie_buttonBrowseDirToolTipText();
				
			
			sh_buttonBrowseFileToolTipText = CreeareStringuri.
				sh_shftprap_FormAplicatie_buttonBrowseFileToolTipText();
				
				
			sh_buttonGoToolTipText = CreeareStringuri.
				sh_shftprap_FormAplicatie_buttonGoToolTipText();
				
				
			sh_Filter1 = CreeareStringuri.sh_shftprap_FormAplicatie_Filter1();
			
			sh_Filter2 = CreeareStringuri.sh_shftprap_FormAplicatie_Filter2();
			
			sh_Filter3 = CreeareStringuri.sh_shftprap_FormAplicatie_Filter3();
			
			
			sh_FilesOnly = CreeareStringuri.sh_shftprap_FormAplicatie_FilesOnly();
			
			sh_Directories = CreeareStringuri.sh_shftprap_FormAplicatie_Directories();
			
			sh_Files = CreeareStringuri.sh_shftprap_FormAplicatie_Files();
			
			
			sh_MessageBoxContent1 = CreeareStringuri.
				sh_shftprap_FormAplicatie_MessageBoxContent1();
				
			sh_MessageBoxContent2 = CreeareStringuri.
				sh_shftprap_FormAplicatie_MessageBoxContent2();
			
			sh_MessageBoxCaption1 = CreeareStringuri.
				sh_shftprap_FormAplicatie_MessageBoxCaption1();
				
				
			sh_AccessDenied = CreeareStringuri.
				sh_shftprap_FormAplicatie_AccessDenied();


			sh_MessageBoxContent3 = CreeareStringuri.
				sh_shftprap_FormAplicatie_MessageBoxContent3();
				
			sh_MessageBoxCaption2 = CreeareStringuri.
				sh_shftprap_FormAplicatie_MessageBoxCaption2();
			
			

			
			fileToolStripMenuItem.Text = sh_fileToolStripMenuItemText;
			
			toolsToolStripMenuItem.Text = sh_toolsToolStripMenuItemText;
				
			helpToolStripMenuItem.Text = sh_helpToolStripMenuItemText;

			
			goToolStripMenuItem.Text = sh_goToolStripMenuItemText;
				
			exitToolStripMenuItem.Text = sh_exitToolStripMenuItemText;

			
			optionsToolStripMenuItem.Text = sh_optionsToolStripMenuItemText;
				
				
			helpToolStripMenuItem1.Text = sh_helpToolStripMenuItem1Text;

				
			registerToolStripMenuItem.Text = sh_registerToolStripMenuItemText;
				
			
			aboutToolStripMenuItem.Text = sh_aboutToolStripMenuItemText;
				
			labelFolder.Text = sh_labelFolderText;
				
				
			labelOutputFile.Text = sh_labelOutputFileText;
				
				
			buttonBrowseDir.Text = sh_buttonBrowseDirText;
				
				
			buttonBrowseFile.Text = sh_buttonBrowseFileText;
				
				
			buttonGo.Text = sh_buttonGoText;
				
				
			// SetToolTip replaces any tooltip already set for the control, so repeated activations
			// do not stack tooltips.
			toolTip1.SetToolTip(this.buttonBrowseDir, sh_buttonBrowseDirToolTipText);
				
			
			toolTip1.SetToolTip(this.buttonBrowseFile, sh_buttonBrowseFileToolTipText);
				
				
			toolTip1.SetToolTip(this.buttonGo, sh_buttonGoToolTipText);
			
		}


		#endregion IncarcaTexteDinLanguage
		
		
		#region RefacereDupaInregistrare
		/// <summary>
		/// Acts once each time Program.sh_EPornitaAplicatia is set: it reads the stored line into
		/// sh_SirSpart again, shows the plain title, hides Register and clears the flag so later
		/// activations skip it. It runs after IncarcVariabile in the activation handler, so its
		/// title replaces the grace-period title.
		/// </summary>
		private void RefacereDupaInregistrare() 
		{
			
			if (Program.sh_EPornitaAplicatia == true)
			{
// mesaj la capatul executiei de inregistrare a programului
				string ls_data = PrDaCitiScri.sh_PreluareLinie();
				
				sh_SirSpart = ls_data.Split(Convert.ToChar(sh_SplitChar));
				
				this.Text = sh_NumeApp.Trim();

				registerToolStripMenuItem.Visible = false;
				
				Program.sh_EPornitaAplicatia = false;
			}
		}
		#endregion RefacereDupaInregistrare
		
		


		#region VerificareNrExecutii
		/// <summary>
		/// Reads the stored run counter, adds one and writes it back before comparing, so every Go
		/// press counts, registered or not. With a limit of 30 and 29 stored, the counter becomes
		/// 30 and 30 &gt;= 30 turns the flag off; with 28 stored it becomes 29 and runs continue.
		/// Registration sets the flag back on afterwards.
		/// </summary>
		private void VerificareNrExecutii() 
		{
			// incep preluarea nr executii din spatiul de memorie
			int sh_nrExec = Convert.ToInt32(PrDaCitiScri.sh_PreluareLinieNEE());
			
			// incrementez nr.executii
			sh_nrExec = sh_nrExec + 1;
			
			PrDaCitiScri.sh_ScrieLinieNEE(sh_nrExec);
			
			// verific sa fie mai mic decat sh_NEAcceptate
			if (sh_nrExec >= sh_NEAcceptate)
			{
				// pentru setarea sh_MaiMergeNrExecutii
				sh_MaiMergeNrExecutii = false; 
							
			}
			
			// daca programul este inregistrat nu se limiteaza executiile
			if (sh_DeFacutTextForma2 == true)
			{
				sh_MaiMergeNrExecutii = true;
			}
		}
		#endregion VerificareNrExecutii

		#endregion Metode in FormAplicatie

		#endregion Clasa FormAplicatie - Metode Globale

	}//sf_clasei
	#endregion Clasa FormAplicatie
	
}//_sf_shftprap_namespace
#endregion Namespace shftprap
