/*
 * Lets the user pick one of three text font modes, kept as the codes "0", "1" and "2". The
 * constructor loads localized labels, then checks the button matching the value read from
 * InDaCiteste.sh_TextFontModeInit() while ConfigChange is suppressed. Checking a button unchecks
 * the other two, records its code in m_Scrie and raises ConfigChange. DoApply then writes m_Scrie
 * to InDaScrie.sh_TextFontModeInit, calls sh_MemoDate and reloads the labels.
 */
using System;
using System.Windows.Forms;

using shftinda;
using shftprst;

namespace velrevan
{
	/// <summary>
	///  Setting for TextFontMode.
	/// </summary>
	public partial class FoSeTextFontMode : System.Windows.Forms.UserControl
	{
		#region Design
		public FoSeTextFontMode()
		{
			InitializeComponent();
			DoSetInitialValues();
		}
		
		#endregion
		
		#region FoSe control interface (backwards compatibility)

		public void DoApply()
		{
	        
	        // If m_Scrie matches none of the three codes, no branch runs, but sh_MemoDate and the
	        // label reload still do.
	        if (m_Scrie == "0")
	        {
	        	radioButtonTFMNormal.Checked = true;
				radioButtonTFMLower.Checked = false;
				radioButtonTFMUpper.Checked = false;
				
	        	InDaScrie.sh_TextFontModeInit = "0";
	        }
	        if (m_Scrie == "1")
	        {
	        	radioButtonTFMNormal.Checked = false;
				radioButtonTFMLower.Checked = true;
				radioButtonTFMUpper.Checked = false;
				
				InDaScrie.sh_TextFontModeInit = "1";
	        }
	        if (m_Scrie == "2")
	        {
	        	radioButtonTFMNormal.Checked = false;
				radioButtonTFMLower.Checked = false;
				radioButtonTFMUpper.Checked = true;
				
				InDaScrie.sh_TextFontModeInit = "2";
	        }
			

			InDaScrie.sh_MemoDate();
			IncarcaTexteDinLanguage();
		}

		public string ControlName
		{
			get
			{
				return "Config Text Font Mode";
			}
		}

		public event EventHandler ConfigChange;


		public Control ConfigControl
		{
			get
			{
				return this;
			}
		}
		#endregion
		
		#region Add-on
		/// <summary>
		/// Gates DoConfigChange so that checking buttons in code during DoSetInitialValues does not
		/// raise ConfigChange.
		/// </summary>
		bool m_ConfigChangeEvent = true;
		
		protected virtual void DoConfigChange(EventArgs e)
		{
			if(m_ConfigChangeEvent && ConfigChange != null) 
			{ 
				ConfigChange(this, e); 
			}
		}

		public void DoSetInitialValues()
		{
			IncarcaTexteDinLanguage();
			
			// The CheckedChanged handlers still run while this is false, so m_Scrie is set to the
			// loaded code; only the event is held back.
			m_ConfigChangeEvent = false;
			
			try
			{

				// The stored value is read once per comparison; any value other than "0", "1" or
				// "2" leaves every button unchanged.
				if (InDaCiteste.sh_TextFontModeInit() == "0")
				{
					radioButtonTFMNormal.Checked = true;
					radioButtonTFMLower.Checked = false;
					radioButtonTFMUpper.Checked = false;
				}
				if (InDaCiteste.sh_TextFontModeInit() == "1")
				{
					radioButtonTFMNormal.Checked = false;
					radioButtonTFMLower.Checked = true;
					radioButtonTFMUpper.Checked = false;
				}
				if (InDaCiteste.sh_TextFontModeInit() == "2")
				{
					radioButtonTFMNormal.Checked = false;
					radioButtonTFMLower.Checked = false;
					radioButtonTFMUpper.Checked = true;
				}
			}
			finally
			{
				// Restored in finally so ConfigChange is re-enabled even if reading the stored
				// value throws.
				m_ConfigChangeEvent = true;
			}

		}
		#endregion

		#region Variabile
		static string sh_groupBoxTextFontModeText = "";
		static string sh_radioButtonTFMNormalText = "";
		static string sh_radioButtonTFMLowerText = "";
        static string sh_radioButtonTFMUpperText = "";
		
		/// <summary>
		/// Holds the code of the last checked button; it stays empty until a handler runs.
		/// </summary>
		string m_Scrie = "";
		#endregion
		
		#region Language VS GUI
		/// <summary>
		/// Fetches each caption from CreeareStringuri into the static fields, then copies them onto
		/// the group box and the three buttons.
		/// </summary>
		private void IncarcaTexteDinLanguage()
		{
			sh_groupBoxTextFontModeText = CreeareStringuri.sh_velrevan_FoSeTextFontMode_groupBoxTextFontModeText();
			sh_radioButtonTFMNormalText = CreeareStringuri.sh_velrevan_FoSeTextFontMode_radioButtonTFMNormalText();
			sh_radioButtonTFMLowerText = CreeareStringuri.sh_velrevan_FoSeTextFontMode_radioButtonTFMLowerText();
			sh_radioButtonTFMUpperText = CreeareStringuri.sh_velrevan_FoSeTextFontMode_radioButtonTFMUpperText();
			
			groupBoxTextFontMode.Text = sh_groupBoxTextFontModeText;
			radioButtonTFMNormal.Text = sh_radioButtonTFMNormalText;
			radioButtonTFMLower.Text = sh_radioButtonTFMLowerText;
			radioButtonTFMUpper.Text = sh_radioButtonTFMUpperText;
			
		}
		#endregion
		
		#region Metode/Actiuni
		
		void radioButtonTFMNormal_CheckedChanged(object sender, EventArgs e)
		{
			
			if (radioButtonTFMNormal.Checked == true)
			{
				
				radioButtonTFMLower.Checked = false;
				radioButtonTFMUpper.Checked = false;
				
				// Code "0" pairs with Normal, "1" with Lower and "2" with Upper, matching the
				// values DoApply and DoSetInitialValues compare against.
				m_Scrie = "0";
				
				DoConfigChange(e);
			}
		}
		
		
		void radioButtonTFMLower_CheckedChanged(object sender, EventArgs e)
		{
			
			if (radioButtonTFMLower.Checked == true)
			{
				
				radioButtonTFMNormal.Checked = false;
				radioButtonTFMUpper.Checked = false;
				
				m_Scrie = "1";
				
				DoConfigChange(e);
			}
		}
		
		void radioButtonTFMUpper_CheckedChanged(object sender, EventArgs e)
		{
			
			if (radioButtonTFMUpper.Checked == true)
			{
				
				radioButtonTFMNormal.Checked = false;
				radioButtonTFMLower.Checked = false;
				
				m_Scrie = "2";
				
				DoConfigChange(e);
			}
		}
		
		#endregion
	}
}
