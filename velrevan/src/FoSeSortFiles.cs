/*
 * Lets the user pick one of four sort orders with radio buttons in one group box, coded "0" for
 * radioButtonSFName, "1" for radioButtonSFExtension, "2" for radioButtonSFSize and "3" for
 * radioButtonSFDate. On construction it loads the captions from shftprst.CreeareStringuri and
 * checks the button for the code read from shftinda.InDaCiteste.sh_SortFilesInit, with
 * ConfigChange suppressed. Each later check stores its code in m_Scrie and raises ConfigChange.
 * DoApply rechecks the button for m_Scrie, writes the code to shftinda.InDaScrie.sh_SortFilesInit,
 * calls sh_MemoDate and reloads the captions.
 */
using System;
using System.Windows.Forms;

namespace velrevan
{
    public class FoSeSortFiles : UserControl
    {
        /// <summary>
        /// These are static, so every instance shares the captions last loaded by
        /// IncarcaTexteDinLanguage.
        /// </summary>
        static string sh_groupBoxSortFilesText = "";
        static string sh_radioButtonSFNameText = "";
        static string sh_radioButtonSFExtensionText = "";
        static string sh_radioButtonSFSizeText = "";
        static string sh_radioButtonSFDateText = "";

        /// <summary>
        /// While this is false, DoConfigChange raises nothing; only DoSetInitialValues turns it
        /// off.
        /// </summary>
        private bool m_ConfigChangeEvent = true;
        /// <summary>
        /// Empty until a button becomes checked. The initial check in DoSetInitialValues runs the
        /// matching handler and sets this to the stored code.
        /// </summary>
        private string m_Scrie = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxSortFiles;
        private System.Windows.Forms.RadioButton radioButtonSFDate;
        private System.Windows.Forms.RadioButton radioButtonSFSize;
        private System.Windows.Forms.RadioButton radioButtonSFExtension;
        private System.Windows.Forms.RadioButton radioButtonSFName;

