/*
 * A base form that paints its client area as a vertical gradient from white through light blue to
 * a deeper blue; the dialogs derive from it. DoubleBuffered and ResizeRedraw make the whole
 * background repaint on every resize without flicker, so the blend always spans the current
 * height.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace shftprap
{
	/// <summary>
	/// Baza ferestrelor programului: fundalul este un gradient vertical din trei culori.
	/// </summary>
	public class FormBazaTreiGradienturi : Form
	{
		#region Culori
		private static readonly Color sh_CuloareSus = Color.FromArgb(255, 255, 255);
		private static readonly Color sh_CuloareMijloc = Color.FromArgb(214, 228, 245);
		private static readonly Color sh_CuloareJos = Color.FromArgb(160, 190, 228);
		#endregion

		#region Constructor
		public FormBazaTreiGradienturi()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FormBazaTreiGradienturi
			// 
			this.DoubleBuffered = true;
			this.ResizeRedraw = true;
			this.Name = "FormBazaTreiGradienturi";
			this.ResumeLayout(false);
		}
		#endregion

		#region OnPaintBackground
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// A gradient brush cannot be made on an empty rectangle, as in a minimised window.
			if (this.ClientRectangle.Width == 0 || this.ClientRectangle.Height == 0)
			{
				return;
			}
			// The two end colours given here are replaced by the three-colour blend set just
			// below.
			using (LinearGradientBrush sh_Pensula = new LinearGradientBrush(this.ClientRectangle, sh_CuloareSus, sh_CuloareJos, LinearGradientMode.Vertical))
			{
				ColorBlend sh_Amestec = new ColorBlend(3);
				sh_Amestec.Colors = new Color[] { sh_CuloareSus, sh_CuloareMijloc, sh_CuloareJos };
				// The middle colour sits exactly halfway down; on a client area 200 pixels high it
				// falls at y = 100.
				sh_Amestec.Positions = new float[] { 0f, 0.5f, 1f };
				sh_Pensula.InterpolationColors = sh_Amestec;
				e.Graphics.FillRectangle(sh_Pensula, this.ClientRectangle);
			}
		}
		#endregion
	}
}
