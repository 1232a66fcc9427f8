namespace ObriTra
{
    partial class DialogBoxEnergy
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton radioButtonEnergyDefault;
        private System.Windows.Forms.RadioButton radioButtonEnergyUserDefined;
        private System.Windows.Forms.DataGridView dataGridViewEnergyDefault;
        private System.Windows.Forms.TextBox textBoxEnergyUserDefined;
        private System.Windows.Forms.Button buttonEnergyOK;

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
            this.radioButtonEnergyDefault = new System.Windows.Forms.RadioButton();
            this.radioButtonEnergyUserDefined = new System.Windows.Forms.RadioButton();
            this.dataGridViewEnergyDefault = new System.Windows.Forms.DataGridView();
            this.textBoxEnergyUserDefined = new System.Windows.Forms.TextBox();
            this.buttonEnergyOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEnergyDefault)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButtonEnergyDefault
            // 
            this.radioButtonEnergyDefault.AutoSize = true;
            this.radioButtonEnergyDefault.Checked = true;
            this.radioButtonEnergyDefault.ForeColor = System.Drawing.Color.Gainsboro;
            this.radioButtonEnergyDefault.Location = new System.Drawing.Point(12, 12);
            this.radioButtonEnergyDefault.Name = "radioButtonEnergyDefault";
            this.radioButtonEnergyDefault.Size = new System.Drawing.Size(150, 17);
            this.radioButtonEnergyDefault.TabIndex = 0;
            this.radioButtonEnergyDefault.TabStop = true;
            this.radioButtonEnergyDefault.Text = "Default energies";
            this.radioButtonEnergyDefault.CheckedChanged += new System.EventHandler(this.RadioButtonEnergyDefault_CheckedChanged);
            // 
            // radioButtonEnergyUserDefined
            // 
            this.radioButtonEnergyUserDefined.AutoSize = true;
            this.radioButtonEnergyUserDefined.ForeColor = System.Drawing.Color.Gainsboro;
            this.radioButtonEnergyUserDefined.Location = new System.Drawing.Point(250, 12);
            this.radioButtonEnergyUserDefined.Name = "radioButtonEnergyUserDefined";
            this.radioButtonEnergyUserDefined.Size = new System.Drawing.Size(200, 17);
            this.radioButtonEnergyUserDefined.TabIndex = 1;
            this.radioButtonEnergyUserDefined.Text = "User-defined energies (keV, one a line)";
            // 
            // dataGridViewEnergyDefault
            // 
            this.dataGridViewEnergyDefault.AllowUserToAddRows = false;
            this.dataGridViewEnergyDefault.AllowUserToDeleteRows = false;
            this.dataGridViewEnergyDefault.Location = new System.Drawing.Point(12, 38);
            this.dataGridViewEnergyDefault.Name = "dataGridViewEnergyDefault";
            this.dataGridViewEnergyDefault.ReadOnly = true;
            this.dataGridViewEnergyDefault.RowHeadersVisible = false;
            this.dataGridViewEnergyDefault.Size = new System.Drawing.Size(225, 300);
            this.dataGridViewEnergyDefault.TabIndex = 2;
            // 
            // textBoxEnergyUserDefined
            // 
            this.textBoxEnergyUserDefined.Enabled = false;
            this.textBoxEnergyUserDefined.Location = new System.Drawing.Point(250, 38);
            this.textBoxEnergyUserDefined.Multiline = true;
            this.textBoxEnergyUserDefined.Name = "textBoxEnergyUserDefined";
            this.textBoxEnergyUserDefined.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxEnergyUserDefined.Size = new System.Drawing.Size(225, 300);
            this.textBoxEnergyUserDefined.TabIndex = 3;
            // 
            // buttonEnergyOK
            // 
            this.buttonEnergyOK.Location = new System.Drawing.Point(400, 348);
            this.buttonEnergyOK.Name = "buttonEnergyOK";
            this.buttonEnergyOK.Size = new System.Drawing.Size(75, 25);
            this.buttonEnergyOK.TabIndex = 4;
            this.buttonEnergyOK.Text = "OK";
            this.buttonEnergyOK.UseVisualStyleBackColor = true;
            this.buttonEnergyOK.Click += new System.EventHandler(this.ButtonEnergyOK_Click);
            // 
            // DialogBoxEnergy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(30, 28, 30);
            this.ClientSize = new System.Drawing.Size(487, 385);
            this.Controls.Add(this.radioButtonEnergyDefault);
            this.Controls.Add(this.radioButtonEnergyUserDefined);
            this.Controls.Add(this.dataGridViewEnergyDefault);
            this.Controls.Add(this.textBoxEnergyUserDefined);
            this.Controls.Add(this.buttonEnergyOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DialogBoxEnergy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Energies";
            this.Load += new System.EventHandler(this.DialogBoxEnergy_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEnergyDefault)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
