namespace Nowcasting
{
    partial class TheMainForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelSideMenu;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Button buttonHomeCompositionEntry;
        private System.Windows.Forms.Panel panelHomeCompositionEntry;
        private System.Windows.Forms.Button buttonCompositionElement;
        private System.Windows.Forms.Button buttonCompositionCompound;
        private System.Windows.Forms.Button buttonCompositionMixture;
        private System.Windows.Forms.Button buttonHomeGraph;
        private System.Windows.Forms.Panel panelHomeGraph;
        private System.Windows.Forms.Button buttonGraphCrossSections;
        private System.Windows.Forms.Button buttonGraphMassAttenuationCoefficient;
        private System.Windows.Forms.Button buttonGraphLinearAttenuationCoefficient;
        private System.Windows.Forms.Button buttonGraphMeanFreePath;
        private System.Windows.Forms.Button buttonGraphHalfValueLayer;
        private System.Windows.Forms.Button buttonGraphEffectiveAtomicNumber;
        private System.Windows.Forms.Button buttonGraphElectronDensity;
        private System.Windows.Forms.Button buttonHomeData;
        private System.Windows.Forms.Panel panelHomeData;
        private System.Windows.Forms.Button buttonDataCrossSections;
        private System.Windows.Forms.Button buttonDataMassAttenuationCoefficient;
        private System.Windows.Forms.Button buttonDataLinearAttenuationCoefficient;
        private System.Windows.Forms.Button buttonDataMeanFreePath;
        private System.Windows.Forms.Button buttonDataHalfValueLayer;
        private System.Windows.Forms.Button buttonDataEffectiveAtomicNumber;
        private System.Windows.Forms.Button buttonDataElectronDensity;
        private System.Windows.Forms.Button buttonDataXrayAbsorptionEdges;
        private System.Windows.Forms.Button buttonDataExposureBuildupFactor;
        private System.Windows.Forms.Button buttonDataEnergyAbsorptionBuildupFactor;
        private System.Windows.Forms.Button buttonHomeCheckEntry;
        private System.Windows.Forms.Button buttonHomeResetEntry;
        private System.Windows.Forms.GroupBox groupBoxLibrary;
        private System.Windows.Forms.RadioButton radioButtonEPICS2017;
        private System.Windows.Forms.RadioButton radioButtonEPDL97;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button buttonBackToHome;
        private System.Windows.Forms.Label labelTextBottomMain;
        private System.Windows.Forms.Panel panelChildForm;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets a menu button: docked at the top of its panel, flat, light text on the dark menu.
        /// </summary>
        private static void SetMenuButton(System.Windows.Forms.Button button, string name, string text, int height, System.EventHandler click)
        {
            button.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            button.Dock = System.Windows.Forms.DockStyle.Top;
            button.FlatAppearance.BorderSize = 0;
            button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button.ForeColor = System.Drawing.Color.Gainsboro;
            button.Name = name;
            button.Padding = new System.Windows.Forms.Padding(height > 30 ? 10 : 25, 0, 0, 0);
            button.Size = new System.Drawing.Size(210, height);
            button.Text = text;
            button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button.UseVisualStyleBackColor = false;
            button.Click += click;
        }

