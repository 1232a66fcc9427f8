namespace ObriTra
{
    partial class DialogBoxXrayAbsorptionEdgeEnergies_ForChart
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridViewXrayEdges;
        private System.Windows.Forms.Button buttonXrayEdgesClose;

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
            this.dataGridViewXrayEdges = new System.Windows.Forms.DataGridView();
            this.buttonXrayEdgesClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXrayEdges)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewXrayEdges
            // 
            this.dataGridViewXrayEdges.AllowUserToAddRows = false;
            this.dataGridViewXrayEdges.AllowUserToDeleteRows = false;
            this.dataGridViewXrayEdges.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewXrayEdges.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewXrayEdges.Name = "dataGridViewXrayEdges";
            this.dataGridViewXrayEdges.ReadOnly = true;
            this.dataGridViewXrayEdges.RowHeadersVisible = false;
            this.dataGridViewXrayEdges.Size = new System.Drawing.Size(600, 400);
            this.dataGridViewXrayEdges.TabIndex = 0;
            // 
            // buttonXrayEdgesClose
            // 
            this.buttonXrayEdgesClose.Location = new System.Drawing.Point(537, 420);
            this.buttonXrayEdgesClose.Name = "buttonXrayEdgesClose";
            this.buttonXrayEdgesClose.Size = new System.Drawing.Size(75, 25);
            this.buttonXrayEdgesClose.TabIndex = 1;
            this.buttonXrayEdgesClose.Text = "Close";
            this.buttonXrayEdgesClose.UseVisualStyleBackColor = true;
            this.buttonXrayEdgesClose.Click += new System.EventHandler(this.ButtonXrayEdgesClose_Click);
            // 
            // DialogBoxXrayAbsorptionEdgeEnergies_ForChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(30, 28, 30);
            this.ClientSize = new System.Drawing.Size(624, 455);
            this.Controls.Add(this.dataGridViewXrayEdges);
            this.Controls.Add(this.buttonXrayEdgesClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "DialogBoxXrayAbsorptionEdgeEnergies_ForChart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "X-ray absorption edges";
            this.Load += new System.EventHandler(this.DialogBoxXrayAbsorptionEdgeEnergies_ForChart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewXrayEdges)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
