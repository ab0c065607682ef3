/*
 * An options dialog that hosts a single velrevan.FoSeControlMare and sizes its client area to that
 * control. Its title replaces the designer placeholder with a localized text.
 */
using System.Windows.Forms;

using shftprst;

namespace shftprap
{
	/// <summary>
	/// Tools > Options: the settings panels of velrevan.FoSeControlMare. Its OK and Cancel close
	/// the dialog through their DialogResult; Apply saves without closing.
	/// </summary>
	public class FormSetup : FormBazaTreiGradienturi
	{
		#region Componente
		private velrevan.FoSeControlMare foSeControlMare1;
		#endregion

		#region Constructor
		public FormSetup()
		{
			InitializeComponent();

			this.Text = CreeareStringuri.sh_shftprap_FormSetup_Text();
		}
		#endregion

		#region InitializeComponent
		private void InitializeComponent()
		{
			this.foSeControlMare1 = new velrevan.FoSeControlMare();
			this.SuspendLayout();
			// 
			// foSeControlMare1
			// 
			this.foSeControlMare1.BackColor = System.Drawing.Color.Transparent;
			this.foSeControlMare1.Location = new System.Drawing.Point(0, 0);
			this.foSeControlMare1.Name = "foSeControlMare1";
			this.foSeControlMare1.TabIndex = 0;
			// 
			// FormSetup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = this.foSeControlMare1.Size;
			this.Controls.Add(this.foSeControlMare1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSetup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormSetup";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