        private void InitializeComponent()
        {
            this.panelSideMenu = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonHomeCompositionEntry = new System.Windows.Forms.Button();
            this.panelHomeCompositionEntry = new System.Windows.Forms.Panel();
            this.buttonCompositionElement = new System.Windows.Forms.Button();
            this.buttonCompositionCompound = new System.Windows.Forms.Button();
            this.buttonCompositionMixture = new System.Windows.Forms.Button();
            this.buttonHomeGraph = new System.Windows.Forms.Button();
            this.panelHomeGraph = new System.Windows.Forms.Panel();
            this.buttonGraphCrossSections = new System.Windows.Forms.Button();
            this.buttonGraphMassAttenuationCoefficient = new System.Windows.Forms.Button();
            this.buttonGraphLinearAttenuationCoefficient = new System.Windows.Forms.Button();
            this.buttonGraphMeanFreePath = new System.Windows.Forms.Button();
            this.buttonGraphHalfValueLayer = new System.Windows.Forms.Button();
            this.buttonGraphEffectiveAtomicNumber = new System.Windows.Forms.Button();
            this.buttonGraphElectronDensity = new System.Windows.Forms.Button();
            this.buttonHomeData = new System.Windows.Forms.Button();
            this.panelHomeData = new System.Windows.Forms.Panel();
            this.buttonDataCrossSections = new System.Windows.Forms.Button();
            this.buttonDataMassAttenuationCoefficient = new System.Windows.Forms.Button();
            this.buttonDataLinearAttenuationCoefficient = new System.Windows.Forms.Button();
            this.buttonDataMeanFreePath = new System.Windows.Forms.Button();
            this.buttonDataHalfValueLayer = new System.Windows.Forms.Button();
            this.buttonDataEffectiveAtomicNumber = new System.Windows.Forms.Button();
            this.buttonDataElectronDensity = new System.Windows.Forms.Button();
            this.buttonDataXrayAbsorptionEdges = new System.Windows.Forms.Button();
            this.buttonDataExposureBuildupFactor = new System.Windows.Forms.Button();
            this.buttonDataEnergyAbsorptionBuildupFactor = new System.Windows.Forms.Button();
            this.buttonHomeCheckEntry = new System.Windows.Forms.Button();
            this.buttonHomeResetEntry = new System.Windows.Forms.Button();
            this.groupBoxLibrary = new System.Windows.Forms.GroupBox();
            this.radioButtonEPICS2017 = new System.Windows.Forms.RadioButton();
            this.radioButtonEPDL97 = new System.Windows.Forms.RadioButton();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.buttonBackToHome = new System.Windows.Forms.Button();
            this.labelTextBottomMain = new System.Windows.Forms.Label();
            this.panelChildForm = new System.Windows.Forms.Panel();
            this.panelSideMenu.SuspendLayout();
            this.panelHomeCompositionEntry.SuspendLayout();
            this.panelHomeGraph.SuspendLayout();
            this.panelHomeData.SuspendLayout();
            this.groupBoxLibrary.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu buttons
            // 
            SetMenuButton(this.buttonHomeCompositionEntry, "buttonHomeCompositionEntry", "COMPOSITION", 40, this.ButtonHomeCompositionEntry_Click);
            SetMenuButton(this.buttonCompositionElement, "buttonCompositionElement", "Element", 24, this.ButtonCompositionElement_Click);
            SetMenuButton(this.buttonCompositionCompound, "buttonCompositionCompound", "Compound", 24, this.ButtonCompositionCompound_Click);
            SetMenuButton(this.buttonCompositionMixture, "buttonCompositionMixture", "Mixture", 24, this.ButtonCompositionMixture_Click);
            SetMenuButton(this.buttonHomeGraph, "buttonHomeGraph", "GRAPH", 40, this.ButtonHomeGraph_Click);
            SetMenuButton(this.buttonGraphCrossSections, "buttonGraphCrossSections", "Cross sections", 24, this.ButtonGraphCrossSections_Click);
            SetMenuButton(this.buttonGraphMassAttenuationCoefficient, "buttonGraphMassAttenuationCoefficient", "Mass attenuation coefficient", 24, this.ButtonGraphMassAttenuationCoefficient_Click);
            SetMenuButton(this.buttonGraphLinearAttenuationCoefficient, "buttonGraphLinearAttenuationCoefficient", "Linear attenuation coefficient", 24, this.ButtonGraphLinearAttenuationCoefficient_Click);
            SetMenuButton(this.buttonGraphMeanFreePath, "buttonGraphMeanFreePath", "Mean free path", 24, this.ButtonGraphMeanFreePath_Click);
            SetMenuButton(this.buttonGraphHalfValueLayer, "buttonGraphHalfValueLayer", "Half-value layer", 24, this.ButtonGraphHalfValueLayer_Click);
            SetMenuButton(this.buttonGraphEffectiveAtomicNumber, "buttonGraphEffectiveAtomicNumber", "Effective atomic number", 24, this.ButtonGraphEffectiveAtomicNumber_Click);
            SetMenuButton(this.buttonGraphElectronDensity, "buttonGraphElectronDensity", "Electron density", 24, this.ButtonGraphElectronDensity_Click);
            SetMenuButton(this.buttonHomeData, "buttonHomeData", "DATA", 40, this.ButtonHomeData_Click);
            SetMenuButton(this.buttonDataCrossSections, "buttonDataCrossSections", "Cross sections", 24, this.ButtonDataCrossSections_Click);
            SetMenuButton(this.buttonDataMassAttenuationCoefficient, "buttonDataMassAttenuationCoefficient", "Mass attenuation coefficient", 24, this.ButtonDataMassAttenuationCoefficient_Click);
            SetMenuButton(this.buttonDataLinearAttenuationCoefficient, "buttonDataLinearAttenuationCoefficient", "Linear attenuation coefficient", 24, this.ButtonDataLinearAttenuationCoefficient_Click);
            SetMenuButton(this.buttonDataMeanFreePath, "buttonDataMeanFreePath", "Mean free path", 24, this.ButtonDataMeanFreePath_Click);
            SetMenuButton(this.buttonDataHalfValueLayer, "buttonDataHalfValueLayer", "Half-value layer", 24, this.ButtonDataHalfValueLayer_Click);
            SetMenuButton(this.buttonDataEffectiveAtomicNumber, "buttonDataEffectiveAtomicNumber", "Effective atomic number", 24, this.ButtonDataEffectiveAtomicNumber_Click);
            SetMenuButton(this.buttonDataElectronDensity, "buttonDataElectronDensity", "Electron density", 24, this.ButtonDataElectronDensity_Click);
            SetMenuButton(this.buttonDataXrayAbsorptionEdges, "buttonDataXrayAbsorptionEdges", "X-ray absorption edges", 24, this.ButtonDataXrayAbsorptionEdges_Click);
            SetMenuButton(this.buttonDataExposureBuildupFactor, "buttonDataExposureBuildupFactor", "Exposure buildup factor", 24, this.ButtonDataExposureBuildupFactor_Click);
            SetMenuButton(this.buttonDataEnergyAbsorptionBuildupFactor, "buttonDataEnergyAbsorptionBuildupFactor", "Energy absorption buildup factor", 24, this.ButtonDataEnergyAbsorptionBuildupFactor_Click);
            SetMenuButton(this.buttonHomeCheckEntry, "buttonHomeCheckEntry", "CHECK", 40, this.ButtonHomeCheckEntry_Click);
            SetMenuButton(this.buttonHomeResetEntry, "buttonHomeResetEntry", "RESET", 40, this.ButtonHomeResetEntry_Click);
            // 
            // panelHomeCompositionEntry (the last added docks at the top)
            // 
            this.panelHomeCompositionEntry.Controls.Add(this.buttonCompositionMixture);
            this.panelHomeCompositionEntry.Controls.Add(this.buttonCompositionCompound);
            this.panelHomeCompositionEntry.Controls.Add(this.buttonCompositionElement);
            this.panelHomeCompositionEntry.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHomeCompositionEntry.Name = "panelHomeCompositionEntry";
            this.panelHomeCompositionEntry.Size = new System.Drawing.Size(210, 72);
            // 
            // panelHomeGraph
            // 
            this.panelHomeGraph.Controls.Add(this.buttonGraphElectronDensity);
            this.panelHomeGraph.Controls.Add(this.buttonGraphEffectiveAtomicNumber);
            this.panelHomeGraph.Controls.Add(this.buttonGraphHalfValueLayer);
            this.panelHomeGraph.Controls.Add(this.buttonGraphMeanFreePath);
            this.panelHomeGraph.Controls.Add(this.buttonGraphLinearAttenuationCoefficient);
            this.panelHomeGraph.Controls.Add(this.buttonGraphMassAttenuationCoefficient);
            this.panelHomeGraph.Controls.Add(this.buttonGraphCrossSections);
            this.panelHomeGraph.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHomeGraph.Name = "panelHomeGraph";
            this.panelHomeGraph.Size = new System.Drawing.Size(210, 168);
            // 
            // panelHomeData
            // 
            this.panelHomeData.Controls.Add(this.buttonDataEnergyAbsorptionBuildupFactor);
            this.panelHomeData.Controls.Add(this.buttonDataExposureBuildupFactor);
            this.panelHomeData.Controls.Add(this.buttonDataXrayAbsorptionEdges);
            this.panelHomeData.Controls.Add(this.buttonDataElectronDensity);
            this.panelHomeData.Controls.Add(this.buttonDataEffectiveAtomicNumber);
            this.panelHomeData.Controls.Add(this.buttonDataHalfValueLayer);
            this.panelHomeData.Controls.Add(this.buttonDataMeanFreePath);
            this.panelHomeData.Controls.Add(this.buttonDataLinearAttenuationCoefficient);
            this.panelHomeData.Controls.Add(this.buttonDataMassAttenuationCoefficient);
            this.panelHomeData.Controls.Add(this.buttonDataCrossSections);
            this.panelHomeData.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHomeData.Name = "panelHomeData";
            this.panelHomeData.Size = new System.Drawing.Size(210, 240);
            // 
            // labelTitle
            // 
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitle.Font = new System.Drawing.Font("Century Gothic", 14F, System.Drawing.FontStyle.Bold);
            this.labelTitle.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(210, 40);
            this.labelTitle.Text = "ObriTra";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioButtonEPICS2017
            // 
            this.radioButtonEPICS2017.AutoSize = true;
            this.radioButtonEPICS2017.Checked = true;
            this.radioButtonEPICS2017.ForeColor = System.Drawing.Color.Gainsboro;
            this.radioButtonEPICS2017.Location = new System.Drawing.Point(10, 20);
            this.radioButtonEPICS2017.Name = "radioButtonEPICS2017";
            this.radioButtonEPICS2017.Size = new System.Drawing.Size(80, 17);
            this.radioButtonEPICS2017.TabStop = true;
            this.radioButtonEPICS2017.Text = "EPICS2017";
            // 
            // radioButtonEPDL97
            // 
            this.radioButtonEPDL97.AutoSize = true;
            this.radioButtonEPDL97.ForeColor = System.Drawing.Color.Gainsboro;
            this.radioButtonEPDL97.Location = new System.Drawing.Point(110, 20);
            this.radioButtonEPDL97.Name = "radioButtonEPDL97";
            this.radioButtonEPDL97.Size = new System.Drawing.Size(70, 17);
            this.radioButtonEPDL97.Text = "EPDL97";
            // 
            // groupBoxLibrary
            // 
            this.groupBoxLibrary.Controls.Add(this.radioButtonEPICS2017);
            this.groupBoxLibrary.Controls.Add(this.radioButtonEPDL97);
            this.groupBoxLibrary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBoxLibrary.ForeColor = System.Drawing.Color.Gainsboro;
            this.groupBoxLibrary.Name = "groupBoxLibrary";
            this.groupBoxLibrary.Size = new System.Drawing.Size(210, 48);
            this.groupBoxLibrary.TabStop = false;
            this.groupBoxLibrary.Text = "Library";
            // 
            // panelSideMenu
            // 
            this.panelSideMenu.AutoScroll = true;
            this.panelSideMenu.BackColor = System.Drawing.Color.FromArgb(11, 7, 17);
            this.panelSideMenu.Controls.Add(this.buttonHomeResetEntry);
            this.panelSideMenu.Controls.Add(this.buttonHomeCheckEntry);
            this.panelSideMenu.Controls.Add(this.panelHomeData);
            this.panelSideMenu.Controls.Add(this.buttonHomeData);
            this.panelSideMenu.Controls.Add(this.panelHomeGraph);
            this.panelSideMenu.Controls.Add(this.buttonHomeGraph);
            this.panelSideMenu.Controls.Add(this.panelHomeCompositionEntry);
            this.panelSideMenu.Controls.Add(this.buttonHomeCompositionEntry);
            this.panelSideMenu.Controls.Add(this.labelTitle);
            this.panelSideMenu.Controls.Add(this.groupBoxLibrary);
            this.panelSideMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSideMenu.Name = "panelSideMenu";
            this.panelSideMenu.Size = new System.Drawing.Size(230, 520);
            // 
            // buttonBackToHome
            // 
            this.buttonBackToHome.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonBackToHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBackToHome.ForeColor = System.Drawing.Color.Gainsboro;
            this.buttonBackToHome.Name = "buttonBackToHome";
            this.buttonBackToHome.Size = new System.Drawing.Size(80, 30);
            this.buttonBackToHome.Text = "< Back";
            this.buttonBackToHome.Click += new System.EventHandler(this.ButtonBackToHome_Click);
            // 
            // labelTextBottomMain
            // 
            this.labelTextBottomMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTextBottomMain.ForeColor = System.Drawing.Color.Gainsboro;
            this.labelTextBottomMain.Name = "labelTextBottomMain";
            this.labelTextBottomMain.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelTextBottomMain.Text = "Home";
            this.labelTextBottomMain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            this.panelBottom.Controls.Add(this.labelTextBottomMain);
            this.panelBottom.Controls.Add(this.buttonBackToHome);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(840, 30);
            // 
            // panelChildForm
            // 
            this.panelChildForm.BackColor = System.Drawing.Color.FromArgb(30, 28, 30);
            this.panelChildForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelChildForm.Name = "panelChildForm";
            // 
            // TheMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(30, 28, 30);
            this.ClientSize = new System.Drawing.Size(1070, 510);
            this.Controls.Add(this.panelChildForm);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelSideMenu);
            this.Name = "TheMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObriTra";
            this.panelSideMenu.ResumeLayout(false);
            this.panelHomeCompositionEntry.ResumeLayout(false);
            this.panelHomeGraph.ResumeLayout(false);
            this.panelHomeData.ResumeLayout(false);
            this.groupBoxLibrary.ResumeLayout(false);
            this.groupBoxLibrary.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
