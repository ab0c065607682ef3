namespace velrevan
{
	partial class FoSeTextFontMode
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBoxTextFontMode = new System.Windows.Forms.GroupBox();
			this.radioButtonTFMUpper = new System.Windows.Forms.RadioButton();
			this.radioButtonTFMLower = new System.Windows.Forms.RadioButton();
			this.radioButtonTFMNormal = new System.Windows.Forms.RadioButton();
			this.groupBoxTextFontMode.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxTextFontMode
			// 
			this.groupBoxTextFontMode.Controls.Add(this.radioButtonTFMUpper);
			this.groupBoxTextFontMode.Controls.Add(this.radioButtonTFMLower);
			this.groupBoxTextFontMode.Controls.Add(this.radioButtonTFMNormal);
			this.groupBoxTextFontMode.Location = new System.Drawing.Point(0, 0);
			this.groupBoxTextFontMode.Name = "groupBoxTextFontMode";
			this.groupBoxTextFontMode.Size = new System.Drawing.Size(140, 82);
			this.groupBoxTextFontMode.TabIndex = 0;
			this.groupBoxTextFontMode.TabStop = false;
			this.groupBoxTextFontMode.Text = "groupBoxTextFontMode";
			// 
			// radioButtonTFMUpper
			// 
			this.radioButtonTFMUpper.AutoSize = true;
			this.radioButtonTFMUpper.Location = new System.Drawing.Point(6, 55);
			this.radioButtonTFMUpper.Name = "radioButtonTFMUpper";
			this.radioButtonTFMUpper.Size = new System.Drawing.Size(130, 17);
			this.radioButtonTFMUpper.TabIndex = 2;
			this.radioButtonTFMUpper.TabStop = true;
			this.radioButtonTFMUpper.Text = "radioButtonTFMUpper";
			this.radioButtonTFMUpper.UseVisualStyleBackColor = true;
			this.radioButtonTFMUpper.CheckedChanged += new System.EventHandler(this.radioButtonTFMUpper_CheckedChanged);
			// 
			// radioButtonTFMLower
			// 
			this.radioButtonTFMLower.AutoSize = true;
			this.radioButtonTFMLower.Location = new System.Drawing.Point(6, 37);
			this.radioButtonTFMLower.Name = "radioButtonTFMLower";
			this.radioButtonTFMLower.Size = new System.Drawing.Size(130, 17);
			this.radioButtonTFMLower.TabIndex = 1;
			this.radioButtonTFMLower.TabStop = true;
			this.radioButtonTFMLower.Text = "radioButtonTFMLower";
			this.radioButtonTFMLower.UseVisualStyleBackColor = true;
			this.radioButtonTFMLower.CheckedChanged += new System.EventHandler(this.radioButtonTFMLower_CheckedChanged);
			// 
			// radioButtonTFMNormal
			// 
			this.radioButtonTFMNormal.AutoSize = true;
			this.radioButtonTFMNormal.Location = new System.Drawing.Point(6, 19);
			this.radioButtonTFMNormal.Name = "radioButtonTFMNormal";
			this.radioButtonTFMNormal.Size = new System.Drawing.Size(134, 17);
			this.radioButtonTFMNormal.TabIndex = 0;
			this.radioButtonTFMNormal.TabStop = true;
			this.radioButtonTFMNormal.Text = "radioButtonTFMNormal";
			this.radioButtonTFMNormal.UseVisualStyleBackColor = true;
			this.radioButtonTFMNormal.CheckedChanged += new System.EventHandler(this.radioButtonTFMNormal_CheckedChanged);
			// 
			// FoSeTextFontMode
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxTextFontMode);
			this.Name = "FoSeTextFontMode";
			this.Size = new System.Drawing.Size(140, 82);
			this.groupBoxTextFontMode.ResumeLayout(false);
			this.groupBoxTextFontMode.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.GroupBox groupBoxTextFontMode;
		private System.Windows.Forms.RadioButton radioButtonTFMUpper;
		private System.Windows.Forms.RadioButton radioButtonTFMLower;
		private System.Windows.Forms.RadioButton radioButtonTFMNormal;
	}
}
