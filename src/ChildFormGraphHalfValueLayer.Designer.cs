namespace ObriTra
{
    public partial class ChildFormGraphHalfValueLayer
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelGraphHalfValueLayer;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartHalfValueLayer;
        private System.Windows.Forms.Button buttonGraphHalfValueLayerExportChart;
        private System.Windows.Forms.Label lab_Y_Axis_Bottom;
        private System.Windows.Forms.Label lab_X_Axis_Right;
        private System.Windows.Forms.Label lab_AxisLabel;
        private System.Windows.Forms.Label lab_Y_Axis_Top;
        private System.Windows.Forms.Label lab_X_Axis_Left;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.labelGraphHalfValueLayer = new System.Windows.Forms.Label();
            this.chartHalfValueLayer = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.buttonGraphHalfValueLayerExportChart = new System.Windows.Forms.Button();
            this.lab_Y_Axis_Bottom = new System.Windows.Forms.Label();
            this.lab_X_Axis_Right = new System.Windows.Forms.Label();
            this.lab_AxisLabel = new System.Windows.Forms.Label();
            this.lab_Y_Axis_Top = new System.Windows.Forms.Label();
            this.lab_X_Axis_Left = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)this.chartHalfValueLayer).BeginInit();
            this.SuspendLayout();

            // labelGraphHalfValueLayer
            this.labelGraphHalfValueLayer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelGraphHalfValueLayer.AutoSize = true;
            this.labelGraphHalfValueLayer.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelGraphHalfValueLayer.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelGraphHalfValueLayer.Location = new System.Drawing.Point(6, 449);
            this.labelGraphHalfValueLayer.Name = "labelGraphHalfValueLayer";
            this.labelGraphHalfValueLayer.Size = new System.Drawing.Size(74, 17);
            this.labelGraphHalfValueLayer.TabIndex = 18;
            this.labelGraphHalfValueLayer.Text = "unassigned";

            // chartHalfValueLayer
            this.chartHalfValueLayer.BackColor = System.Drawing.Color.FromArgb(30, 28, 30);
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.IsLogarithmic = true;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX.MajorTickMark.Size = 2F;
            chartArea1.AxisX.MajorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea1.AxisX.Maximum = 1000000D;
            chartArea1.AxisX.Minimum = 1D;
            chartArea1.AxisX.MinorGrid.Enabled = true;
            chartArea1.AxisX.MinorGrid.Interval = 1D;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.FromArgb(40, 40, 40);
            chartArea1.AxisX.MinorTickMark.Enabled = true;
            chartArea1.AxisX.MinorTickMark.Interval = 1D;
            chartArea1.AxisX.MinorTickMark.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisX.MinorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea1.AxisX.Title = "Photon energy (keV)";
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY.LabelStyle.Format = "##.###";
            chartArea1.AxisY.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY.MajorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea1.AxisY.MinorGrid.Enabled = true;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.FromArgb(40, 40, 40);
            chartArea1.AxisY.MinorTickMark.Enabled = true;
            chartArea1.AxisY.MinorTickMark.LineColor = System.Drawing.Color.Gainsboro;
            chartArea1.AxisY.MinorTickMark.Size = 0.5F;
            chartArea1.AxisY.MinorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea1.AxisY.Title = "Half-value layer (cm)";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chartArea1.AxisY.TitleForeColor = System.Drawing.Color.Gainsboro;
            chartArea1.BackColor = System.Drawing.Color.FromArgb(30, 28, 30);
            chartArea1.BorderColor = System.Drawing.Color.Bisque;
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 88.2356F;
            chartArea1.InnerPlotPosition.Width = 86.58641F;
            chartArea1.InnerPlotPosition.X = 9.7686F;
            chartArea1.InnerPlotPosition.Y = 1.67553F;
            chartArea1.Name = "ChartArea1";
            this.chartHalfValueLayer.ChartAreas.Add(chartArea1);
            this.chartHalfValueLayer.Cursor = System.Windows.Forms.Cursors.Cross;
            this.chartHalfValueLayer.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.BackColor = System.Drawing.Color.FromArgb(30, 28, 30);
            legend1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            legend1.ForeColor = System.Drawing.Color.Gainsboro;
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            legend1.ShadowColor = System.Drawing.Color.White;
            legend1.TextWrapThreshold = 30;
            this.chartHalfValueLayer.Legends.Add(legend1);
            this.chartHalfValueLayer.Location = new System.Drawing.Point(0, 0);
            this.chartHalfValueLayer.Name = "chartHalfValueLayer";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.DarkOrchid;
            series1.Legend = "Legend1";
            series1.MarkerColor = System.Drawing.Color.DarkMagenta;
            series1.Name = "Half-value layer";
            series1.YValuesPerPoint = 2;
            this.chartHalfValueLayer.Series.Add(series1);
            this.chartHalfValueLayer.Size = new System.Drawing.Size(840, 480);
            this.chartHalfValueLayer.TabIndex = 17;
            this.chartHalfValueLayer.Text = "chart1";
            this.chartHalfValueLayer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChartHalfValueLayer_MouseMove);
            this.chartHalfValueLayer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ChartHalfValueLayer_MouseUp);

            // buttonGraphHalfValueLayerExportChart
            this.buttonGraphHalfValueLayerExportChart.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonGraphHalfValueLayerExportChart.Location = new System.Drawing.Point(705, 447);
            this.buttonGraphHalfValueLayerExportChart.Name = "buttonGraphHalfValueLayerExportChart";
            this.buttonGraphHalfValueLayerExportChart.Size = new System.Drawing.Size(120, 25);
            this.buttonGraphHalfValueLayerExportChart.TabIndex = 19;
            this.buttonGraphHalfValueLayerExportChart.Text = "Export as image";
            this.buttonGraphHalfValueLayerExportChart.UseVisualStyleBackColor = true;
            this.buttonGraphHalfValueLayerExportChart.Click += new System.EventHandler(this.ButtonGraphHalfValueLayerExportChart_Click);

            // lab_Y_Axis_Bottom
            this.lab_Y_Axis_Bottom.BackColor = System.Drawing.Color.Lime;
            this.lab_Y_Axis_Bottom.Location = new System.Drawing.Point(527, 67);
            this.lab_Y_Axis_Bottom.Name = "lab_Y_Axis_Bottom";
            this.lab_Y_Axis_Bottom.Size = new System.Drawing.Size(1, 375);
            this.lab_Y_Axis_Bottom.TabIndex = 26;
            this.lab_Y_Axis_Bottom.Visible = false;

            // lab_X_Axis_Right
            this.lab_X_Axis_Right.BackColor = System.Drawing.Color.Lime;
            this.lab_X_Axis_Right.Location = new System.Drawing.Point(346, 371);
            this.lab_X_Axis_Right.Name = "lab_X_Axis_Right";
            this.lab_X_Axis_Right.Size = new System.Drawing.Size(450, 1);
            this.lab_X_Axis_Right.TabIndex = 25;
            this.lab_X_Axis_Right.Visible = false;

            // lab_AxisLabel
            this.lab_AxisLabel.AutoSize = true;
            this.lab_AxisLabel.BackColor = System.Drawing.SystemColors.Desktop;
            this.lab_AxisLabel.ForeColor = System.Drawing.Color.Gainsboro;
            this.lab_AxisLabel.Location = new System.Drawing.Point(493, 286);
            this.lab_AxisLabel.Name = "lab_AxisLabel";
            this.lab_AxisLabel.Size = new System.Drawing.Size(35, 13);
            this.lab_AxisLabel.TabIndex = 24;
            this.lab_AxisLabel.Text = "label3";
            this.lab_AxisLabel.Visible = false;

            // lab_Y_Axis_Top
            this.lab_Y_Axis_Top.BackColor = System.Drawing.Color.Lime;
            this.lab_Y_Axis_Top.Location = new System.Drawing.Point(193, 38);
            this.lab_Y_Axis_Top.Name = "lab_Y_Axis_Top";
            this.lab_Y_Axis_Top.Size = new System.Drawing.Size(1, 375);
            this.lab_Y_Axis_Top.TabIndex = 23;
            this.lab_Y_Axis_Top.Visible = false;

            // lab_X_Axis_Left
            this.lab_X_Axis_Left.BackColor = System.Drawing.Color.Lime;
            this.lab_X_Axis_Left.Location = new System.Drawing.Point(45, 146);
            this.lab_X_Axis_Left.Name = "lab_X_Axis_Left";
            this.lab_X_Axis_Left.Size = new System.Drawing.Size(450, 1);
            this.lab_X_Axis_Left.TabIndex = 22;
            this.lab_X_Axis_Left.Visible = false;

            // ChildFormGraphHalfValueLayer
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(30, 28, 30);
            this.ClientSize = new System.Drawing.Size(840, 480);
            this.Controls.Add(this.lab_Y_Axis_Bottom);
            this.Controls.Add(this.lab_X_Axis_Right);
            this.Controls.Add(this.lab_AxisLabel);
            this.Controls.Add(this.lab_Y_Axis_Top);
            this.Controls.Add(this.lab_X_Axis_Left);
            this.Controls.Add(this.buttonGraphHalfValueLayerExportChart);
            this.Controls.Add(this.labelGraphHalfValueLayer);
            this.Controls.Add(this.chartHalfValueLayer);
            this.Cursor = System.Windows.Forms.Cursors.Cross;
            this.Name = "ChildFormGraphHalfValueLayer";
            this.Text = "ChildFormGraphHalfValueLayer";
            this.Load += new System.EventHandler(this.ChildFormGraphHalfValueLayer_Load);
            this.Shown += new System.EventHandler(this.ChildFormGraphHalfValueLayer_Shown);
            ((System.ComponentModel.ISupportInitialize)this.chartHalfValueLayer).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
