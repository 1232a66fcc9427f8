namespace ObriTra
{
    /// <summary>
    /// Calculations using ChemicalFormula class will write messages on main. This is used for all heavy messaging that writes to
    /// multiple text controls on the main page. DO NOT USE MessageBox class.
    /// </summary>
    internal class MyMessages
    {
        /// <summary>
        /// These texts are written to text controls on the main form and are not shown in
        /// MessageBox dialogs.
        /// </summary>
        public readonly static string
            Message_DensityIncorrect = "Error on density entry.",

            Message_BuildupFactorErrorRange = "The entered material's Zeq's are out of range of GP fitting parameters." +
            "\n(4 ≤ Zeq ≤ 92)",
            Message_BuildupFactorMultipleZeq = "Multiple values were detected for Zeq (equivalent atomic numbers)." +
            "\n\nChoose one per energy line.",
            Message_BuildupFactorMultipleZeqResolved = "Done." + 
            "\n\nBuildup factor calculation is now available.",

            Message_ChartExport_emfDescription = "Chart exported successfully." +
            "\n\nNote:" +
            "\nThe EMF file conatins vector graphics." +
            "\nIt is readable by Microsoft Office applications." +
            "\n\nEasy conversion to PDF:" +
            "\nTo convert to vector graphics PDF, an easy method is to drag the file into Microsoft Word or Powerpoint and Save As PDF.",

            Message_ChartInteractive_Description = "Left click -to- zoom in" + "\n&\n" + "Right click -to- zoom out",
            Message_ChartInteractive_Title = "Interactive chart";

        #region Energy List entry messages
        // 1
        public readonly static string Message_EnergyEntryNone = "No entry for energies.";
        // 2
        public readonly static string Message_EnergyEntryError = "Incorrect entry values for energies.";
        // 3
        public readonly static string Message_EnergyEntryNotWithinRange = "Entries must be between 1 keV to 1 GeV.";
        #endregion

        #region ReportExportMessages
        /// <summary>
        /// This method forms a string of [library name - chemical formula (by library name)].
        /// \\\ If BGP, the name is only [BGP (by library name)] since BGP is universal.
        /// </summary>
        /// <returns></returns>
        public static string FileSaveName()
        {
            // EPDL97 is the default name whenever the EPICS2017 radio button is not checked. This
            // method assigns the shared export string as a side effect.
            MyControlsChangeable.exportLibraryWriteString = "EPDL97";
            if (MyControlsChangeable.libraryRadioButtonEPICS2017.Checked)
            {
                MyControlsChangeable.exportLibraryWriteString = "EPICS2017";
            }
            // For example, an entry named "H2O" with EPICS2017 checked gives " - H2O (by
            // EPICS2017)".
            return (" - " + MyVariables.EntryNameForFile + " (by " + MyControlsChangeable.exportLibraryWriteString + ")");
        }
        #endregion
    }
}