        public FoSeSortFiles()
        {
            InitializeComponent();
            DoSetInitialValues();
        }
        /// <summary>
        /// Only the codes "0" to "3" change anything here. If m_Scrie is still empty, for example
        /// because the stored code matched no button, no value is written, yet sh_MemoDate and the
        /// caption reload still run.
        /// </summary>
        public void DoApply()
        {
            // Normally the button for m_Scrie is already checked, so these assignments raise no
            // CheckedChanged. If one does change, its handler runs with events enabled and raises
            // ConfigChange.
            if (m_Scrie == "0")
            {
                this.radioButtonSFName.Checked = true;
                this.radioButtonSFExtension.Checked = false;
                this.radioButtonSFSize.Checked = false;
                this.radioButtonSFDate.Checked = false;
                shftinda.InDaScrie.sh_SortFilesInit = "0";
            }
            if (m_Scrie == "1")
            {
                this.radioButtonSFName.Checked = false;
                this.radioButtonSFExtension.Checked = true;
                this.radioButtonSFSize.Checked = false;
                this.radioButtonSFDate.Checked = false;
                shftinda.InDaScrie.sh_SortFilesInit = "1";
            }
            if (m_Scrie == "2")
            {
                this.radioButtonSFName.Checked = false;
                this.radioButtonSFExtension.Checked = false;
                this.radioButtonSFSize.Checked = true;
                this.radioButtonSFDate.Checked = false;
                shftinda.InDaScrie.sh_SortFilesInit = "2";
            }
            if (m_Scrie == "3")
            {
                this.radioButtonSFName.Checked = false;
                this.radioButtonSFExtension.Checked = false;
                this.radioButtonSFSize.Checked = false;
                this.radioButtonSFDate.Checked = true;
                shftinda.InDaScrie.sh_SortFilesInit = "3";
            }
            shftinda.InDaScrie.sh_MemoDate();
            IncarcaTexteDinLanguage();
        }
        public string ControlName
        {
            get
            {
                return "Config Sort Files";
            }
        }
        public event EventHandler ConfigChange;
        public System.Windows.Forms.Control ConfigControl
        {
            get { return this; }
        }
        /// <summary>
        /// Raises ConfigChange only when there is a subscriber and events are not suppressed.
        /// </summary>
        protected virtual void DoConfigChange(EventArgs e)
        {
            if (m_ConfigChangeEvent && (ConfigChange != null))
            {
                ConfigChange(this, e);
            }
        }
        /// <summary>
        /// Public, so it can be called again to reload the captions and re-read the stored code. A
        /// stored value outside "0" to "3" leaves every button as it was.
        /// </summary>
        public void DoSetInitialValues()
        {
            IncarcaTexteDinLanguage();
            // Suppresses ConfigChange while the stored code is shown; the finally turns it back on
            // even if a read throws.
            m_ConfigChangeEvent = false;
            try
            {
                if (shftinda.InDaCiteste.sh_SortFilesInit() == "0")
                {
                    this.radioButtonSFName.Checked = true;
                    this.radioButtonSFExtension.Checked = false;
                    this.radioButtonSFSize.Checked = false;
                    this.radioButtonSFDate.Checked = false;
                }
                if (shftinda.InDaCiteste.sh_SortFilesInit() == "1")
                {
                    this.radioButtonSFName.Checked = false;
                    this.radioButtonSFExtension.Checked = true;
                    this.radioButtonSFSize.Checked = false;
                    this.radioButtonSFDate.Checked = false;
                }
                if (shftinda.InDaCiteste.sh_SortFilesInit() == "2")
                {
                    this.radioButtonSFName.Checked = false;
                    this.radioButtonSFExtension.Checked = false;
                    this.radioButtonSFSize.Checked = true;
                    this.radioButtonSFDate.Checked = false;
                }
                if (shftinda.InDaCiteste.sh_SortFilesInit() == "3")
                {
                    this.radioButtonSFName.Checked = false;
                    this.radioButtonSFExtension.Checked = false;
                    this.radioButtonSFSize.Checked = false;
                    this.radioButtonSFDate.Checked = true;
                }
            }
            finally
            {
                m_ConfigChangeEvent = true;
            }
        }
        /// <summary>
        /// Called from both DoSetInitialValues and DoApply, so the captions follow whatever texts
        /// shftprst.CreeareStringuri returns at that moment.
        /// </summary>
        private void IncarcaTexteDinLanguage()
        {
            //Setari vizuale
            sh_groupBoxSortFilesText = shftprst.CreeareStringuri.sh_velrevan_FoSeSortFiles_groupBoxSortFilesText();
            sh_radioButtonSFNameText = shftprst.CreeareStringuri.sh_velrevan_FoSeSortFiles_radioButtonSFNameText();
            sh_radioButtonSFExtensionText = shftprst.CreeareStringuri.sh_velrevan_FoSeSortFiles_radioButtonSFExtensionText();
            sh_radioButtonSFSizeText = shftprst.CreeareStringuri.sh_velrevan_FoSeSortFiles_radioButtonSFSizeText();
            sh_radioButtonSFDateText = shftprst.CreeareStringuri.sh_velrevan_FoSeSortFiles_radioButtonSFDateText();

            this.groupBoxSortFiles.Text = sh_groupBoxSortFilesText;
            this.radioButtonSFName.Text = sh_radioButtonSFNameText;
            this.radioButtonSFExtension.Text = sh_radioButtonSFExtensionText;
            this.radioButtonSFSize.Text = sh_radioButtonSFSizeText;
            this.radioButtonSFDate.Text = sh_radioButtonSFDateText;
        }
        /// <summary>
        /// The Checked guard matters. Clearing the other buttons raises their CheckedChanged with
        /// Checked false, which their handlers ignore, so each user pick sets m_Scrie and raises
        /// ConfigChange once. For example, picking Name after Size clears Size, whose handler then
        /// sees Checked false and does nothing, so only this handler stores "0".
        /// </summary>
        private void radioButtonSFName_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonSFName.Checked)
            {
                this.radioButtonSFExtension.Checked = false;
                this.radioButtonSFSize.Checked = false;
                this.radioButtonSFDate.Checked = false;
                m_Scrie = "0";
                DoConfigChange(e);
            }
        }
        private void radioButtonSFExtension_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonSFExtension.Checked)
            {
                this.radioButtonSFName.Checked = false;
                this.radioButtonSFSize.Checked = false;
                this.radioButtonSFDate.Checked = false;
                m_Scrie = "1";
                DoConfigChange(e);
            }
        }
        private void radioButtonSFSize_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonSFSize.Checked)
            {
                this.radioButtonSFName.Checked = false;
                this.radioButtonSFExtension.Checked = false;
                this.radioButtonSFDate.Checked = false;
                m_Scrie = "2";
                DoConfigChange(e);
            }
        }
        private void radioButtonSFDate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButtonSFDate.Checked)
            {
                this.radioButtonSFName.Checked = false;
                this.radioButtonSFExtension.Checked = false;
                this.radioButtonSFSize.Checked = false;
                m_Scrie = "3";
                DoConfigChange(e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All four buttons sit in groupBoxSortFiles, so WinForms also treats them as one group
        /// where checking one unchecks the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxSortFiles = new System.Windows.Forms.GroupBox();
            this.radioButtonSFDate = new System.Windows.Forms.RadioButton();
            this.radioButtonSFSize = new System.Windows.Forms.RadioButton();
            this.radioButtonSFExtension = new System.Windows.Forms.RadioButton();
            this.radioButtonSFName = new System.Windows.Forms.RadioButton();
            this.groupBoxSortFiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSortFiles
            // 
            this.groupBoxSortFiles.Controls.Add(this.radioButtonSFDate);
            this.groupBoxSortFiles.Controls.Add(this.radioButtonSFSize);
            this.groupBoxSortFiles.Controls.Add(this.radioButtonSFExtension);
            this.groupBoxSortFiles.Controls.Add(this.radioButtonSFName);
            this.groupBoxSortFiles.Location = new System.Drawing.Point(0, 0);
            this.groupBoxSortFiles.Name = "groupBoxSortFiles";
            this.groupBoxSortFiles.Size = new System.Drawing.Size(140, 99);
            this.groupBoxSortFiles.TabIndex = 0;
            this.groupBoxSortFiles.TabStop = false;
            this.groupBoxSortFiles.Text = "groupBoxSortFiles";
            // 
            // radioButtonSFDate
            // 
            this.radioButtonSFDate.AutoSize = true;
            this.radioButtonSFDate.Location = new System.Drawing.Point(6, 73);
            this.radioButtonSFDate.Name = "radioButtonSFDate";
            this.radioButtonSFDate.Size = new System.Drawing.Size(115, 17);
            this.radioButtonSFDate.TabIndex = 3;
            this.radioButtonSFDate.TabStop = true;
            this.radioButtonSFDate.Text = "radioButtonSFDate";
            this.radioButtonSFDate.UseVisualStyleBackColor = true;
            this.radioButtonSFDate.CheckedChanged += new System.EventHandler(this.radioButtonSFDate_CheckedChanged);
            // 
            // radioButtonSFSize
            // 
            this.radioButtonSFSize.AutoSize = true;
            this.radioButtonSFSize.Location = new System.Drawing.Point(6, 55);
            this.radioButtonSFSize.Name = "radioButtonSFSize";
            this.radioButtonSFSize.Size = new System.Drawing.Size(112, 17);
            this.radioButtonSFSize.TabIndex = 2;
            this.radioButtonSFSize.TabStop = true;
            this.radioButtonSFSize.Text = "radioButtonSFSize";
            this.radioButtonSFSize.UseVisualStyleBackColor = true;
            this.radioButtonSFSize.CheckedChanged += new System.EventHandler(this.radioButtonSFSize_CheckedChanged);
            // 
            // radioButtonSFExtension
            // 
            this.radioButtonSFExtension.AutoSize = true;
            this.radioButtonSFExtension.Location = new System.Drawing.Point(6, 37);
            this.radioButtonSFExtension.Name = "radioButtonSFExtension";
            this.radioButtonSFExtension.Size = new System.Drawing.Size(138, 17);
            this.radioButtonSFExtension.TabIndex = 1;
            this.radioButtonSFExtension.TabStop = true;
            this.radioButtonSFExtension.Text = "radioButtonSFExtension";
            this.radioButtonSFExtension.UseVisualStyleBackColor = true;
            this.radioButtonSFExtension.CheckedChanged += new System.EventHandler(this.radioButtonSFExtension_CheckedChanged);
            // 
            // radioButtonSFName
            // 
            this.radioButtonSFName.AutoSize = true;
            this.radioButtonSFName.Location = new System.Drawing.Point(6, 19);
            this.radioButtonSFName.Name = "radioButtonSFName";
            this.radioButtonSFName.Size = new System.Drawing.Size(120, 17);
            this.radioButtonSFName.TabIndex = 0;
            this.radioButtonSFName.TabStop = true;
            this.radioButtonSFName.Text = "radioButtonSFName";
            this.radioButtonSFName.UseVisualStyleBackColor = true;
            this.radioButtonSFName.CheckedChanged += new System.EventHandler(this.radioButtonSFName_CheckedChanged);
            // 
            // FoSeSortFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxSortFiles);
            this.Name = "FoSeSortFiles";
            this.Size = new System.Drawing.Size(140, 99);
            this.groupBoxSortFiles.ResumeLayout(false);
            this.groupBoxSortFiles.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
