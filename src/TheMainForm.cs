/*
 * Adds the main window's behaviour to the designer layout. The constructor hands the window's menu
 * controls to the static MyControlsChangeable so other classes can reach them. After that, each
 * menu button opens one child form inside panelChildForm. Every opening goes through
 * OpenChildForm, which closes the form stored in MyControlsChangeable.activeForm before docking
 * the new one, so only one child is live at a time. Graph, data and buildup paths set MyVariables
 * flags before opening. RESET clears the shared composition entry held in MyVariables.
 */
using System;
using System.Windows.Forms;
using ObriTra;

namespace Nowcasting
{
    /// <summary>
    /// The main window: the COMPOSITION, GRAPH and DATA menus with their drop-down panels, CHECK,
    /// RESET, back, the library choice, and the panel where every child form opens.
    /// </summary>
    public partial class TheMainForm : Form
    {
        public TheMainForm()
        {
            // This must run first: the control fields are null until InitializeComponent creates
            // them, and assigning them earlier would hand nulls to MyControlsChangeable.
            InitializeComponent();

            // The real controls replace MyControlsChangeable's static placeholders, so the state
            // persists across child forms.
            MyControlsChangeable.buttonHideResetEntry = buttonHomeResetEntry;
            MyControlsChangeable.buttonHideCompositionEntry = buttonHomeCompositionEntry;
            MyControlsChangeable.buttonHideCheckEntry = buttonHomeCheckEntry;
            MyControlsChangeable.buttonHideData = buttonHomeData;
            MyControlsChangeable.buttonHideGraph = buttonHomeGraph;
            MyControlsChangeable.buttonHideBackToHome = buttonBackToHome;
            MyControlsChangeable.panelHideCompositionEntry = panelHomeCompositionEntry;
            MyControlsChangeable.panelHideData = panelHomeData;
            MyControlsChangeable.panelHideGraph = panelHomeGraph;
            MyControlsChangeable.libraryRadioButtonEPICS2017 = radioButtonEPICS2017;
            MyControlsChangeable.labelTextBottomMain = labelTextBottomMain;
            MyControlsChangeable.groupBoxHideLibrary = groupBoxLibrary;
            // Only five quantities get a buttonColor reference in each menu: linear attenuation,
            // mean free path, half-value layer, effective atomic number and electron density.
            // Cross sections, mass attenuation and the other DATA buttons are not handed over.
            MyControlsChangeable.buttonColorDataLinearAttenuationCoefficient = buttonDataLinearAttenuationCoefficient;
            MyControlsChangeable.buttonColorDataMeanFreePath = buttonDataMeanFreePath;
            MyControlsChangeable.buttonColorDataHalfValueLayer = buttonDataHalfValueLayer;
            MyControlsChangeable.buttonColorDataEffectiveAtomicNumber = buttonDataEffectiveAtomicNumber;
            MyControlsChangeable.buttonColorDataElectronDensity = buttonDataElectronDensity;
            MyControlsChangeable.buttonColorGraphLinearAttenuationCoefficient = buttonGraphLinearAttenuationCoefficient;
            MyControlsChangeable.buttonColorGraphMeanFreePath = buttonGraphMeanFreePath;
            MyControlsChangeable.buttonColorGraphHalfValueLayer = buttonGraphHalfValueLayer;
            MyControlsChangeable.buttonColorGraphEffectiveAtomicNumber = buttonGraphEffectiveAtomicNumber;
            MyControlsChangeable.buttonColorGraphElectronDensity = buttonGraphElectronDensity;

            // This is called only after every reference above has been assigned. RESET ends with
            // the same call.
            MyControlsChangeable.Step1_InitialHideControls();
        }

