/*
 * Hosts five settings panels with Cancel, Apply and Ok buttons and coordinates them. Each panel's
 * ConfigChange event enables Apply. Apply or Ok then calls every panel's DoApply, disables Apply
 * again and reloads the button captions from shftprst.CreeareStringuri. After each apply, the
 * static sh_SaSchimbatLimba flag is set to true for other code to read. Cancel and Ok also carry
 * DialogResult values, which a modal parent form uses when they are clicked.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace velrevan
{
		public class FoSeControlMare : System.Windows.Forms.UserControl
	{
				private System.Windows.Forms.Button buttonCancel;
				private System.Windows.Forms.Button buttonApply;
				private System.Windows.Forms.Button buttonOk;
				private FoSeFileOutput foSeFileOutput1;
				private FoSeFileOptions foSeFileOptions1;
				private FoSeTextFontMode foSeTextFontMode1;
				private FoSeSortFiles foSeSortFiles1;
				private FoSeLanguage foSeLanguage1;
				/// <summary>
		/// Required designer variable.
		/// </summary>
				private System.ComponentModel.IContainer components = null;
				
				public FoSeControlMare()
				{
						// This call is required by the Windows.Forms Designer.
						InitializeComponent();
						// Must run after InitializeComponent, because it writes captions into the
						// buttons that call creates and replaces the designer's placeholder texts.
						IncarcaTexteDinLanguage();
				}

				private static string sh_buttonCancelText="";
				private static string sh_buttonApplyText="";
				private static string sh_buttonOkText="";
				/// <summary>
				/// Set to true by every Apply or Ok click and never reset in this class; being
				/// static, it is shared by all instances.
				/// </summary>
				public static bool sh_SaSchimbatLimba=false;
				
				/// <summary>
				/// Fetches the three captions and assigns them to the buttons; it runs again after
				/// each apply so the captions reflect whatever the panels just stored.
				/// </summary>
				private void IncarcaTexteDinLanguage()
				{
						sh_buttonCancelText=shftprst.CreeareStringuri.sh_velrevan_FoSeControlMare_buttonCancelText();
						sh_buttonApplyText=shftprst.CreeareStringuri.sh_velrevan_FoSeControlMare_buttonApplyText();
						sh_buttonOkText=shftprst.CreeareStringuri.sh_velrevan_FoSeControlMare_buttonOkText();
						buttonCancel.Text=sh_buttonCancelText;
						buttonApply.Text=sh_buttonApplyText;
						buttonOk.Text=sh_buttonOkText;
				}
				
				/// <summary>
				/// Applies the panels in a fixed order, language first, then keeps Apply disabled
				/// until some panel raises ConfigChange again.
				/// </summary>
				private void buttonApply_Click(object sender, System.EventArgs e)
				{
						foSeLanguage1.DoApply();
						foSeSortFiles1.DoApply();
						foSeTextFontMode1.DoApply();
						foSeFileOptions1.DoApply();
						foSeFileOutput1.DoApply();
						buttonApply.Enabled=false;
						IncarcaTexteDinLanguage();
						sh_SaSchimbatLimba=true;
				}

				/// <summary>
				/// Performs the same steps as Apply; the button's DialogResult of OK then goes to a
				/// modal parent form.
				/// </summary>
				private void buttonOk_Click(object sender, System.EventArgs e)
				{
						foSeLanguage1.DoApply();
						foSeSortFiles1.DoApply();
						foSeTextFontMode1.DoApply();
						foSeFileOptions1.DoApply();
						foSeFileOutput1.DoApply();
						buttonApply.Enabled=false;
						IncarcaTexteDinLanguage();
						sh_SaSchimbatLimba=true;
				}

				/// <summary>
				/// All five ConfigChange handlers do only this, so a pending edit in any panel
				/// re-enables Apply.
				/// </summary>
				private void foSeFileOutput1_ConfigChange(object sender, System.EventArgs e)
				{
						buttonApply.Enabled=true;
				}

				private void foSeFileOptions1_ConfigChange(object sender, System.EventArgs e)
				{
						buttonApply.Enabled=true;
				}

				private void foSeTextFontMode1_ConfigChange(object sender, System.EventArgs e)
				{
						buttonApply.Enabled=true;
				}

				private void foSeSortFiles1_ConfigChange(object sender, System.EventArgs e)
				{
						buttonApply.Enabled=true;
				}

				private void foSeLanguage1_ConfigChange(object sender, System.EventArgs e)
				{
						buttonApply.Enabled=true;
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
						this.buttonCancel = new System.Windows.Forms.Button();
						this.buttonApply = new System.Windows.Forms.Button();
						this.buttonOk = new System.Windows.Forms.Button();
						this.foSeLanguage1 = new velrevan.FoSeLanguage();
						this.foSeSortFiles1 = new velrevan.FoSeSortFiles();
						this.foSeTextFontMode1 = new velrevan.FoSeTextFontMode();
						this.foSeFileOptions1 = new velrevan.FoSeFileOptions();
						this.foSeFileOutput1 = new velrevan.FoSeFileOutput();
						this.SuspendLayout();
						// 
						// buttonCancel
						// 
						this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
						this.buttonCancel.Location = new System.Drawing.Point(103, 322);
						this.buttonCancel.Name = "buttonCancel";
						this.buttonCancel.Size = new System.Drawing.Size(75, 23);
						this.buttonCancel.TabIndex = 0;
						this.buttonCancel.Text = "buttonCancel";
						this.buttonCancel.UseVisualStyleBackColor = true;
						// 
						// buttonApply
						// 
						this.buttonApply.Enabled = false;
						this.buttonApply.Location = new System.Drawing.Point(184, 322);
						this.buttonApply.Name = "buttonApply";
						this.buttonApply.Size = new System.Drawing.Size(75, 23);
						this.buttonApply.TabIndex = 1;
						this.buttonApply.Text = "buttonApply";
						this.buttonApply.UseVisualStyleBackColor = true;
						this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
						// 
						// buttonOk
						// 
						this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
						this.buttonOk.Location = new System.Drawing.Point(265, 322);
						this.buttonOk.Name = "buttonOk";
						this.buttonOk.Size = new System.Drawing.Size(75, 23);
						this.buttonOk.TabIndex = 2;
						this.buttonOk.Text = "buttonOk";
						this.buttonOk.UseVisualStyleBackColor = true;
						this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
						// 
						// foSeLanguage1
						// 
						this.foSeLanguage1.Location = new System.Drawing.Point(6, 273);
						this.foSeLanguage1.Name = "foSeLanguage1";
						this.foSeLanguage1.Size = new System.Drawing.Size(333, 44);
						this.foSeLanguage1.TabIndex = 7;
						this.foSeLanguage1.ConfigChange += new System.EventHandler(this.foSeLanguage1_ConfigChange);
						// 
						// foSeSortFiles1
						// 
						this.foSeSortFiles1.Location = new System.Drawing.Point(199, 94);
						this.foSeSortFiles1.Name = "foSeSortFiles1";
						this.foSeSortFiles1.Size = new System.Drawing.Size(140, 99);
						this.foSeSortFiles1.TabIndex = 6;
						this.foSeSortFiles1.ConfigChange += new System.EventHandler(this.foSeSortFiles1_ConfigChange);
						// 
						// foSeTextFontMode1
						// 
						this.foSeTextFontMode1.Location = new System.Drawing.Point(199, 6);
						this.foSeTextFontMode1.Name = "foSeTextFontMode1";
						this.foSeTextFontMode1.Size = new System.Drawing.Size(140, 82);
						this.foSeTextFontMode1.TabIndex = 5;
						this.foSeTextFontMode1.ConfigChange += new System.EventHandler(this.foSeTextFontMode1_ConfigChange);
						// 
						// foSeFileOptions1
						// 
						this.foSeFileOptions1.Location = new System.Drawing.Point(6, 94);
						this.foSeFileOptions1.Name = "foSeFileOptions1";
						this.foSeFileOptions1.Size = new System.Drawing.Size(186, 174);
						this.foSeFileOptions1.TabIndex = 4;
						this.foSeFileOptions1.ConfigChange += new System.EventHandler(this.foSeFileOptions1_ConfigChange);
						// 
						// foSeFileOutput1
						// 
						this.foSeFileOutput1.Location = new System.Drawing.Point(6, 6);
						this.foSeFileOutput1.Name = "foSeFileOutput1";
						this.foSeFileOutput1.Size = new System.Drawing.Size(186, 82);
						this.foSeFileOutput1.TabIndex = 3;
						this.foSeFileOutput1.ConfigChange += new System.EventHandler(this.foSeFileOutput1_ConfigChange);
						// 
						// FoSeControlMare
						// 
						this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
						this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
						this.Controls.Add(this.foSeLanguage1);
						this.Controls.Add(this.foSeSortFiles1);
						this.Controls.Add(this.foSeTextFontMode1);
						this.Controls.Add(this.foSeFileOptions1);
						this.Controls.Add(this.foSeFileOutput1);
						this.Controls.Add(this.buttonOk);
						this.Controls.Add(this.buttonApply);
						this.Controls.Add(this.buttonCancel);
						this.Name = "FoSeControlMare";
						this.Size = new System.Drawing.Size(345, 352);
						this.ResumeLayout(false);

				}
				#endregion
		}
}
