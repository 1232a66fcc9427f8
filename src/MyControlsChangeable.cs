using System.Drawing;
using System.Windows.Forms;

namespace ObriTra
{
    /// <summary>
    /// Parameters, properties that are needed to change everytime some specific actions happen.
    /// Methods used (not limited to) those actions.
    /// </summary>
    internal class MyControlsChangeable
    {
        /// <summary>
        /// Receives the value of which radiobutton was checked, at time of export.
        /// </summary>
        public static string exportLibraryWriteString;

        /// <summary>
        /// Step: From HOME to WORK.
        /// This method sets the step where only the direct connections to sub-menu
        /// panels are revealed. The tree-like effect on main window is created.
        /// </summary>
        public static void Step1_InitialHideControls()
        {
            // Step 1 collapses every sub-menu tree, so no COMPOSITION, GRAPH or DATA panel stays
            // open when the user returns HOME.
            panelHideCompositionEntry.Hide(); // This hides the menu tree of COMPOSITION
            panelHideGraph.Hide();            // This hides the menu tree of GRAPH
            panelHideData.Hide();             // This hides the menu tree of DATA

            // RESET, DATA, GRAPH and CHECK only become reachable again after
            // Step2_ProceedToCalculate shows them.
            buttonHideResetEntry.Hide();     // This hides the RESET button
            buttonHideData.Hide();          // This hides the DATA button
            buttonHideGraph.Hide();         // This hides the GRAPH button
            buttonHideCheckEntry.Hide();    // This hides the CHECK button

            buttonHideBackToHome.Hide();      // This hides help button when going back HOME
            groupBoxHideLibrary.Hide();     // This hides toggle for library selection

            // COMPOSITION is the only gate left visible, so the composition entry is the single
            // way forward from HOME.
            buttonHideCompositionEntry.Show(); // This will retain the break on menu until ENTRY menu is opened.

            // Clearing this flag makes BackButtonFunction route back to Step 1 rather than Step 2
            // until a calculation has been run.
            nextStep_ChildForm = false;
            // A manual Zeq choice from an earlier run must not carry over to the next entry.
            MyVariables.isZeqResolvedManually = false;
        }

        /// <summary>
        /// Step: Each click from ENTRY to WORK.
        /// This method sets the step where some revealed UI controls on main form
        /// are hidden only when all entries are checked and the system calls the 
        /// main() method.
        /// <para> Making main() silently at first opening and retaining the entry
        /// when DATA, REPORT or GRPAH pages are opened depends totally on some properties 
        /// set here. </para>
        /// \\ This method and Step_1 exists to ensure that re-entering a
        /// value does not need to compile computation logic each time.
        /// </summary>
        public static void Step2_ProceedToCalculate()
        {
            // Step 2 swaps the entry gate for the result gates (GRAPH, DATA, CHECK, RESET).
            panelHideCompositionEntry.Hide();    // No retain is needed on compositional entry form.
            buttonHideCompositionEntry.Hide();   // Hide COMPOSITION button.
            buttonHideBackToHome.Hide();         // Hide back button

            buttonHideGraph.Show();              // show button to GRAPH
            buttonHideData.Show();              // show button to DATA
            buttonHideCheckEntry.Show();         // show button to CHECK calculation
            buttonHideResetEntry.Show();         // show file open button for REPORT export

            // Each button is raised before its panel so that the panel sits above the button in
            // z-order while both stay above overlapping controls.
            buttonHideGraph.BringToFront();
            panelHideGraph.BringToFront();

            buttonHideData.BringToFront();
            panelHideData.BringToFront();

            buttonHideCheckEntry.BringToFront();
            buttonHideResetEntry.BringToFront();

            groupBoxHideLibrary.Show();         // Toggle for library buttons (EPICS2017 or ENDF)

            // Setting this flag makes BackButtonFunction return to this step rather than to Step
            // 1.
            nextStep_ChildForm = true;          // ALGORITHMS with direct data entries are revealed.

            // The back colour of the linear attenuation, mean free path and half value layer
            // buttons depends on whether a density was entered. The colour shows whether those
            // three density-dependent series are meaningful.
            if (MyVariables.Density > 0)
            {
                Color param_seriesBackColor = Color.FromArgb(20, 20, 20);
                buttonColorDataLinearAttenuationCoefficient.BackColor = param_seriesBackColor;
                buttonColorDataMeanFreePath.BackColor = param_seriesBackColor;
                buttonColorDataHalfValueLayer.BackColor = param_seriesBackColor;

                buttonColorGraphLinearAttenuationCoefficient.BackColor = param_seriesBackColor;
                buttonColorGraphMeanFreePath.BackColor = param_seriesBackColor;
                buttonColorGraphHalfValueLayer.BackColor = param_seriesBackColor;
            }
            else
            {
                // A zero or negative density gets a different tint. Effective atomic number and
                // electron density buttons are left untouched because they do not depend on
                // density.
                Color param_seriesBackColor = Color.FromArgb(20, 8, 60);
                buttonColorDataLinearAttenuationCoefficient.BackColor = param_seriesBackColor;
                buttonColorDataMeanFreePath.BackColor = param_seriesBackColor;
                buttonColorDataHalfValueLayer.BackColor = param_seriesBackColor;

                buttonColorGraphLinearAttenuationCoefficient.BackColor = param_seriesBackColor;
                buttonColorGraphMeanFreePath.BackColor = param_seriesBackColor;
                buttonColorGraphHalfValueLayer.BackColor = param_seriesBackColor;
            }

            // Without a density these three quantities are disabled, as the entry message tells.
            bool isDensityEntered = MyVariables.Density > 0;
            buttonColorDataLinearAttenuationCoefficient.Enabled = isDensityEntered;
            buttonColorDataMeanFreePath.Enabled = isDensityEntered;
            buttonColorDataHalfValueLayer.Enabled = isDensityEntered;
            buttonColorGraphLinearAttenuationCoefficient.Enabled = isDensityEntered;
            buttonColorGraphMeanFreePath.Enabled = isDensityEntered;
            buttonColorGraphHalfValueLayer.Enabled = isDensityEntered;
        }

