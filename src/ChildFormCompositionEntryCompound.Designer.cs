namespace ObriTra
{
    partial class ChildFormCompositionEntryCompound
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelCompound;
        private System.Windows.Forms.TextBox textBoxCompoundFormula;
        private System.Windows.Forms.Label labelCompoundDensity;
        private System.Windows.Forms.TextBox textBoxCompoundDensity;
        private System.Windows.Forms.Button buttonCompoundEntry;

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
            this.labelCompound = new System.Windows.Forms.Label();
            this.textBoxCompoundFormula = new System.Windows.Forms.TextBox();
            this.labelCompoundDensity = new System.Windows.Forms.Label();
            this.textBoxCompoundDensity = new System.Windows.Forms.TextBox();
            this.buttonCompoundEntry = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelCompound
            // 
            this.labelCompound.AutoSize = true;
            this.labelCompound.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelCompound.Location = new System.Drawing.Point(30, 30);
            this.labelCompound.Name = "labelCompound";
            this.labelCompound.Text = "Chemical formula (e.g. H2O)";
            // 
            // textBoxCompoundFormula
            // 
            this.textBoxCompoundFormula.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.textBoxCompoundFormula.Location = new System.Drawing.Point(30, 55);
            this.textBoxCompoundFormula.Multiline = false;
            this.textBoxCompoundFormula.Name = "textBoxCompoundFormula";
            this.textBoxCompoundFormula.Size = new System.Drawing.Size(360, 24);
            this.textBoxCompoundFormula.TabIndex = 0;
            // 
            // labelCompoundDensity
            // 
            this.labelCompoundDensity.AutoSize = true;
            this.labelCompoundDensity.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelCompoundDensity.Location = new System.Drawing.Point(30, 94);
            this.labelCompoundDensity.Name = "labelCompoundDensity";
            this.labelCompoundDensity.Text = "Density (g / cm³), may be left empty";
            // 
            // textBoxCompoundDensity
            // 
            this.textBoxCompoundDensity.Font = new System.Drawing.Font("Century Gothic", 11F);
            this.textBoxCompoundDensity.Location = new System.Drawing.Point(30, 119);
            this.textBoxCompoundDensity.Name = "textBoxCompoundDensity";
            this.textBoxCompoundDensity.Size = new System.Drawing.Size(160, 24);
            this.textBoxCompoundDensity.TabIndex = 1;
            // 
            // buttonCompoundEntry
            // 
            this.buttonCompoundEntry.Location = new System.Drawing.Point(290, 119);
            this.buttonCompoundEntry.Name = "buttonCompoundEntry";
            this.buttonCompoundEntry.Size = new System.Drawing.Size(100, 26);
            this.buttonCompoundEntry.TabIndex = 2;
            this.buttonCompoundEntry.Text = "Enter";
            this.buttonCompoundEntry.UseVisualStyleBackColor = true;
            this.buttonCompoundEntry.Click += new System.EventHandler(this.ButtonCompoundEntry_Click);
            // 
            // ChildFormCompositionEntryCompound
            // 
            this.AcceptButton = this.buttonCompoundEntry;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(30, 28, 30);
            this.ClientSize = new System.Drawing.Size(840, 480);
            this.Controls.Add(this.labelCompound);
            this.Controls.Add(this.textBoxCompoundFormula);
            this.Controls.Add(this.labelCompoundDensity);
            this.Controls.Add(this.textBoxCompoundDensity);
            this.Controls.Add(this.buttonCompoundEntry);
            this.Name = "ChildFormCompositionEntryCompound";
            this.Text = "ChildFormCompositionEntryCompound";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
