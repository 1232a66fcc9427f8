namespace ObriTra
{
	partial class ChildFormGraphLinearAttenuationCoefficient
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
			this.labelGraphLinearAttenuationCoefficient = new System.Windows.Forms.Label();
			this.chartLinearAttenuationCoefficient = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.buttonGraphLinearAttenuationCoefficientExportChart = new System.Windows.Forms.Button();
			this.lab_Y_Axis_Bottom = new System.Windows.Forms.Label();
			this.lab_X_Axis_Right = new System.Windows.Forms.Label();
			this.lab_AxisLabel = new System.Windows.Forms.Label();
			this.lab_Y_Axis_Top = new System.Windows.Forms.Label();
			this.lab_X_Axis_Left = new System.Windows.Forms.Label();
			this.buttonGraphLinearAttenuationCoefficientViewXray = new System.Windows.Forms.Button();
			( (System.ComponentModel.ISupportInitialize)( this.chartLinearAttenuationCoefficient ) ).BeginInit();
			this.SuspendLayout();
			// 
			// labelGraphLinearAttenuationCoefficient
			// 
			this.labelGraphLinearAttenuationCoefficient.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.labelGraphLinearAttenuationCoefficient.AutoSize = true;
			this.labelGraphLinearAttenuationCoefficient.Font = new System.Drawing.Font("Century Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
			this.labelGraphLinearAttenuationCoefficient.ForeColor = System.Drawing.Color.Gainsboro;
			this.labelGraphLinearAttenuationCoefficient.Location = new System.Drawing.Point(6, 449);
			this.labelGraphLinearAttenuationCoefficient.Name = "labelGraphLinearAttenuationCoefficient";
			this.labelGraphLinearAttenuationCoefficient.Size = new System.Drawing.Size(74, 17);
			this.labelGraphLinearAttenuationCoefficient.TabIndex = 15;
			this.labelGraphLinearAttenuationCoefficient.Text = "unassigned";
			// 
			// chartLinearAttenuationCoefficient
			// 
			this.chartLinearAttenuationCoefficient.BackColor = System.Drawing.Color.FromArgb(30, 28, 30);
			chartArea1.AxisX.IsLabelAutoFit = false;
			chartArea1.AxisX.IsLogarithmic = true;
			chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
			chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
			chartArea1.AxisX.LineColor = System.Drawing.Color.Gainsboro;
			chartArea1.AxisX.MajorGrid.Enabled = false;
			chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.Gainsboro;
			chartArea1.AxisX.MajorTickMark.Size = 2F;
			chartArea1.AxisX.MajorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
			chartArea1.AxisX.Maximum = 1000000D;
			chartArea1.AxisX.Minimum = 1D;
			chartArea1.AxisX.MinorTickMark.Enabled = true;
			chartArea1.AxisX.MinorTickMark.Interval = 1D;
			chartArea1.AxisX.MinorTickMark.LineColor = System.Drawing.Color.Gainsboro;
			chartArea1.AxisX.MinorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
			chartArea1.AxisX.Title = "Photon energy (keV)";
			chartArea1.AxisX.TitleFont = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
			chartArea1.AxisX.TitleForeColor = System.Drawing.Color.Gainsboro;
			chartArea1.AxisY.IsLabelAutoFit = false;
			chartArea1.AxisY.IsLogarithmic = true;
			chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Century Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
			chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.Gainsboro;
			chartArea1.AxisY.LabelStyle.Format = "E0";
			chartArea1.AxisY.LineColor = System.Drawing.Color.Gainsboro;
			chartArea1.AxisY.MajorGrid.Enabled = false;
			chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.Gainsboro;
			chartArea1.AxisY.MajorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
			chartArea1.AxisY.MinorTickMark.Enabled = true;
			chartArea1.AxisY.MinorTickMark.Interval = 1D;
			chartArea1.AxisY.MinorTickMark.LineColor = System.Drawing.Color.Gainsboro;
			chartArea1.AxisY.MinorTickMark.Size = 0.5F;
			chartArea1.AxisY.MinorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
			chartArea1.AxisY.Title = "Linear attenuation coefficient (cm⁻¹)";
			chartArea1.AxisY.TitleFont = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
			chartArea1.AxisY.TitleForeColor = System.Drawing.Color.Gainsboro;
			chartArea1.BackColor = System.Drawing.Color.FromArgb(30, 28, 30);
			chartArea1.BorderColor = System.Drawing.Color.Bisque;
			chartArea1.InnerPlotPosition.Auto = false;
			chartArea1.InnerPlotPosition.Height = 88.2356F;
			chartArea1.InnerPlotPosition.Width = 80.67603F;
			chartArea1.InnerPlotPosition.X = 15.0302F;
			chartArea1.InnerPlotPosition.Y = 1.67553F;
			chartArea1.Name = "ChartArea1";
			this.chartLinearAttenuationCoefficient.ChartAreas.Add(chartArea1);
			this.chartLinearAttenuationCoefficient.Cursor = System.Windows.Forms.Cursors.Cross;
			this.chartLinearAttenuationCoefficient.Dock = System.Windows.Forms.DockStyle.Fill;
			legend1.BackColor = System.Drawing.Color.FromArgb(30, 28, 30);
			legend1.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
			legend1.ForeColor = System.Drawing.Color.Gainsboro;
			legend1.IsTextAutoFit = false;
			legend1.Name = "Legend1";
			legend1.ShadowColor = System.Drawing.Color.White;
			legend1.TextWrapThreshold = 30;
			this.chartLinearAttenuationCoefficient.Legends.Add(legend1);
			this.chartLinearAttenuationCoefficient.Location = new System.Drawing.Point(0, 0);
			this.chartLinearAttenuationCoefficient.Name = "chartLinearAttenuationCoefficient";
			series1.ChartArea = "ChartArea1";
			series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series1.Color = System.Drawing.Color.Orange;
			series1.Legend = "Legend1";
			series1.MarkerColor = System.Drawing.Color.FromArgb(255, 128, 0);
			series1.MarkerSize = 4;
			series1.Name = "Total";
			series1.YValuesPerPoint = 2;
			series2.ChartArea = "ChartArea1";
			series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series2.Color = System.Drawing.Color.Teal;
			series2.Legend = "Legend1";
			series2.MarkerColor = System.Drawing.Color.Teal;
			series2.MarkerSize = 3;
			series2.Name = "Photoelectric absorption";
			series3.ChartArea = "ChartArea1";
			series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series3.Color = System.Drawing.Color.FromArgb(224, 64, 10);
			series3.Legend = "Legend1";
			series3.MarkerSize = 3;
			series3.Name = "Coherent scattering";
			series4.ChartArea = "ChartArea1";
			series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series4.Color = System.Drawing.Color.FromArgb(5, 100, 146);
			series4.Legend = "Legend1";
			series4.MarkerSize = 3;
			series4.Name = "Incoherent scattering";
			series5.ChartArea = "ChartArea1";
			series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series5.Color = System.Drawing.Color.FromArgb(191, 191, 191);
			series5.Legend = "Legend1";
			series5.MarkerSize = 3;
			series5.Name = "Pair production, electron field";
			series6.ChartArea = "ChartArea1";
			series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series6.Color = System.Drawing.Color.FromArgb(192, 0, 192);
			series6.Legend = "Legend1";
			series6.MarkerColor = System.Drawing.Color.FromArgb(192, 0, 192);
			series6.MarkerSize = 3;
			series6.Name = "Pair production, nuclear field";
			this.chartLinearAttenuationCoefficient.Series.Add(series1);
			this.chartLinearAttenuationCoefficient.Series.Add(series2);
			this.chartLinearAttenuationCoefficient.Series.Add(series3);
			this.chartLinearAttenuationCoefficient.Series.Add(series4);
			this.chartLinearAttenuationCoefficient.Series.Add(series5);
			this.chartLinearAttenuationCoefficient.Series.Add(series6);
			this.chartLinearAttenuationCoefficient.Size = new System.Drawing.Size(840, 480);
			this.chartLinearAttenuationCoefficient.TabIndex = 14;
			this.chartLinearAttenuationCoefficient.Text = "chart1";
			this.chartLinearAttenuationCoefficient.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ChartLinearAttenuationCoefficient_MouseMove);
			this.chartLinearAttenuationCoefficient.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ChartLinearAttenuationCoefficient_MouseUp);
			// 
			// buttonGraphLinearAttenuationCoefficientExportChart
			// 
			this.buttonGraphLinearAttenuationCoefficientExportChart.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.buttonGraphLinearAttenuationCoefficientExportChart.Location = new System.Drawing.Point(705, 447);
			this.buttonGraphLinearAttenuationCoefficientExportChart.Name = "buttonGraphLinearAttenuationCoefficientExportChart";
			this.buttonGraphLinearAttenuationCoefficientExportChart.Size = new System.Drawing.Size(120, 25);
			this.buttonGraphLinearAttenuationCoefficientExportChart.TabIndex = 18;
			this.buttonGraphLinearAttenuationCoefficientExportChart.Text = "Export as image";
			this.buttonGraphLinearAttenuationCoefficientExportChart.UseVisualStyleBackColor = true;
			this.buttonGraphLinearAttenuationCoefficientExportChart.Click += new System.EventHandler(this.ButtonGraphLinearAttenuationCoefficientExportChart_Click);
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
			// buttonGraphLinearAttenuationCoefficientViewXray
			// 
			this.buttonGraphLinearAttenuationCoefficientViewXray.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.buttonGraphLinearAttenuationCoefficientViewXray.Location = new System.Drawing.Point(705, 416);
			this.buttonGraphLinearAttenuationCoefficientViewXray.Name = "buttonGraphLinearAttenuationCoefficientViewXray";
			this.buttonGraphLinearAttenuationCoefficientViewXray.Size = new System.Drawing.Size(120, 25);
			this.buttonGraphLinearAttenuationCoefficientViewXray.TabIndex = 27;
			this.buttonGraphLinearAttenuationCoefficientViewXray.Text = "Show edges";
			this.buttonGraphLinearAttenuationCoefficientViewXray.UseVisualStyleBackColor = true;
			this.buttonGraphLinearAttenuationCoefficientViewXray.Click += new System.EventHandler(this.ButtonGraphLinearAttenuationCoefficientViewXray_Click);
			// 
			// ChildFormGraphLinearAttenuationCoefficient
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(30, 28, 30);
			this.ClientSize = new System.Drawing.Size(840, 480);
			this.Controls.Add(this.buttonGraphLinearAttenuationCoefficientViewXray);
			this.Controls.Add(this.lab_Y_Axis_Bottom);
			this.Controls.Add(this.lab_X_Axis_Right);
			this.Controls.Add(this.lab_AxisLabel);
			this.Controls.Add(this.lab_Y_Axis_Top);
			this.Controls.Add(this.lab_X_Axis_Left);
			this.Controls.Add(this.buttonGraphLinearAttenuationCoefficientExportChart);
			this.Controls.Add(this.labelGraphLinearAttenuationCoefficient);
			this.Controls.Add(this.chartLinearAttenuationCoefficient);
			this.Cursor = System.Windows.Forms.Cursors.Cross;
			this.Name = "ChildFormGraphLinearAttenuationCoefficient";
			this.Text = "ChildFormGraphLinearAttenuationCoefficient";
			this.Load += new System.EventHandler(this.ChildFormGraphLinearAttenuationCoefficient_Load);
			this.Shown += new System.EventHandler(this.ChildFormGraphLinearAttenuationCoefficient_Shown);
			( (System.ComponentModel.ISupportInitialize)( this.chartLinearAttenuationCoefficient ) ).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label labelGraphLinearAttenuationCoefficient;
		private System.Windows.Forms.DataVisualization.Charting.Chart chartLinearAttenuationCoefficient;
		private System.Windows.Forms.Button buttonGraphLinearAttenuationCoefficientExportChart;
		private System.Windows.Forms.Label lab_Y_Axis_Bottom;
		private System.Windows.Forms.Label lab_X_Axis_Right;
		private System.Windows.Forms.Label lab_AxisLabel;
		private System.Windows.Forms.Label lab_Y_Axis_Top;
		private System.Windows.Forms.Label lab_X_Axis_Left;
		private System.Windows.Forms.Button buttonGraphLinearAttenuationCoefficientViewXray;
	}
}
