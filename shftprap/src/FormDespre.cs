/*
 * An About dialog on the gradient base that lays out four transparent labels and an OK button,
 * then fills them from localized texts and from program constants. The one button is both accept
 * and cancel, so Enter and Esc each close the dialog with OK.
 */
using System.Windows.Forms;

using dortavo;
using shftprst;

namespace shftprap
{
	/// <summary>
	/// Help > About: the program's name, version, company and web address.
	/// </summary>
	public class FormDespre : FormBazaTreiGradienturi
	{
		#region Componente
		private System.Windows.Forms.Label labelNume;
		private System.Windows.Forms.Label labelVersiune;
		private System.Windows.Forms.Label labelFirma;
		private System.Windows.Forms.Label labelAdresaWeb;
		private System.Windows.Forms.Button buttonOk;
		#endregion

		#region Constructor
		public FormDespre()
		{
			InitializeComponent();

			// This must follow InitializeComponent, because it writes into the labels created
			// there.
			IncarcaTexteDinLanguage();
		}
		#endregion

		#region InitializeComponent
		private void InitializeComponent()
		{
			this.labelNume = new System.Windows.Forms.Label();
			this.labelVersiune = new System.Windows.Forms.Label();
			this.labelFirma = new System.Windows.Forms.Label();
			this.labelAdresaWeb = new System.Windows.Forms.Label();
			this.buttonOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelNume
			// 
			this.labelNume.AutoSize = true;
			this.labelNume.BackColor = System.Drawing.Color.Transparent;
			this.labelNume.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
			this.labelNume.Location = new System.Drawing.Point(12, 12);
			this.labelNume.Name = "labelNume";
			this.labelNume.TabIndex = 0;
			// 
			// labelVersiune
			// 
			this.labelVersiune.AutoSize = true;
			this.labelVersiune.BackColor = System.Drawing.Color.Transparent;
			this.labelVersiune.Location = new System.Drawing.Point(12, 36);
			this.labelVersiune.Name = "labelVersiune";
			this.labelVersiune.TabIndex = 1;
			// 
			// labelFirma
			// 
			this.labelFirma.AutoSize = true;
			this.labelFirma.BackColor = System.Drawing.Color.Transparent;
			this.labelFirma.Location = new System.Drawing.Point(12, 58);
			this.labelFirma.Name = "labelFirma";
			this.labelFirma.TabIndex = 2;
			// 
			// labelAdresaWeb
			// 
			this.labelAdresaWeb.AutoSize = true;
			this.labelAdresaWeb.BackColor = System.Drawing.Color.Transparent;
			this.labelAdresaWeb.Location = new System.Drawing.Point(12, 80);
			this.labelAdresaWeb.Name = "labelAdresaWeb";
			this.labelAdresaWeb.TabIndex = 3;
			// 
			// buttonOk
			// 
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Location = new System.Drawing.Point(217, 108);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 4;
			this.buttonOk.UseVisualStyleBackColor = true;
			// 
			// FormDespre
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonOk;
			this.ClientSize = new System.Drawing.Size(304, 143);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.labelAdresaWeb);
			this.Controls.Add(this.labelFirma);
			this.Controls.Add(this.labelVersiune);
			this.Controls.Add(this.labelNume);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDespre";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormDespre";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region IncarcaTexteDinLanguage
		private void IncarcaTexteDinLanguage()
		{
			this.Text = CreeareStringuri.sh_shftprap_FormDespre_Text();
			labelNume.Text = FormAplicatie.sh_NumeApp;
			labelVersiune.Text = CreeareStringuri.sh_shftprap_FormDespre_labelVersiuneText() + " " + FormAplicatie.sh_VersApp;
			labelFirma.Text = "© " + PrDaCitiScri.sh_AniFirma + " " + PrDaCitiScri.sh_Company;
			labelAdresaWeb.Text = PrDaCitiScri.sh_AdresaWeb;
			buttonOk.Text = CreeareStringuri.sh_shftprap_FormDespre_buttonOkText();
		}
		#endregion
	}
}