        /// <summary>
        /// Step: When navigating from ENTRY to WORK.
        /// This method renders back gate (via the help button) so it's visible at all submenu tabs.
        /// </summary>
        public static void HideAllMenu_BackOnly()
        {
            // Every gate and panel is hidden here, so only the back button is left for navigation
            // inside a sub page.
            panelHideCompositionEntry.Hide();     // This hides the menu tree of COMPOSITION

            panelHideGraph.Hide();            // This hides the menu tree of GRAPH
            panelHideData.Hide();             // This hides the menu tree of DATA

            buttonHideCompositionEntry.Hide();    // This hides the COMPOSITION button

            buttonHideGraph.Hide();           // This hides the GRAPH button
            buttonHideData.Hide();            // This hides the DATA button

            buttonHideCheckEntry.Hide();      // This hides the CHECK button
            buttonHideResetEntry.Hide();      // This hides the RESET button

            // Hiding and then showing in sequence leaves the back button visible whatever state it
            // was in before.
            buttonHideBackToHome.Hide();     // This hides back button

            buttonHideBackToHome.Show();
        }

        /// <summary>
        /// Hides all panel entries (drop-down tree) for GATES but keeps buttons open.
        /// For COMPOSITION, GRAPH and DATA menu bars, panel effect is directly individualized.
        /// So only 3 conditional checks are performed (if the panel is visible).
        /// </summary>
        public static void HideSubMenu()
        {
            // Only the three drop-down panels are closed here; their gate buttons keep their
            // current visibility.
            if (panelHideCompositionEntry.Visible == true)
            {
                panelHideCompositionEntry.Visible = false;
            }
            if (panelHideGraph.Visible == true)
            {
                panelHideGraph.Visible = false;
            }
            if (panelHideData.Visible == true)
            {
                panelHideData.Visible = false;
            }
        }

        /// <summary>
        /// Shows all panel entries in tree-like structure if current 
        /// gate panel was already visible.
        /// </summary>
        public static void ShowSubMenu(Panel subMenu)
        {
            // The panels act as an accordion: opening one closes the others first, and clicking an
            // open one closes it.
            if (subMenu.Visible == false)
            {
                HideSubMenu();
                subMenu.Visible = true;
            }
            else
            {
                subMenu.Visible = false;
            }
        }