        /// <summary>
        /// Opens a child form inside the window; the one open before is closed.
        /// </summary>
        private void OpenChildForm(Form childForm, string title)
        {
            // activeForm is static, so the previous child is found even though an earlier call
            // opened it. On the first opening it is null and nothing is closed.
            if (MyControlsChangeable.activeForm != null)
            {
                MyControlsChangeable.activeForm.Close();
            }
            MyControlsChangeable.activeForm = childForm;
            // WinForms refuses to add a top-level Form to another control's Controls, so TopLevel
            // is cleared before the Add below.
            childForm.TopLevel = false;
            // Each child form keeps its designed size; the element table's anchored layout
            // would stretch out of place if it filled the panel.
            childForm.FormBorderStyle = FormBorderStyle.None;
            panelChildForm.Controls.Add(childForm);
            // BringToFront puts the new form above anything else still in the panel.
            childForm.BringToFront();
            MyControlsChangeable.HideAllMenu_BackOnly();
            // The bottom label takes the caller's title, which can differ in case from the table
            // heading, e.g. "X-ray absorption edges" against "X-ray Absorption Edges".
            labelTextBottomMain.Text = title;
            childForm.Show();
        }

        /// <summary>
        /// Opens a chart; back returns with the GRAPH panel open.
        /// </summary>
        private void OpenGraphForm(Form graphForm, string title)
        {
            // The flags are set before OpenChildForm, so they already hold when
            // HideAllMenu_BackOnly runs. OpenDataForm sets isChart to false; the X-ray edge,
            // buildup and CHECK paths leave it as it was.
            MyVariables.isChart = true;
            MyVariables.isGraphPanelOpen = true;
            OpenChildForm(graphForm, title);
        }

        /// <summary>
        /// Asks for the energies, then opens the table; back returns with the DATA panel open.
        /// </summary>
        private void OpenDataForm(Action calculate, Action<DataGridView> bind, string title)
        {
            MyVariables.isChart = false;
            MyVariables.isDataPanelOpen = true;
            // The energy form is shown before the table form is even constructed. calculate and
            // bind are passed to ChildFormDataTable without being run here.
            MyControlsChangeable.ShowEnergyForm();
            OpenChildForm(new ChildFormDataTable(title, calculate, bind), title);
        }

        #region Gates
        private void ButtonHomeCompositionEntry_Click(object sender, EventArgs e)
        {
            // All three headers share ShowSubMenu and differ only in the panel they pass.
            MyControlsChangeable.ShowSubMenu(panelHomeCompositionEntry);
        }

        private void ButtonHomeGraph_Click(object sender, EventArgs e)
        {
            MyControlsChangeable.ShowSubMenu(panelHomeGraph);
        }

        private void ButtonHomeData_Click(object sender, EventArgs e)
        {
            MyControlsChangeable.ShowSubMenu(panelHomeData);
        }

        private void ButtonHomeCheckEntry_Click(object sender, EventArgs e)
        {
            // CHECK passes null for calculate, so the table only binds the current composition,
            // and it sets no MyVariables flag, unlike the DATA paths.
            OpenChildForm(new ChildFormDataTable("Composition", null, MyMethodsDataResults.BindCompositionToDataGridView), "Composition");
        }

        private void ButtonHomeResetEntry_Click(object sender, EventArgs e)
        {
            // Array.Clear zeroes the elements but keeps each array's length, so later entries
            // index the same slots.
            Array.Clear(MyVariables.Entry, 0, MyVariables.Entry.Length);
            Array.Clear(MyVariables.EntryWt, 0, MyVariables.EntryWt.Length);
            MyVariables.Density = 0;
            MyVariables.EntryNameForFile = "";
            labelTextBottomMain.Text = "Home";
            // The data is reset before the controls return to their starting state, the same call
            // the constructor ends with.
            MyControlsChangeable.Step1_InitialHideControls();
        }

        private void ButtonBackToHome_Click(object sender, EventArgs e)
        {
            // Back is handled entirely by MyControlsChangeable.
            MyControlsChangeable.BackButtonFunction();
        }
        #endregion

