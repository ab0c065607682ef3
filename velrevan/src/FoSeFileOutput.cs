/*
 * Lets the user pick the report format, text or HTML, and whether the report opens afterwards,
 * then passes the choices to shftinda.InDaScrie. The constructor builds the controls and loads the
 * stored type and flag from shftinda.InDaCiteste while ConfigChange is muted. The CheckedChanged
 * handlers copy each change into m_ScrieTipFile and m_ScrieFileRun and raise ConfigChange. DoApply
 * then writes both fields, makes the stored file name's extension match the type, calls
 * sh_MemoDate and reloads the captions.
 */
using System;
using System.Windows.Forms;

namespace velrevan
{
    /// <summary>
    /// Settings panel for the report type, "0" text or "1" HTML. It also holds the "1"/"0" flag
    /// that opens the report afterwards.
    /// </summary>
    public class FoSeFileOutput : UserControl
    {
        /// <summary>
        /// These caption strings are static, so all instances share them, and each call to
        /// IncarcaTexteDinLanguage overwrites them.
        /// </summary>
        static string sh_groupBoxFileOutputText = "";
        static string sh_radioButtonTextText = "";
        static string sh_radioButtonHtmlText = "";
        static string sh_checkBoxRunFileText = "";

        /// <summary>
        /// Set to false while DoSetInitialValues loads stored values, so ConfigChange fires only
        /// for changes the user makes.
        /// </summary>
        private bool m_ConfigChangeEvent = true;
        /// <summary>
        /// Empty until the check box changes. DoApply writes this value as the open-afterwards
        /// flag.
        /// </summary>
        private string m_ScrieFileRun = "";
        /// <summary>
        /// Holds "0" for text or "1" for HTML and is set only by the radio handlers. While it stays
        /// empty, DoApply leaves the buttons, the type and the file name unchanged.
        /// </summary>
        private string m_ScrieTipFile = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxFileOutput;
        private System.Windows.Forms.CheckBox checkBoxRunFile;
        private System.Windows.Forms.RadioButton radioButtonHtml;
        private System.Windows.Forms.RadioButton radioButtonText;

        public FoSeFileOutput()
        {
            InitializeComponent();
            // InitializeComponent must run first, because DoSetInitialValues sets the controls it
            // creates and relies on the handlers it attaches.
            DoSetInitialValues();
        }
        public void DoApply()
        {
            // Drops a trailing "txt", "htm" or "html" from the stored file name so the chosen
            // extension can be appended. The dot stays, so "report.htm" becomes "report." and
            // then "report.txt"; the folders and the rest of the name stay as they are.
            string sh_FisierDeSalvat = System.Text.RegularExpressions.Regex.Replace(shftinda.InDaCiteste.sh_FisierDeSalvatInit(), "(txt|html?)$", "");
            if (m_ScrieTipFile == "0")
            {
                this.radioButtonText.Checked = true;
                this.radioButtonHtml.Checked = false;
                shftinda.InDaScrie.sh_FileOptionsTipFileInit = "0";
                shftinda.InDaScrie.sh_FisierDeSalvatInit = (sh_FisierDeSalvat + "txt");
            }
            if (m_ScrieTipFile == "1")
            {
                this.radioButtonText.Checked = false;
                this.radioButtonHtml.Checked = true;
                shftinda.InDaScrie.sh_FileOptionsTipFileInit = "1";
                // HTML always gets "htm", so a stored "report.html" is trimmed to "report." and
                // comes back as "report.htm".
                shftinda.InDaScrie.sh_FisierDeSalvatInit = (sh_FisierDeSalvat + "htm");
            }
            // Written whatever the report type, and before sh_MemoDate so the save includes it.
            shftinda.InDaScrie.sh_FileOptionsFileRunInit = m_ScrieFileRun;
            shftinda.InDaScrie.sh_MemoDate();
            // Reloading the captions here lets the panel show the current language strings after
            // the settings are written.
            IncarcaTexteDinLanguage();
        }
        /// <summary>
        /// A fixed name for this panel, separate from its language-dependent captions.
        /// </summary>
        public string ControlName
        {
            get
            {
                return "Config File Output";
            }
        }
        public event EventHandler ConfigChange;
        public System.Windows.Forms.Control ConfigControl
        {
            get { return this; }
        }
        /// <summary>
        /// Raises ConfigChange only when loading is not in progress and at least one handler is
        /// subscribed.
        /// </summary>
        protected virtual void DoConfigChange(EventArgs e)
        {
            if (m_ConfigChangeEvent && (ConfigChange != null))
            {
                ConfigChange(this, e);
            }
        }