        #region Back button method.
        /// <summary>
        /// Back button method used in GATES, DATA and GRAPHS. 
        /// For GRAPHS, direct entry code is revealed
        /// <para> since parents to those datsets are located in GATEs template </para>
        /// </summary>
        public static void BackButtonFunction()
        {
            // Close is called on activeForm both here and after the step restore below. This first
            // call throws if activeForm is null, so this method expects a child form to be open.
            activeForm.Close();
            labelTextBottomMain.Text = "Home";

            // The back button returns to whichever step was last reached, as recorded by
            // nextStep_ChildForm.
            if (nextStep_ChildForm == true)
            {
                Step2_ProceedToCalculate();
                groupBoxHideLibrary.Show();
            }
            else
            {
                Step1_InitialHideControls();                             // Calls for optimal retracable way back.
            }

            activeForm.Close();                                               // Close the opened form.
            activeForm = null;                                                // clear the form stack variable

            // This must run after the step restore, because Step1 and Step2 hide the DATA and
            // GRAPH panels that it reopens.
            RetainGraphDataPanelOpen();
        }

        /// <summary>
        /// On back button, panels and data entries are retained at GATES but hidden
        /// <para> at CHART and TABULAR </para>
        /// </summary>
        public static void RetainGraphDataPanelOpen()
        {
            // Each open-panel flag is consumed once, so a later back press does not reopen a panel
            // the user has since closed.
            if (MyVariables.isDataPanelOpen == true)
            {
                panelHideData.Visible = true;
                MyVariables.isDataPanelOpen = false;
            }
            if (MyVariables.isGraphPanelOpen == true)
            {
                panelHideGraph.Visible = true;
                MyVariables.isGraphPanelOpen = false;
            }
        }
        #endregion

        /// <summary>
        /// Method that shows and centralizes energy list on
        /// separate window.
        /// </summary>
        public static void ShowEnergyForm()
        {
            // With ControlBox disabled the dialog has no title-bar close button and must be closed
            // by its own controls. ShowDialog blocks until the dialog closes.
            DialogBoxEnergy dialogBoxEnergy = new DialogBoxEnergy() { ControlBox = false };
            dialogBoxEnergy.ShowDialog();
        }

        #region Data and Graph's GATES that must persist through re-selection.
        /// <summary>
        /// These are static placeholders. They are meant to be replaced by the main form's real
        /// controls, so that the state persists across child forms.
        /// </summary>
        public static Button
            buttonHideResetEntry = new Button(),
            buttonHideCompositionEntry = new Button(),
            buttonHideCheckEntry = new Button(),
            buttonHideData = new Button(),
            buttonHideGraph = new Button(),
            buttonHideBackToHome = new Button();

        public static Panel
            panelHideCompositionEntry = new Panel(),
            panelHideData = new Panel(),
            panelHideGraph = new Panel();

        // This names the data table in ENDF or EPICS library.
        public static RadioButton libraryRadioButtonEPICS2017 = new RadioButton();

        public static Label labelTextBottomMain = new Label();         // Label attached to HOME icon and back icon.

        /// <summary>
        /// Only one child form is tracked at a time; BackButtonFunction closes it and sets this
        /// back to null.
        /// </summary>
        public static Form activeForm = null;     // A stacking system used to deactivate other windows on opening new.
        #endregion

        #region ConstantsVariables
        public static GroupBox groupBoxHideLibrary = new GroupBox(); // Library manipulation panel.
        #endregion

        #region Boolean values that're used when navigating back from Energy, Data or Graph panels.
        public static bool nextStep_ChildForm = false;                // What step is activated to?
        #endregion

        #region Data on charts.
        public static Button
            buttonColorDataLinearAttenuationCoefficient = new Button(),
            buttonColorDataMeanFreePath = new Button(),
            buttonColorDataHalfValueLayer = new Button(),

            buttonColorDataEffectiveAtomicNumber = new Button(),
            buttonColorDataElectronDensity = new Button();

        public static Button
            buttonColorGraphLinearAttenuationCoefficient = new Button(),
            buttonColorGraphMeanFreePath = new Button(),
            buttonColorGraphHalfValueLayer = new Button(),
            
            buttonColorGraphEffectiveAtomicNumber = new Button(),
            buttonColorGraphElectronDensity = new Button();
        #endregion
    }
}