        #region COMPOSITION
        private void ButtonCompositionElement_Click(object sender, EventArgs e)
        {
            // Each click builds a new instance; the one open before is closed by OpenChildForm.
            OpenChildForm(new ChildFormCompositionEntryElement(), "Element");
        }

        private void ButtonCompositionCompound_Click(object sender, EventArgs e)
        {
            OpenChildForm(new ChildFormCompositionEntryCompound(), "Compound");
        }

        private void ButtonCompositionMixture_Click(object sender, EventArgs e)
        {
            OpenChildForm(new ChildFormCompositionEntryMixture(), "Mixture");
        }
        #endregion

        #region GRAPH
        private void ButtonGraphCrossSections_Click(object sender, EventArgs e)
        {
            // All seven GRAPH buttons go through OpenGraphForm with a fresh form instance.
            OpenGraphForm(new ChildFormGraphCrossSections(), "Cross sections");
        }

        private void ButtonGraphMassAttenuationCoefficient_Click(object sender, EventArgs e)
        {
            OpenGraphForm(new ChildFormGraphMassAttenuationCoefficient(), "Mass attenuation coefficient");
        }

        private void ButtonGraphLinearAttenuationCoefficient_Click(object sender, EventArgs e)
        {
            OpenGraphForm(new ChildFormGraphLinearAttenuationCoefficient(), "Linear attenuation coefficient");
        }

        private void ButtonGraphMeanFreePath_Click(object sender, EventArgs e)
        {
            OpenGraphForm(new ChildFormGraphMeanFreePath(), "Mean free path");
        }

        private void ButtonGraphHalfValueLayer_Click(object sender, EventArgs e)
        {
            OpenGraphForm(new ChildFormGraphHalfValueLayer(), "Half-value layer");
        }

        private void ButtonGraphEffectiveAtomicNumber_Click(object sender, EventArgs e)
        {
            OpenGraphForm(new ChildFormGraphEffectiveAtomicNumber(), "Effective atomic number");
        }

        private void ButtonGraphElectronDensity_Click(object sender, EventArgs e)
        {
            OpenGraphForm(new ChildFormGraphElectronDensity(), "Electron density");
        }
        #endregion

        #region DATA
        private void ButtonDataCrossSections_Click(object sender, EventArgs e)
        {
            // Each DATA handler pairs a CalculateForDisplay action with its matching Bind method
            // and the capitalised table title.
            OpenDataForm(MyMethodsDataResults.CalculateForDisplay_XS, MyMethodsDataResults.BindCrossSectionToDataGridView, "Cross Sections");
        }

        private void ButtonDataMassAttenuationCoefficient_Click(object sender, EventArgs e)
        {
            OpenDataForm(MyMethodsDataResults.CalculateForDisplay_MAC, MyMethodsDataResults.BindMassAttenuationCoefficientToDataGridView, "Mass Attenuation Coefficient");
        }

        private void ButtonDataLinearAttenuationCoefficient_Click(object sender, EventArgs e)
        {
            OpenDataForm(MyMethodsDataResults.CalculateForDisplay_LAC, MyMethodsDataResults.BindLinearAttenuationCoefficientToDataGridView, "Linear Attenuation Coefficient");
        }

        private void ButtonDataMeanFreePath_Click(object sender, EventArgs e)
        {
            OpenDataForm(MyMethodsDataResults.CalculateForDisplay_MFP, MyMethodsDataResults.BindMeanFreePathToDataGridView, "Mean Free Path");
        }

        private void ButtonDataHalfValueLayer_Click(object sender, EventArgs e)
        {
            OpenDataForm(MyMethodsDataResults.CalculateForDisplay_HVL, MyMethodsDataResults.BindHalfValueLayerToDataGridView, "Half-value Layer");
        }

        private void ButtonDataEffectiveAtomicNumber_Click(object sender, EventArgs e)
        {
            OpenDataForm(MyMethodsDataResults.CalculateForDisplay_Zeff, MyMethodsDataResults.BindEffectiveAtomicNumberToDataGridView, "Effective Atomic Number");
        }

