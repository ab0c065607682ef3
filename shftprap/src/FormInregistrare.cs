/*
 * A registration dialog. It shows this computer's ID read-only, links to the order page, and takes
 * a name and a key. OK checks the pair with VerificareCheie.sh_CheieAcceptata against the computer
 * ID. An accepted pair is written into the shared split record FormAplicatie.sh_SirSpart, joined,
 * and saved through PrDaCitiScri.sh_ScrieLinie, and then the two Program flags are set.
 */
using System.Diagnostics;
using System.Windows.Forms;

using dortavo;
using shftprst;

namespace shftprap
{
	/// <summary>
	/// Help > Register: shows this computer's ID and the order page, and takes a name and a key.
	/// </summary>
	public class FormInregistrare : FormBazaTreiGradienturi
	{
		#region Componente
		private System.Windows.Forms.Label labelIdCalculator;
		private System.Windows.Forms.TextBox textBoxIdCalculator;
		private System.Windows.Forms.Label labelComanda;
		private System.Windows.Forms.LinkLabel linkLabelComanda;
		private System.Windows.Forms.Label labelNume;
		private System.Windows.Forms.TextBox textBoxNume;
		private System.Windows.Forms.Label labelCheie;
		private System.Windows.Forms.TextBox textBoxCheie;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonCancel;
		#endregion

		#region Constructor
		public FormInregistrare()
		{
			InitializeComponent();

			IncarcaTexteDinLanguage();

			// The ID sits in a read-only text box, so the user can select and copy it but not
			// change it.
			textBoxIdCalculator.Text = PrDaCitiScri.GetComputerID();
			linkLabelComanda.Text = PrDaCitiScri.sh_AdresaWebComandaEn;
		}
		#endregion

		#region InitializeComponent
		private void InitializeComponent()
		{
			this.labelIdCalculator = new System.Windows.Forms.Label();
			this.textBoxIdCalculator = new System.Windows.Forms.TextBox();
			this.labelComanda = new System.Windows.Forms.Label();
			this.linkLabelComanda = new System.Windows.Forms.LinkLabel();
			this.labelNume = new System.Windows.Forms.Label();
			this.textBoxNume = new System.Windows.Forms.TextBox();
			this.labelCheie = new System.Windows.Forms.Label();
			this.textBoxCheie = new System.Windows.Forms.TextBox();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelIdCalculator
			// 
			this.labelIdCalculator.AutoSize = true;
			this.labelIdCalculator.BackColor = System.Drawing.Color.Transparent;
			this.labelIdCalculator.Location = new System.Drawing.Point(3, 15);
			this.labelIdCalculator.Name = "labelIdCalculator";
			this.labelIdCalculator.TabIndex = 0;
			// 
			// textBoxIdCalculator
			// 
			this.textBoxIdCalculator.Location = new System.Drawing.Point(101, 12);
			this.textBoxIdCalculator.Name = "textBoxIdCalculator";
			this.textBoxIdCalculator.ReadOnly = true;
			this.textBoxIdCalculator.Size = new System.Drawing.Size(303, 20);
			this.textBoxIdCalculator.TabIndex = 1;
			// 
			// labelComanda
			// 
			this.labelComanda.AutoSize = true;
			this.labelComanda.BackColor = System.Drawing.Color.Transparent;
			this.labelComanda.Location = new System.Drawing.Point(3, 42);
			this.labelComanda.Name = "labelComanda";
			this.labelComanda.TabIndex = 2;
			// 
			// linkLabelComanda
			// 
			this.linkLabelComanda.AutoSize = true;
			this.linkLabelComanda.BackColor = System.Drawing.Color.Transparent;
			this.linkLabelComanda.Location = new System.Drawing.Point(98, 42);
			this.linkLabelComanda.Name = "linkLabelComanda";
			this.linkLabelComanda.TabIndex = 3;
			this.linkLabelComanda.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelComanda_LinkClicked);
			// 
			// labelNume
			// 
			this.labelNume.AutoSize = true;
			this.labelNume.BackColor = System.Drawing.Color.Transparent;
			this.labelNume.Location = new System.Drawing.Point(3, 69);
			this.labelNume.Name = "labelNume";
			this.labelNume.TabIndex = 4;
			// 
			// textBoxNume
			// 
			this.textBoxNume.Location = new System.Drawing.Point(101, 66);
			this.textBoxNume.Name = "textBoxNume";
			this.textBoxNume.Size = new System.Drawing.Size(303, 20);
			this.textBoxNume.TabIndex = 5;
			// 
			// labelCheie
			// 
			this.labelCheie.AutoSize = true;
			this.labelCheie.BackColor = System.Drawing.Color.Transparent;
			this.labelCheie.Location = new System.Drawing.Point(3, 95);
			this.labelCheie.Name = "labelCheie";
			this.labelCheie.TabIndex = 6;
			// 
			// textBoxCheie
			// 
			this.textBoxCheie.Location = new System.Drawing.Point(101, 92);
			this.textBoxCheie.Name = "textBoxCheie";
			this.textBoxCheie.Size = new System.Drawing.Size(303, 20);
			this.textBoxCheie.TabIndex = 7;
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(248, 124);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 8;
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(329, 124);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 9;
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// FormInregistrare
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(416, 159);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.textBoxCheie);
			this.Controls.Add(this.labelCheie);
			this.Controls.Add(this.textBoxNume);
			this.Controls.Add(this.labelNume);
			this.Controls.Add(this.linkLabelComanda);
			this.Controls.Add(this.labelComanda);
			this.Controls.Add(this.textBoxIdCalculator);
			this.Controls.Add(this.labelIdCalculator);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormInregistrare";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormInregistrare";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region IncarcaTexteDinLanguage
		private void IncarcaTexteDinLanguage()
		{
			this.Text = CreeareStringuri.sh_shftprap_FormInregistrare_Text();
			labelIdCalculator.Text = CreeareStringuri.sh_shftprap_FormInregistrare_labelIdCalculatorText();
			labelComanda.Text = CreeareStringuri.sh_shftprap_FormInregistrare_labelComandaText();
			labelNume.Text = CreeareStringuri.sh_shftprap_FormInregistrare_labelNumeText();
			labelCheie.Text = CreeareStringuri.sh_shftprap_FormInregistrare_labelCheieText();
			buttonOk.Text = CreeareStringuri.sh_shftprap_FormInregistrare_buttonOkText();
			buttonCancel.Text = CreeareStringuri.sh_shftprap_FormInregistrare_buttonCancelText();
		}
		#endregion

