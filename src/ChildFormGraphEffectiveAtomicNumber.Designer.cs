namespace ObriTra
{
    partial class ChildFormGraphEffectiveAtomicNumber
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelGraphEffectiveAtomicNumber;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartEffectiveAtomicNumber;
        private System.Windows.Forms.Button buttonGraphEffectiveAtomicNumberExportChart;
        private System.Windows.Forms.Label lab_Y_Axis_Bottom;
        private System.Windows.Forms.Label lab_X_Axis_Right;
        private System.Windows.Forms.Label lab_AxisLabel;
        private System.Windows.Forms.Label lab_Y_Axis_Top;
        private System.Windows.Forms.Label lab_X_Axis_Left;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.labelGraphEffectiveAtomicNumber = new System.Windows.Forms.Label();
            this.chartEffectiveAtomicNumber = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.buttonGraphEffectiveAtomicNumberExportChart = new System.Windows.Forms.Button();
            this.lab_Y_Axis_Bottom = new System.Windows.Forms.Label();
            this.lab_X_Axis_Right = new System.Windows.Forms.Label();
            this.lab_AxisLabel = new System.Windows.Forms.Label();
            this.lab_Y_Axis_Top = new System.Windows.Forms.Label();
            this.lab_X_Axis_Left = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chartEffectiveAtomicNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // labelGraphEffectiveAtomicNumber
            // 
            this.labelGraphEffectiveAtomicNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelGraphEffectiveAtomicNumber.AutoSize = true;
            this.labelGraphEffectiveAtomicNumber.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGraphEffectiveAtomicNumber.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelGraphEffectiveAtomicNumber.Location = new System.Drawing.Point(6, 449);
            this.labelGraphEffectiveAtomicNumber.Name = "labelGraphEffectiveAtomicNumber";
            this.labelGraphEffectiveAtomicNumber.Size = new System.Drawing.Size(74, 17);
            this.labelGraphEffectiveAtomicNumber.TabIndex = 16;
            this.labelGraphEffectiveAtomicNumber.Text = "unassigned";
            // 
            // chartEffectiveAtomicNumber
            // 
            this.chartEffectiveAtomicNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(28)))), ((int)(((byte)(30)))));
            chartArea2.AxisX.IsLabelAutoFit = false;
            chartArea2.AxisX.IsLogarithmic = true;
            chartArea2.AxisX.LabelStyle.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea2.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartArea2.AxisX.MajorTickMark.LineColor = System.Drawing.Color.Gainsboro;
            chartArea2.AxisX.MajorTickMark.Size = 2F;
            chartArea2.AxisX.MajorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea2.AxisX.Maximum = 1000000D;
            chartArea2.AxisX.Minimum = 1D;
            chartArea2.AxisX.MinorGrid.Enabled = true;
            chartArea2.AxisX.MinorGrid.Interval = 1D;
            chartArea2.AxisX.MinorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            chartArea2.AxisX.MinorTickMark.Enabled = true;
            chartArea2.AxisX.MinorTickMark.Interval = 1D;
            chartArea2.AxisX.MinorTickMark.LineColor = System.Drawing.Color.Gainsboro;
            chartArea2.AxisX.MinorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea2.AxisX.Title = "Photon energy (keV)";
            chartArea2.AxisX.TitleFont = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisX.TitleForeColor = System.Drawing.Color.Gainsboro;
            chartArea2.AxisY.IsLabelAutoFit = false;
            chartArea2.AxisY.LabelStyle.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisY.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea2.AxisY.LineColor = System.Drawing.Color.Gainsboro;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            chartArea2.AxisY.MajorTickMark.LineColor = System.Drawing.Color.Gainsboro;
            chartArea2.AxisY.MajorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea2.AxisY.MinorGrid.Enabled = true;
            chartArea2.AxisY.MinorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            chartArea2.AxisY.MinorTickMark.Enabled = true;
            chartArea2.AxisY.MinorTickMark.LineColor = System.Drawing.Color.Gainsboro;
            chartArea2.AxisY.MinorTickMark.Size = 0.5F;
            chartArea2.AxisY.MinorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea2.AxisY.Title = "Effective atomic number";
            chartArea2.AxisY.TitleFont = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisY.TitleForeColor = System.Drawing.Color.Gainsboro;
            chartArea2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(28)))), ((int)(((byte)(30)))));
            chartArea2.BorderColor = System.Drawing.Color.Bisque;
            chartArea2.InnerPlotPosition.Auto = false;
            chartArea2.InnerPlotPosition.Height = 88.2356F;
            chartArea2.InnerPlotPosition.Width = 85.75788F;
            chartArea2.InnerPlotPosition.X = 10.39338F;
            chartArea2.InnerPlotPosition.Y = 1.67553F;
            chartArea2.Name = "ChartArea1";
            this.chartEffectiveAtomicNumber.ChartAreas.Add(chartArea2);
            this.chartEffectiveAtomicNumber.Cursor = System.Windows.Forms.Cursors.Cross;
            this.chartEffectiveAtomicNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            legend2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(28)))), ((int)(((byte)(30)))));
            legend2.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            legend2.ForeColor = System.Drawing.Color.Gainsboro;
            legend2.IsTextAutoFit = false;
            legend2.Name = "Legend1";
            legend2.ShadowColor = System.Drawing.Color.White;
            legend2.TextWrapThreshold = 30;
            this.chartEffectiveAtomicNumber.Legends.Add(legend2);
            this.chartEffectiveAtomicNumber.Location = new System.Drawing.Point(0, 0);
            this.chartEffectiveAtomicNumber.Name = "chartEffectiveAtomicNumber";
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Color = System.Drawing.Color.LightSlateGray;
            series3.Legend = "Legend1";
            series3.MarkerColor = System.Drawing.Color.SteelBlue;
            series3.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series3.Name = "Zeff by Direct";
            series3.YValuesPerPoint = 2;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series4.Legend = "Legend1";
            series4.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(20)))));
            series4.MarkerSize = 6;
            series4.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Cross;
            series4.Name = "Zeff by Interpolation";
            this.chartEffectiveAtomicNumber.Series.Add(series3);
            this.chartEffectiveAtomicNumber.Series.Add(series4);
            this.chartEffectiveAtomicNumber.Size = new System.Drawing.Size(840, 480);
            this.chartEffectiveAtomicNumber.TabIndex = 15;
            this.chartEffectiveAtomicNumber.Text = "chart1";
            this.chartEffectiveAtomicNumber.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChartEffectiveAtomicNumber_MouseMove);
            this.chartEffectiveAtomicNumber.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ChartEffectiveAtomicNumber_MouseUp);
            // 
            // buttonGraphEffectiveAtomicNumberExportChart
            // 
            this.buttonGraphEffectiveAtomicNumberExportChart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGraphEffectiveAtomicNumberExportChart.Location = new System.Drawing.Point(705, 447);
            this.buttonGraphEffectiveAtomicNumberExportChart.Name = "buttonGraphEffectiveAtomicNumberExportChart";
            this.buttonGraphEffectiveAtomicNumberExportChart.Size = new System.Drawing.Size(120, 25);
            this.buttonGraphEffectiveAtomicNumberExportChart.TabIndex = 17;
            this.buttonGraphEffectiveAtomicNumberExportChart.Text = "Export as image";
            this.buttonGraphEffectiveAtomicNumberExportChart.UseVisualStyleBackColor = true;
            this.buttonGraphEffectiveAtomicNumberExportChart.Click += new System.EventHandler(this.ButtonGraphEffectiveAtomicNumberExportChart_Click);
            // 
            // lab_Y_Axis_Bottom
            // 
            this.lab_Y_Axis_Bottom.BackColor = System.Drawing.Color.Lime;
            this.lab_Y_Axis_Bottom.Location = new System.Drawing.Point(527, 67);
            this.lab_Y_Axis_Bottom.Name = "lab_Y_Axis_Bottom";
            this.lab_Y_Axis_Bottom.Size = new System.Drawing.Size(1, 375);
            this.lab_Y_Axis_Bottom.TabIndex = 26;
            this.lab_Y_Axis_Bottom.Visible = false;
            // 
            // lab_X_Axis_Right
            // 
            this.lab_X_Axis_Right.BackColor = System.Drawing.Color.Lime;
            this.lab_X_Axis_Right.Location = new System.Drawing.Point(346, 371);
            this.lab_X_Axis_Right.Name = "lab_X_Axis_Right";
            this.lab_X_Axis_Right.Size = new System.Drawing.Size(450, 1);
            this.lab_X_Axis_Right.TabIndex = 25;
            this.lab_X_Axis_Right.Visible = false;
            // 
            // lab_AxisLabel
            // 
            this.lab_AxisLabel.AutoSize = true;
            this.lab_AxisLabel.BackColor = System.Drawing.SystemColors.Desktop;
            this.lab_AxisLabel.ForeColor = System.Drawing.Color.Gainsboro;
            this.lab_AxisLabel.Location = new System.Drawing.Point(493, 286);
            this.lab_AxisLabel.Name = "lab_AxisLabel";
            this.lab_AxisLabel.Size = new System.Drawing.Size(35, 13);
            this.lab_AxisLabel.TabIndex = 24;
            this.lab_AxisLabel.Text = "label3";
            this.lab_AxisLabel.Visible = false;
            // 
            // lab_Y_Axis_Top
            // 
            this.lab_Y_Axis_Top.BackColor = System.Drawing.Color.Lime;
            this.lab_Y_Axis_Top.Location = new System.Drawing.Point(193, 38);
            this.lab_Y_Axis_Top.Name = "lab_Y_Axis_Top";
            this.lab_Y_Axis_Top.Size = new System.Drawing.Size(1, 375);
            this.lab_Y_Axis_Top.TabIndex = 23;
            this.lab_Y_Axis_Top.Visible = false;
            // 
            // lab_X_Axis_Left
            // 
            this.lab_X_Axis_Left.BackColor = System.Drawing.Color.Lime;
            this.lab_X_Axis_Left.Location = new System.Drawing.Point(45, 146);
            this.lab_X_Axis_Left.Name = "lab_X_Axis_Left";
            this.lab_X_Axis_Left.Size = new System.Drawing.Size(450, 1);
            this.lab_X_Axis_Left.TabIndex = 22;
            this.lab_X_Axis_Left.Visible = false;
            // 
            // ChildFormGraphEffectiveAtomicNumber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(28)))), ((int)(((byte)(30)))));
            this.ClientSize = new System.Drawing.Size(840, 480);
            this.Controls.Add(this.lab_Y_Axis_Bottom);
            this.Controls.Add(this.lab_X_Axis_Right);
            this.Controls.Add(this.lab_AxisLabel);
            this.Controls.Add(this.lab_Y_Axis_Top);
            this.Controls.Add(this.lab_X_Axis_Left);
            this.Controls.Add(this.buttonGraphEffectiveAtomicNumberExportChart);
            this.Controls.Add(this.labelGraphEffectiveAtomicNumber);
            this.Controls.Add(this.chartEffectiveAtomicNumber);
            this.Cursor = System.Windows.Forms.Cursors.Cross;
            this.Name = "ChildFormGraphEffectiveAtomicNumber";
            this.Text = "ChildFormGraphEffectiveAtomicNumber";
            this.Load += new System.EventHandler(this.ChildFormGraphEffectiveAtomicNumber_Load);
            this.Shown += new System.EventHandler(this.ChildFormGraphEffectiveAtomicNumber_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.chartEffectiveAtomicNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