        private void ButtonDataElectronDensity_Click(object sender, EventArgs e)
        {
            OpenDataForm(MyMethodsDataResults.CalculateForDisplay_Neff, MyMethodsDataResults.BindElectronDensityToDataGridView, "Electron Density");
        }

        private void ButtonDataXrayAbsorptionEdges_Click(object sender, EventArgs e)
        {
            // X-ray edges skip the energy form and pass null for calculate; only isDataPanelOpen
            // is set.
            MyVariables.isDataPanelOpen = true;
            OpenChildForm(new ChildFormDataTable("X-ray Absorption Edges", null, MyMethodsEnergies.BindXrayAbsorptionEdgeEnergiesToDataGridView), "X-ray absorption edges");
        }

        private void ButtonDataExposureBuildupFactor_Click(object sender, EventArgs e)
        {
            // The two buildup buttons differ only in this Set_ call, which selects the type; the
            // shared path then reads the type's names from BuildupFactorType_Long_Caps and
            // _NonCaps.
            MyMethodsBuidlupFactorAdditions.Set_ExposureBuildupFactor();
            OpenBuildupFactorForm();
        }

        private void ButtonDataEnergyAbsorptionBuildupFactor_Click(object sender, EventArgs e)
        {
            MyMethodsBuidlupFactorAdditions.Set_EnergyAbsorptionBuildupFactor();
            OpenBuildupFactorForm();
        }

        /// <summary>
        /// Finds the Zeq of each buildup energy; refuses when none is within 4 to 92, and asks for
        /// one Zeq per energy where several fit, until the user has chosen them. Then opens the
        /// G-P parameters and buildup factors.
        /// </summary>
        private void OpenBuildupFactorForm()
        {
            // A manual choice of Zeq is kept over the recalculation until the entry is reset.
            double[] Zeq_Chosen = (double[])MyVariables.Zeq_Itpl_SingleColumn.Clone();
            // The copy is taken before the recalculation so that earlier values can be restored.
            // If the user chose Zeq values before, isZeqResolvedManually is true and those choices
            // replace the freshly calculated ones.
            MyMethodsDataResults.CalculateForZeq();
            if (MyVariables.isZeqResolvedManually)
            {
                Zeq_Chosen.CopyTo(MyVariables.Zeq_Itpl_SingleColumn, 0);
            }

            MyMethodsBuidlupFactorAdditions.Count_BuildupFactorCountTotal();
            // With a count of zero the message is shown and nothing opens; isDataPanelOpen is not
            // set either.
            if (MyVariables.BuildupFactorCountTotal == 0)
            {
                MessageBox.Show(MyMessages.Message_BuildupFactorErrorRange);
                return;
            }

            MyVariables.isDataPanelOpen = true;
            // Example: V_ZeqCount 2 with the flag false opens the chooser table. With the flag
            // true, or a count of 1, the parameters table opens instead.
            if (MyVariables.V_ZeqCount > 1 && MyVariables.isZeqResolvedManually == false)
            {
                MessageBox.Show(MyMessages.Message_BuildupFactorMultipleZeq);
                // The extra true argument is given only to this chooser table. The return keeps
                // the parameters form from opening until a choice is made.
                OpenChildForm(new ChildFormDataTable("Zeq", null, MyMethodsDataResults.BindBuildupFactorResloveToDataGridView, true), "Choose Zeq");
                return;
            }

            // The capitalised name titles the table and the lower-case name goes to the bottom
            // label.
            OpenChildForm(new ChildFormDataTable(MyVariables.BuildupFactorType_Long_Caps, MyMethodsDataResults.CalculateForBuildupFactorParameters, MyMethodsDataResults.BindBuildupFactorParameters), MyVariables.BuildupFactorType_Long_NonCaps);
        }
        #endregion
    }
}