		#region Controale
		private void linkLabelComanda_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Process.Start with an address opens it in the shell's default handler.
			Process.Start(PrDaCitiScri.sh_AdresaWebComandaEn);
		}

		/// <summary>
		/// A refused key leaves the dialog open. An accepted one is stored in fields 3 and 4 of the
		/// record, and FormAplicatie refreshes its title when the dialog closes.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			// Both values are trimmed, so spaces around pasted text change neither the check nor
			// what is stored.
			string sh_Nume = textBoxNume.Text.Trim();
			string sh_Cheie = textBoxCheie.Text.Trim();

			// The key is checked against the same computer ID that the dialog shows.
			if (!VerificareCheie.sh_CheieAcceptata(sh_Nume, sh_Cheie, PrDaCitiScri.GetComputerID()))
			{
				MessageBox.Show(this, CreeareStringuri.sh_shftprap_FormInregistrare_MessageBoxContent(), CreeareStringuri.sh_shftprap_FormInregistrare_MessageBoxCaption(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// sh_SirSpart must already hold at least five fields; all fields other than 3 and 4
			// keep their values.
			FormAplicatie.sh_SirSpart[3] = sh_Nume;
			FormAplicatie.sh_SirSpart[4] = sh_Cheie;
			// The fields are joined again with ☼ between them before the line is written.
			PrDaCitiScri.sh_SirDeCodificat = string.Join("☼", FormAplicatie.sh_SirSpart);
			PrDaCitiScri.sh_ScrieLinie();

			// The flags are set only after the record has been written.
			Program.sh_EInregistrat = true;
			Program.sh_EPornitaAplicatia = true;

			// buttonOk has no DialogResult of its own, so only this line closes the dialog.
			this.DialogResult = DialogResult.OK;
		}
		#endregion
	}
}