        /// <summary>
        /// Setting Checked runs the CheckedChanged handlers, which record the type and flag; only
        /// ConfigChange is held back. A type other than "0" or "1" checks neither button.
        /// </summary>
        public void DoSetInitialValues()
        {
            IncarcaTexteDinLanguage();
            m_ConfigChangeEvent = false;
            try
            {
                if (shftinda.InDaCiteste.sh_FileOptionsTipFileInit() == "0")
                {
                    this.radioButtonText.Checked = true;
                    this.radioButtonHtml.Checked = false;
                }
                if (shftinda.InDaCiteste.sh_FileOptionsTipFileInit() == "1")
                {
                    this.radioButtonText.Checked = false;
                    this.radioButtonHtml.Checked = true;
                }
                // Any stored value other than "1", after trimming, sets the box unchecked.
                if (shftinda.InDaCiteste.sh_FileOptionsFileRunInit().ToString().Trim() == "1")
                {
                    this.checkBoxRunFile.Checked = true;
                }
                else
                {
                    this.checkBoxRunFile.Checked = false;
                }
            }
            finally
            {
                // The finally block turns events back on even if reading a stored value throws.
                m_ConfigChangeEvent = true;
            }
        }
        /// <summary>
        /// Fetches the four captions from shftprst.CreeareStringuri into the static fields, then
        /// copies them onto the group box, both radio buttons and the check box. Both
        /// DoSetInitialValues and DoApply call it.
        /// </summary>
        private void IncarcaTexteDinLanguage()
        {
            //Setari vizuale
            sh_groupBoxFileOutputText = shftprst.CreeareStringuri.sh_velrevan_FoSeFileOutput_groupBoxFileOutputText();
            sh_radioButtonTextText = shftprst.CreeareStringuri.sh_velrevan_FoSeFileOutput_radioButtonTextText();
            sh_radioButtonHtmlText = shftprst.CreeareStringuri.sh_velrevan_FoSeFileOutput_radioButtonHtmlText();
            sh_checkBoxRunFileText = shftprst.CreeareStringuri.sh_velrevan_FoSeFileOutput_checkBoxRunFileText();

            this.groupBoxFileOutput.Text = sh_groupBoxFileOutputText;
            this.radioButtonText.Text = sh_radioButtonTextText;
            this.radioButtonHtml.Text = sh_radioButtonHtmlText;
            this.checkBoxRunFile.Text = sh_checkBoxRunFileText;
        }
        private void radioButtonText_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonText.Checked)
            {
                this.radioButtonHtml.Checked = false;
                m_ScrieTipFile = "0";
                // Passes on the EventArgs of the CheckedChanged event it is handling, rather than
                // a new instance.
                DoConfigChange(e);
            }
        }
        private void radioButtonHtml_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonHtml.Checked)
            {
                // Clearing the other button raises its handler, which does nothing because that
                // button is no longer checked.
                this.radioButtonText.Checked = false;
                m_ScrieTipFile = "1";
                DoConfigChange(e);
            }
        }
        private void checkBoxRunFile_CheckedChanged(object sender, EventArgs e)
        {
            // This handler raises ConfigChange on both checking and unchecking. The radio handlers
            // react only when their button becomes checked.
            m_ScrieFileRun = (this.checkBoxRunFile.Checked ? "1" : "0").ToString().Trim();
            DoConfigChange(e);
        }

        /// <summary>
        /// Disposes the components container when there is one, then lets the base class release
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places both radio buttons and the check box in one group box and attaches their
        /// CheckedChanged handlers. Because the handlers are attached here, before
        /// DoSetInitialValues runs, the loaded values pass through them.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxFileOutput = new System.Windows.Forms.GroupBox();
            this.checkBoxRunFile = new System.Windows.Forms.CheckBox();
            this.radioButtonHtml = new System.Windows.Forms.RadioButton();
            this.radioButtonText = new System.Windows.Forms.RadioButton();
            this.groupBoxFileOutput.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxFileOutput
            // 
            this.groupBoxFileOutput.Controls.Add(this.checkBoxRunFile);
            this.groupBoxFileOutput.Controls.Add(this.radioButtonHtml);
            this.groupBoxFileOutput.Controls.Add(this.radioButtonText);
            this.groupBoxFileOutput.Location = new System.Drawing.Point(0, 0);
            this.groupBoxFileOutput.Name = "groupBoxFileOutput";
            this.groupBoxFileOutput.Size = new System.Drawing.Size(186, 82);
            this.groupBoxFileOutput.TabIndex = 0;
            this.groupBoxFileOutput.TabStop = false;
            this.groupBoxFileOutput.Text = "groupBoxFileOutput";
            // 
            // checkBoxRunFile
            // 
            this.checkBoxRunFile.AutoSize = true;
            this.checkBoxRunFile.Location = new System.Drawing.Point(6, 55);
            this.checkBoxRunFile.Name = "checkBoxRunFile";
            this.checkBoxRunFile.Size = new System.Drawing.Size(110, 17);
            this.checkBoxRunFile.TabIndex = 2;
            this.checkBoxRunFile.Text = "checkBoxRunFile";
            this.checkBoxRunFile.UseVisualStyleBackColor = true;
            this.checkBoxRunFile.CheckedChanged += new System.EventHandler(this.checkBoxRunFile_CheckedChanged);
            // 
            // radioButtonHtml
            // 
            this.radioButtonHtml.AutoSize = true;
            this.radioButtonHtml.Location = new System.Drawing.Point(6, 37);
            this.radioButtonHtml.Name = "radioButtonHtml";
            this.radioButtonHtml.Size = new System.Drawing.Size(100, 17);
            this.radioButtonHtml.TabIndex = 1;
            this.radioButtonHtml.TabStop = true;
            this.radioButtonHtml.Text = "radioButtonHtml";
            this.radioButtonHtml.UseVisualStyleBackColor = true;
            this.radioButtonHtml.CheckedChanged += new System.EventHandler(this.radioButtonHtml_CheckedChanged);
            // 
            // radioButtonText
            // 
            this.radioButtonText.AutoSize = true;
            this.radioButtonText.Location = new System.Drawing.Point(6, 19);
            this.radioButtonText.Name = "radioButtonText";
            this.radioButtonText.Size = new System.Drawing.Size(100, 17);
            this.radioButtonText.TabIndex = 0;
            this.radioButtonText.TabStop = true;
            this.radioButtonText.Text = "radioButtonText";
            this.radioButtonText.UseVisualStyleBackColor = true;
            this.radioButtonText.CheckedChanged += new System.EventHandler(this.radioButtonText_CheckedChanged);
            // 
            // FoSeFileOutput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxFileOutput);
            this.Name = "FoSeFileOutput";
            this.Size = new System.Drawing.Size(186, 82);
            this.groupBoxFileOutput.ResumeLayout(false);
            this.groupBoxFileOutput.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
