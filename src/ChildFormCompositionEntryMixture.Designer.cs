namespace ObriTra
{
    partial class ChildFormCompositionEntryMixture
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelMixture;
        private System.Windows.Forms.TextBox textBoxMixtureLines;
        private System.Windows.Forms.Label labelMixtureDensity;
        private System.Windows.Forms.TextBox textBoxMixtureDensity;
        private System.Windows.Forms.Button buttonMixtureEntry;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelMixture = new System.Windows.Forms.Label();
            this.textBoxMixtureLines = new System.Windows.Forms.TextBox();
            this.labelMixtureDensity = new System.Windows.Forms.Label();
            this.textBoxMixtureDensity = new System.Windows.Forms.TextBox();
            this.buttonMixtureEntry = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelMixture
            // 
            this.labelMixture.AutoSize = true;
            this.labelMixture.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelMixture.Location = new System.Drawing.Point(30, 30);
            this.labelMixture.Name = "labelMixture";
            this.labelMixture.Text = "One line a part: formula weight (e.g. H2O 0.9)";
            // 
            // textBoxMixtureLines
            // 
            this.textBoxMixtureLines.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.textBoxMixtureLines.Location = new System.Drawing.Point(30, 55);
            this.textBoxMixtureLines.Multiline = true;
            this.textBoxMixtureLines.Name = "textBoxMixtureLines";
            this.textBoxMixtureLines.Size = new System.Drawing.Size(360, 200);
            this.textBoxMixtureLines.TabIndex = 0;
            // 
            // labelMixtureDensity
            // 
            this.labelMixtureDensity.AutoSize = true;
            this.labelMixtureDensity.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelMixtureDensity.Location = new System.Drawing.Point(30, 270);
            this.labelMixtureDensity.Name = "labelMixtureDensity";
            this.labelMixtureDensity.Text = "Density (g / cm³), may be left empty";
            // 
            // textBoxMixtureDensity
            // 
            this.textBoxMixtureDensity.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.textBoxMixtureDensity.Location = new System.Drawing.Point(30, 295);
            this.textBoxMixtureDensity.Name = "textBoxMixtureDensity";
            this.textBoxMixtureDensity.Size = new System.Drawing.Size(160, 24);
            this.textBoxMixtureDensity.TabIndex = 1;
            // 
            // buttonMixtureEntry
            // 
            this.buttonMixtureEntry.Location = new System.Drawing.Point(290, 295);
            this.buttonMixtureEntry.Name = "buttonMixtureEntry";
            this.buttonMixtureEntry.Size = new System.Drawing.Size(100, 26);
            this.buttonMixtureEntry.TabIndex = 2;
            this.buttonMixtureEntry.Text = "Enter";
            this.buttonMixtureEntry.UseVisualStyleBackColor = true;
            this.buttonMixtureEntry.Click += new System.EventHandler(this.ButtonMixtureEntry_Click);
            // 
            // ChildFormCompositionEntryMixture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(30, 28, 30);
            this.ClientSize = new System.Drawing.Size(840, 480);
            this.Controls.Add(this.labelMixture);
            this.Controls.Add(this.textBoxMixtureLines);
            this.Controls.Add(this.labelMixtureDensity);
            this.Controls.Add(this.textBoxMixtureDensity);
            this.Controls.Add(this.buttonMixtureEntry);
            this.Name = "ChildFormCompositionEntryMixture";
            this.Text = "ChildFormCompositionEntryMixture";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
