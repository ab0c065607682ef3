/*
 * Shows a drop-down of the language files found in the Language folder next to the executable, and
 * keeps the chosen list position as a string. On construction it fills the list and preselects the
 * position read from shftinda.InDaCiteste.sh_LanguageInit, with ConfigChange suppressed; after
 * that, each new selection raises ConfigChange. DoApply writes that position to
 * shftinda.InDaScrie, calls sh_MemoDate and reloads the caption from shftprst.CreeareStringuri.
 */
using System;
using System.Windows.Forms;

namespace velrevan
{
    public class FoSeLanguage : UserControl
    {
        static string sh_groupBox1Text = "";
        private bool m_ConfigChangeEvent = true;
        /// <summary>
        /// Stays "0" if no selection is ever made. The initial preselection also runs the
        /// SelectedIndexChanged handler, so this normally already holds the stored position.
        /// </summary>
        private string m_ScrieLanguage = "0";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxLanguage;

        public FoSeLanguage()
        {
            InitializeComponent();
            DoSetInitialValues();
        }
        public void DoApply()
        {
            shftinda.InDaScrie.sh_LanguageInit = m_ScrieLanguage;
            shftinda.InDaScrie.sh_MemoDate();
            IncarcaTexteDinLanguage();
        }
        public string ControlName
        {
            get
            {
                return "Config Language";
            }
        }
        public event EventHandler ConfigChange;
        public System.Windows.Forms.Control ConfigControl
        {
            get { return this; }
        }
        protected virtual void DoConfigChange(EventArgs e)
        {
            if (m_ConfigChangeEvent && (ConfigChange != null))
            {
                ConfigChange(this, e);
            }
        }
        private void DoSetInitialValues()
        {
            IncarcaTexteDinLanguage();

            // If this folder does not exist, GetFileSystemInfos throws and construction fails.
            System.IO.DirectoryInfo DirLimbiDisponibile = new System.IO.DirectoryInfo(Application.StartupPath + "\\Language\\");
            System.IO.FileSystemInfo[] fs = DirLimbiDisponibile.GetFileSystemInfos();
            DirLimbiDisponibile.ToString();

            bool PrimaData = false;
            foreach (System.IO.FileSystemInfo fsi in fs)
            {
                // The extension test ignores case. The entry shown is the file name without its
                // extension, so "xx.shl" and "xx.SHL" list as "xx".
                if (fsi.Extension.ToString().ToLower() == ".shl")
                {
                    PrimaData = true;
                    comboBoxLanguage.Items.Add(System.IO.Path.GetFileNameWithoutExtension(fsi.Name.ToString().Trim()));
                }
            }

            // Blocks ConfigChange while preselecting; the finally turns it back on even if the
            // stored value is not numeric and Convert throws.
            m_ConfigChangeEvent = false;
            try
            {
                // The stored value is a list position: with three files listed, "2" selects the
                // third, while "3" fails the count test and leaves nothing selected.
                if (PrimaData)
                    if (comboBoxLanguage.Items.Count > System.Convert.ToInt32((shftinda.InDaCiteste.sh_LanguageInit())))
                        comboBoxLanguage.SelectedIndex = System.Convert.ToInt32((shftinda.InDaCiteste.sh_LanguageInit()));
            }
            finally
            {
                m_ConfigChangeEvent = true;
            }
        }
        private void IncarcaTexteDinLanguage()
        {
            //Setari vizuale
            sh_groupBox1Text = shftprst.CreeareStringuri.sh_velrevan_FoSeLanguage_groupBox1Text();

            groupBox1.Text = sh_groupBox1Text;
        }
        private void comboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_ScrieLanguage = (comboBoxLanguage.SelectedIndex).ToString().Trim();
            DoConfigChange(e);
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
        /// The DropDownList style lets the user pick only the listed files and never type a name.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxLanguage);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(333, 44);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguage.FormattingEnabled = true;
            this.comboBoxLanguage.Location = new System.Drawing.Point(9, 16);
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.Size = new System.Drawing.Size(318, 21);
            this.comboBoxLanguage.TabIndex = 0;
            this.comboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
            // 
            // FoSeLanguage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "FoSeLanguage";
            this.Size = new System.Drawing.Size(333, 44);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
