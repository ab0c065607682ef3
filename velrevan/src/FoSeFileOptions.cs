/*
 * Shows eight file-listing options as check boxes plus a level counter, and holds their pending
 * state as "1"/"0" strings in the m_Scrie fields. Those fields are written into shftinda.InDaScrie
 * only when DoApply is called. The constructor loads saved values through DoSetInitialValues with
 * change notification switched off, so loading raises no ConfigChange. After that, each user edit
 * updates its field and raises ConfigChange for the hosting control. The extensions box is usable
 * only while file names is checked, and the counter and its label only while the subfolder-files
 * box is checked.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace velrevan
{
		public class FoSeFileOptions : System.Windows.Forms.UserControl
	{
				/// <summary>
				/// Gate read by DoConfigChange; it is false only while DoSetInitialValues runs, so
				/// programmatic check changes are not reported as edits.
				/// </summary>
				private bool m_ConfigChangeEvent=true;
				
				/// <summary>
				/// Pending values start at "0" and change only in the event handlers, so a control
				/// that loads unchecked leaves its field at this default.
				/// </summary>
				private string m_ScrieSubfolders="0";
				private string m_ScrieFileNames="0";
				private string m_ScrieFileExtensions="0";
				private string m_ScriePathsToFiles="0";
				private string m_ScrieFileInformations="0";
				private string m_ScrieAddMarks="0";
				private string m_ScrieSubfoldersFiles="0";
				/// <summary>
				/// Counter value as text, e.g. "3" after the user picks 3; the counter allows 0 to
				/// 100000.
				/// </summary>
				private string m_ScrieSubfoldersFilesLevels="0";

				private System.Windows.Forms.GroupBox groupBox1;
				private System.Windows.Forms.CheckBox checkBoxSubfolders;
				private System.Windows.Forms.CheckBox checkBoxFileInformation;
				private System.Windows.Forms.CheckBox checkBoxPathsFiles;
				private System.Windows.Forms.CheckBox checkBoxFileExtensions;
				private System.Windows.Forms.CheckBox checkBoxFileNames;
				private System.Windows.Forms.CheckBox checkBoxAddMarks;
				private System.Windows.Forms.CheckBox checkBoxSubfoldersFiles;
				private System.Windows.Forms.NumericUpDown numericUpDownLevels;
				private System.Windows.Forms.Label labelLevels;
				/// <summary>
		/// Required designer variable.
		/// </summary>
				private System.ComponentModel.IContainer components = null;
				
				public FoSeFileOptions()
				{
						// This call is required by the Windows.Forms Designer.
						InitializeComponent();

						// Must follow InitializeComponent, since it sets checked states and
						// captions on the controls created there.
						DoSetInitialValues();
				}

				/// <summary> 
				/// Clean up any resources being used.
				/// </summary>
				protected override void Dispose( bool disposing )
				{
						if( disposing )
						{
								if (components != null) 
								{
										components.Dispose();
								}
						}
						base.Dispose( disposing );
				}

				#region Component Designer generated code
				/// <summary> 
				/// Required method for Designer support - do not modify 
				/// the contents of this method with the code editor.
				/// </summary>
				private void InitializeComponent()
				{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.labelLevels = new System.Windows.Forms.Label();
			this.numericUpDownLevels = new System.Windows.Forms.NumericUpDown();
			this.checkBoxSubfoldersFiles = new System.Windows.Forms.CheckBox();
			this.checkBoxAddMarks = new System.Windows.Forms.CheckBox();
			this.checkBoxFileInformation = new System.Windows.Forms.CheckBox();
			this.checkBoxPathsFiles = new System.Windows.Forms.CheckBox();
			this.checkBoxFileExtensions = new System.Windows.Forms.CheckBox();
			this.checkBoxFileNames = new System.Windows.Forms.CheckBox();
			this.checkBoxSubfolders = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevels)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.labelLevels,
																					this.numericUpDownLevels,
																					this.checkBoxSubfoldersFiles,
																					this.checkBoxAddMarks,
																					this.checkBoxFileInformation,
																					this.checkBoxPathsFiles,
																					this.checkBoxFileExtensions,
																					this.checkBoxFileNames,
																					this.checkBoxSubfolders});
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(186, 174);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "groupBox1";
			// 
			// labelLevels
			// 
			this.labelLevels.AutoSize = true;
			this.labelLevels.Enabled = false;
			this.labelLevels.Location = new System.Drawing.Point(77, 149);
			this.labelLevels.Name = "labelLevels";
			this.labelLevels.Size = new System.Drawing.Size(60, 13);
			this.labelLevels.TabIndex = 8;
			this.labelLevels.Text = "labelLevels";
			// 
			// numericUpDownLevels
			// 
			this.numericUpDownLevels.Enabled = false;
			this.numericUpDownLevels.Location = new System.Drawing.Point(6, 145);
			this.numericUpDownLevels.Maximum = new System.Decimal(new int[] {
																				100000,
																				0,
																				0,
																				0});
			this.numericUpDownLevels.Name = "numericUpDownLevels";
			this.numericUpDownLevels.Size = new System.Drawing.Size(70, 20);
			this.numericUpDownLevels.TabIndex = 7;
			this.numericUpDownLevels.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDownLevels.ValueChanged += new System.EventHandler(this.numericUpDownLevels_ValueChanged);
			// 
			// checkBoxSubfoldersFiles
			// 
			this.checkBoxSubfoldersFiles.AutoSize = true;
			this.checkBoxSubfoldersFiles.Location = new System.Drawing.Point(6, 127);
			this.checkBoxSubfoldersFiles.Name = "checkBoxSubfoldersFiles";
			this.checkBoxSubfoldersFiles.Size = new System.Drawing.Size(145, 17);
			this.checkBoxSubfoldersFiles.TabIndex = 6;
			this.checkBoxSubfoldersFiles.Text = "checkBoxSubfoldersFiles";
			this.checkBoxSubfoldersFiles.UseVisualStyleBackColor = true;
			this.checkBoxSubfoldersFiles.CheckedChanged += new System.EventHandler(this.checkBoxSubfoldersFiles_CheckedChanged);
			// 
			// checkBoxAddMarks
			// 
			this.checkBoxAddMarks.AutoSize = true;
			this.checkBoxAddMarks.Location = new System.Drawing.Point(6, 109);
			this.checkBoxAddMarks.Name = "checkBoxAddMarks";
			this.checkBoxAddMarks.Size = new System.Drawing.Size(122, 17);
			this.checkBoxAddMarks.TabIndex = 5;
			this.checkBoxAddMarks.Text = "checkBoxAddMarks";
			this.checkBoxAddMarks.UseVisualStyleBackColor = true;
			this.checkBoxAddMarks.CheckedChanged += new System.EventHandler(this.checkBoxAddMarks_CheckedChanged);
			// 
			// checkBoxFileInformation
			// 
			this.checkBoxFileInformation.AutoSize = true;
			this.checkBoxFileInformation.Location = new System.Drawing.Point(6, 91);
			this.checkBoxFileInformation.Name = "checkBoxFileInformation";
			this.checkBoxFileInformation.Size = new System.Drawing.Size(142, 17);
			this.checkBoxFileInformation.TabIndex = 4;
			this.checkBoxFileInformation.Text = "checkBoxFileInformation";
			this.checkBoxFileInformation.UseVisualStyleBackColor = true;
			this.checkBoxFileInformation.CheckedChanged += new System.EventHandler(this.checkBoxFileInformation_CheckedChanged);
			// 
			// checkBoxPathsFiles
			// 
			this.checkBoxPathsFiles.AutoSize = true;
			this.checkBoxPathsFiles.Location = new System.Drawing.Point(6, 73);
			this.checkBoxPathsFiles.Name = "checkBoxPathsFiles";
			this.checkBoxPathsFiles.Size = new System.Drawing.Size(122, 17);
			this.checkBoxPathsFiles.TabIndex = 3;
			this.checkBoxPathsFiles.Text = "checkBoxPathsFiles";
			this.checkBoxPathsFiles.UseVisualStyleBackColor = true;
			this.checkBoxPathsFiles.CheckedChanged += new System.EventHandler(this.checkBoxPathsFiles_CheckedChanged);
			// 
			// checkBoxFileExtensions
			// 
			this.checkBoxFileExtensions.AutoSize = true;
			this.checkBoxFileExtensions.Location = new System.Drawing.Point(6, 55);
			this.checkBoxFileExtensions.Name = "checkBoxFileExtensions";
			this.checkBoxFileExtensions.Size = new System.Drawing.Size(141, 17);
			this.checkBoxFileExtensions.TabIndex = 2;
			this.checkBoxFileExtensions.Text = "checkBoxFileExtensions";
			this.checkBoxFileExtensions.UseVisualStyleBackColor = true;
			this.checkBoxFileExtensions.CheckedChanged += new System.EventHandler(this.checkBoxFileExtensions_CheckedChanged);
			// 
			// checkBoxFileNames
			// 
			this.checkBoxFileNames.AutoSize = true;
			this.checkBoxFileNames.Location = new System.Drawing.Point(6, 37);
			this.checkBoxFileNames.Name = "checkBoxFileNames";
			this.checkBoxFileNames.Size = new System.Drawing.Size(123, 17);
			this.checkBoxFileNames.TabIndex = 1;
			this.checkBoxFileNames.Text = "checkBoxFileNames";
			this.checkBoxFileNames.UseVisualStyleBackColor = true;
			this.checkBoxFileNames.CheckedChanged += new System.EventHandler(this.checkBoxFileNames_CheckedChanged);
			// 
			// checkBoxSubfolders
			// 
			this.checkBoxSubfolders.AutoSize = true;
			this.checkBoxSubfolders.Location = new System.Drawing.Point(6, 19);
			this.checkBoxSubfolders.Name = "checkBoxSubfolders";
			this.checkBoxSubfolders.Size = new System.Drawing.Size(124, 17);
			this.checkBoxSubfolders.TabIndex = 0;
			this.checkBoxSubfolders.Text = "checkBoxSubfolders";
			this.checkBoxSubfolders.UseVisualStyleBackColor = true;
			this.checkBoxSubfolders.CheckedChanged += new System.EventHandler(this.checkBoxSubfolders_CheckedChanged);
			// 
			// FoSeFileOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Name = "FoSeFileOptions";
			this.Size = new System.Drawing.Size(186, 174);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevels)).EndInit();
			this.ResumeLayout(false);

		}
				#endregion
						
		
				/// <summary>
				/// Caption cache shared by every instance because the fields are static; each
				/// IncarcaTexteDinLanguage call overwrites it.
				/// </summary>
				private static string sh_groupBox1Text="";
				private static string sh_checkBoxSubfoldersText="";
				private static string sh_checkBoxFileNamesText="";
				private static string sh_checkBoxFileExtensionsText="";
				private static string sh_checkBoxPathsFilesText="";
				private static string sh_checkBoxFileInformationText="";
				private static string sh_checkBoxAddMarksText="";
				private static string sh_checkBoxSubfoldersFilesText="";
				private static string sh_labelLevelsText="";
		
				/// <summary>
				/// Copies all eight pending strings to shftinda.InDaScrie, then calls sh_MemoDate
				/// and reloads the captions; until this runs, edits exist only in this control's
				/// fields.
				/// </summary>
				public void DoApply()
				{
						shftinda.InDaScrie.sh_FileOptionsSubfoldersInit=m_ScrieSubfolders;
						shftinda.InDaScrie.sh_FileOptionsFileNamesInit=m_ScrieFileNames;
						shftinda.InDaScrie.sh_FileOptionsFileExtensionsInit=m_ScrieFileExtensions;
						shftinda.InDaScrie.sh_FileOptionsPathsToFilesInit=m_ScriePathsToFiles;
						shftinda.InDaScrie.sh_FileOptionsFileInformationsInit=m_ScrieFileInformations;
						shftinda.InDaScrie.sh_FileOptionsAddMarksInit=m_ScrieAddMarks;
						shftinda.InDaScrie.sh_FileOptionsSubfoldersFilesInit=m_ScrieSubfoldersFiles;
						shftinda.InDaScrie.sh_FileOptionsSubfoldersFilesLevelsInit=m_ScrieSubfoldersFilesLevels;
						shftinda.InDaScrie.sh_MemoDate();
						IncarcaTexteDinLanguage();
				}
				
				public string ControlName
				{
						get { return("Config File Options"); }
				}

				public event System.EventHandler ConfigChange;
				
				public System.Windows.Forms.Control ConfigControl
				{
						get { return(this); }
				}

				/// <summary>
				/// Raises ConfigChange only when not loading and when a handler is attached; the
				/// null check avoids an exception when there are no subscribers.
				/// </summary>
				protected virtual void DoConfigChange(System.EventArgs e)
				{
						if (m_ConfigChangeEvent && ConfigChange != null)
						{
								ConfigChange(this, e);
						}
				}

				/// <summary>
				/// A stored value counts as set only when its trimmed text is exactly "1"; anything
				/// else unchecks. Setting Checked fires the matching CheckedChanged handler only
				/// when the state actually changes, and that handler copies the state into its
				/// m_Scrie field, so the fields end up matching what was loaded.
				/// </summary>
				public void DoSetInitialValues()
				{
						IncarcaTexteDinLanguage();
						// Cleared before any control changes so the handlers update the fields
						// without raising ConfigChange; the finally block restores it even if
						// loading throws.
						m_ConfigChangeEvent=false;
						try
						{
								if(shftinda.InDaCiteste.sh_FileOptionsSubfoldersInit().ToString().Trim()=="1")
								{
										checkBoxSubfolders.Checked=true;
								}
								else
								{
										checkBoxSubfolders.Checked=false;
								}
								// The file names value is loaded before the extensions value so
								// that the extensions box's enabled state is set first.
								if(shftinda.InDaCiteste.sh_FileOptionsFileNamesInit().ToString().Trim()=="1")
								{
										checkBoxFileNames.Checked=true;
										checkBoxFileExtensions.Enabled=true;
								}
								else
								{
										checkBoxFileNames.Checked=false;
										checkBoxFileExtensions.Enabled=false;
								}
								if(shftinda.InDaCiteste.sh_FileOptionsFileExtensionsInit().ToString().Trim()=="1")
								{
										checkBoxFileExtensions.Checked=true;
								}
								else
								{
										checkBoxFileExtensions.Checked=false;
								}
								if(shftinda.InDaCiteste.sh_FileOptionsPathsToFilesInit().ToString().Trim()=="1")
								{
										checkBoxPathsFiles.Checked=true;
								}
								else
								{
										checkBoxPathsFiles.Checked=false;
								}
								if(shftinda.InDaCiteste.sh_FileOptionsFileInformationsInit().ToString().Trim()=="1")
								{
										checkBoxFileInformation.Checked=true;
								}
								else
								{
										checkBoxFileInformation.Checked=false;
								}
								if(shftinda.InDaCiteste.sh_FileOptionsAddMarksInit().ToString().Trim()=="1")
								{
										checkBoxAddMarks.Checked=true;
								}
								else
								{
										checkBoxAddMarks.Checked=false;
								}
								if(shftinda.InDaCiteste.sh_FileOptionsSubfoldersFilesInit().ToString().Trim()=="1")
								{
										checkBoxSubfoldersFiles.Checked=true;
										numericUpDownLevels.Enabled=true;
										labelLevels.Enabled=true;
								}
								else
								{
										checkBoxSubfoldersFiles.Checked=false;
										numericUpDownLevels.Enabled=false;
										labelLevels.Enabled=false;
								}
								// Convert.ToInt32 throws FormatException for non-numeric text, and
								// a number outside 0 to 100000 makes the Value setter throw
								// ArgumentOutOfRangeException; in both cases the finally block
								// still restores the flag.
								numericUpDownLevels.Value=Convert.ToInt32(shftinda.InDaCiteste.sh_FileOptionsSubfoldersFilesLevelsInit().ToString().Trim());
						}
						finally
						{
								m_ConfigChangeEvent=true;
						}
				}
				
				/// <summary>
				/// Fetches each caption into its static cache field, then assigns it to the
				/// matching control; called at load and after each DoApply.
				/// </summary>
				private void IncarcaTexteDinLanguage()
				{
						sh_groupBox1Text=shftprst.CreeareStringuri.sh_velrevan_FoSeFileOptions_groupBox1Text();
						sh_checkBoxSubfoldersText=shftprst.CreeareStringuri.sh_velrevan_FoSeFileOptions_checkBoxSubfoldersText();
						sh_checkBoxFileNamesText=shftprst.CreeareStringuri.sh_velrevan_FoSeFileOptions_checkBoxFileNamesText();
						sh_checkBoxFileExtensionsText=shftprst.CreeareStringuri.sh_velrevan_FoSeFileOptions_checkBoxFileExtensionsText();
						sh_checkBoxPathsFilesText=shftprst.CreeareStringuri.sh_velrevan_FoSeFileOptions_checkBoxPathsFilesText();
						sh_checkBoxFileInformationText=shftprst.CreeareStringuri.sh_velrevan_FoSeFileOptions_checkBoxFileInformationText();
						sh_checkBoxAddMarksText=shftprst.CreeareStringuri.sh_velrevan_FoSeFileOptions_checkBoxAddMarksText();
						sh_checkBoxSubfoldersFilesText=shftprst.CreeareStringuri.sh_velrevan_FoSeFileOptions_checkBoxSubfoldersFilesText();
						sh_labelLevelsText=shftprst.CreeareStringuri.sh_velrevan_FoSeFileOptions_labelLevelsText();
						groupBox1.Text=sh_groupBox1Text;
						checkBoxSubfolders.Text=sh_checkBoxSubfoldersText;
						checkBoxFileNames.Text=sh_checkBoxFileNamesText;
						checkBoxFileExtensions.Text=sh_checkBoxFileExtensionsText;
						checkBoxPathsFiles.Text=sh_checkBoxPathsFilesText;
						checkBoxFileInformation.Text=sh_checkBoxFileInformationText;
						checkBoxAddMarks.Text=sh_checkBoxAddMarksText;
						checkBoxSubfoldersFiles.Text=sh_checkBoxSubfoldersFilesText;
						labelLevels.Text=sh_labelLevelsText;
				}
				
				private void checkBoxSubfolders_CheckedChanged(object sender, System.EventArgs e)
				{
						// Stores "1" when checked and "0" otherwise; the other check box handlers
						// follow the same pattern.
						m_ScrieSubfolders=(checkBoxSubfolders.Checked ? "1" : "0").ToString().Trim();
						DoConfigChange(e);
				}

				private void checkBoxFileNames_CheckedChanged(object sender, System.EventArgs e)
				{
						m_ScrieFileNames=(checkBoxFileNames.Checked ? "1" : "0").ToString().Trim();
						// Unchecking file names also unchecks and disables extensions; that
						// uncheck runs the extensions handler, and the explicit reset keeps the
						// field at "0" either way.
						if(m_ScrieFileNames=="0")
						{
								checkBoxFileExtensions.Checked=false;
								checkBoxFileExtensions.Enabled=false;
								m_ScrieFileExtensions="0";
						}
						else
						{
								checkBoxFileExtensions.Enabled=true;
						}
						DoConfigChange(e);
				}
		
				private void checkBoxFileExtensions_CheckedChanged(object sender, System.EventArgs e)
				{
						m_ScrieFileExtensions=(checkBoxFileExtensions.Checked ? "1" : "0").ToString().Trim();
						DoConfigChange(e);
				}

				private void checkBoxPathsFiles_CheckedChanged(object sender, System.EventArgs e)
				{
						m_ScriePathsToFiles=(checkBoxPathsFiles.Checked ? "1" : "0").ToString().Trim();
						DoConfigChange(e);
				}

				private void checkBoxFileInformation_CheckedChanged(object sender, System.EventArgs e)
				{
						m_ScrieFileInformations=(checkBoxFileInformation.Checked ? "1" : "0").ToString().Trim();
						DoConfigChange(e);
				}

				private void checkBoxAddMarks_CheckedChanged(object sender, System.EventArgs e)
				{
						m_ScrieAddMarks=(checkBoxAddMarks.Checked ? "1" : "0").ToString().Trim();
						DoConfigChange(e);
				}

				private void checkBoxSubfoldersFiles_CheckedChanged(object sender, System.EventArgs e)
				{
						m_ScrieSubfoldersFiles=(checkBoxSubfoldersFiles.Checked ? "1" : "0").ToString().Trim();
						// The counter and its label are usable only while this box is checked;
						// disabling them leaves the counter's value and its field unchanged.
						if(m_ScrieSubfoldersFiles=="1")
						{
								numericUpDownLevels.Enabled=true;
								labelLevels.Enabled=true;
						}
						else
						{
								numericUpDownLevels.Enabled=false;
								labelLevels.Enabled=false;
						}
						DoConfigChange(e);
				}

				private void numericUpDownLevels_ValueChanged(object sender, System.EventArgs e)
				{
						// Converts the decimal to text, e.g. 12 becomes "12"; this also runs
						// during loading, while notification is off.
						m_ScrieSubfoldersFilesLevels=numericUpDownLevels.Value.ToString();
						DoConfigChange(e);
				}
	}
}
