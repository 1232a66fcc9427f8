namespace ObriTra
{
    partial class ChildFormDataTable
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelDataTable;
        private System.Windows.Forms.DataGridView dataGridViewDataTable;
        private System.Windows.Forms.Button buttonDataTableCopy;
        private System.Windows.Forms.Button buttonDataTableExportCSV;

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
            this.labelDataTable = new System.Windows.Forms.Label();
            this.dataGridViewDataTable = new System.Windows.Forms.DataGridView();
            this.buttonDataTableCopy = new System.Windows.Forms.Button();
            this.buttonDataTableExportCSV = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDataTable)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDataTable
            // 
            this.labelDataTable.AutoSize = true;
            this.labelDataTable.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelDataTable.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelDataTable.Location = new System.Drawing.Point(10, 452);
            this.labelDataTable.Name = "labelDataTable";
            this.labelDataTable.Size = new System.Drawing.Size(74, 17);
            this.labelDataTable.TabIndex = 3;
            this.labelDataTable.Text = "unassigned";
            // 
            // dataGridViewDataTable
            // 
            this.dataGridViewDataTable.AllowUserToAddRows = false;
            this.dataGridViewDataTable.AllowUserToDeleteRows = false;
            this.dataGridViewDataTable.BackgroundColor = System.Drawing.Color.FromArgb(30, 28, 30);
            this.dataGridViewDataTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewDataTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDataTable.Location = new System.Drawing.Point(10, 10);
            this.dataGridViewDataTable.Name = "dataGridViewDataTable";
            this.dataGridViewDataTable.ReadOnly = true;
            this.dataGridViewDataTable.RowHeadersVisible = false;
            this.dataGridViewDataTable.Size = new System.Drawing.Size(820, 400);
            this.dataGridViewDataTable.TabIndex = 0;
            this.dataGridViewDataTable.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewDataTable_CellClick);
            // 
            // buttonDataTableCopy
            // 
            this.buttonDataTableCopy.Location = new System.Drawing.Point(580, 447);
            this.buttonDataTableCopy.Name = "buttonDataTableCopy";
            this.buttonDataTableCopy.Size = new System.Drawing.Size(120, 25);
            this.buttonDataTableCopy.TabIndex = 1;
            this.buttonDataTableCopy.Text = "Copy to clipboard";
            this.buttonDataTableCopy.UseVisualStyleBackColor = true;
            this.buttonDataTableCopy.Click += new System.EventHandler(this.ButtonDataTableCopy_Click);
            // 
            // buttonDataTableExportCSV
            // 
            this.buttonDataTableExportCSV.Location = new System.Drawing.Point(710, 447);
            this.buttonDataTableExportCSV.Name = "buttonDataTableExportCSV";
            this.buttonDataTableExportCSV.Size = new System.Drawing.Size(120, 25);
            this.buttonDataTableExportCSV.TabIndex = 2;
            this.buttonDataTableExportCSV.Text = "Export as CSV";
            this.buttonDataTableExportCSV.UseVisualStyleBackColor = true;
            this.buttonDataTableExportCSV.Click += new System.EventHandler(this.ButtonDataTableExportCSV_Click);
            // 
            // ChildFormDataTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(30, 28, 30);
            this.ClientSize = new System.Drawing.Size(840, 480);
            this.Controls.Add(this.labelDataTable);
            this.Controls.Add(this.dataGridViewDataTable);
            this.Controls.Add(this.buttonDataTableCopy);
            this.Controls.Add(this.buttonDataTableExportCSV);
            this.Name = "ChildFormDataTable";
            this.Text = "ChildFormDataTable";
            this.Load += new System.EventHandler(this.ChildFormDataTable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDataTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
