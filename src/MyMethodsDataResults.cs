/*
 * Turns the photon-interaction results held in shared static state into user-facing output: it
 * runs calculation sequences, fills DataGridViews through freshly built DataTables, copies or
 * saves grids and charts, and sizes grids to their content. The CalculateFor methods clear shared
 * state, rebuild the composition and energy grid, and call solvers in a fixed order. The Bind
 * methods read the shared arrays (EnergyList, EnergyGridName, XS502, MAC501, Zeff_Itpl,
 * B_BuildupFactor and others) as they stand when called, so a grid shows whatever the last
 * calculation left. Export and resize methods act only on the grid or chart passed in.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.ComponentModel;
using static ObriTra.MyMethodsAlgorithmsForPhotons;
using static ObriTra.MyControlsChangeable;
using static ObriTra.MyConstants;
using static ObriTra.MyVariables;
using static ObriTra.MyMessages;

namespace ObriTra
{
    internal class MyMethodsDataResults
    {
        /// <summary>
        /// Sets the shared export label to "EPDL97" unless the EPICS2017 radio button is checked,
        /// in which case it becomes "EPICS2017". Every other UI state falls back to the first
        /// value, so the string is never left at an earlier label.
        /// </summary>
        public static void ExportLibraryString()
        {
            exportLibraryWriteString = "EPDL97";
            if (libraryRadioButtonEPICS2017.Checked) exportLibraryWriteString = "EPICS2017";
        }

        /// <summary>
        /// Copies the whole grid, header text included, to the system clipboard in the formats
        /// GetClipboardContent produces. The user's current selection is not kept: all cells are
        /// selected for the copy and the selection is cleared afterwards.
        /// </summary>
        public static void ExportTableToClipboard(System.Windows.Forms.DataGridView dataGridViewCopy)
        {
            // Multi-selection is turned on first so SelectAll can cover every cell; it is not
            // switched back off afterwards.
            dataGridViewCopy.MultiSelect = true;
            dataGridViewCopy.SelectAll();
            // EnableAlwaysIncludeHeaderText makes the column headers part of the copied block even
            // when the copy comes from a full selection.
            dataGridViewCopy.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            Clipboard.SetDataObject(dataGridViewCopy.GetClipboardContent());
            // The clipboard already holds the data object, so clearing the selection only removes
            // the highlight from the grid.
            dataGridViewCopy.ClearSelection();
        }

        /// <summary>
        /// Writes the grid's header texts and cell values to a user-chosen CSV file, one line per
        /// grid row plus a header line. filenameCSV is only the suggested name; ".csv" is appended
        /// to it. Outcomes are reported by message boxes, not return values or exceptions.
        /// </summary>
        public static void ExportTableToCSV(System.Windows.Forms.DataGridView dataGridViewCopy, string filenameCSV)
        {
            // An empty grid skips the save dialog and only shows "No Record To Export".
            if (dataGridViewCopy.Rows.Count > 0)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "CSV (*.csv)|*.csv";
                saveFileDialog.FileName = filenameCSV + ".csv";
                bool ErrorFlag = false;

                // Cancelling the dialog leaves the method with no file touched and no message.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // An existing file is deleted before writing; if that raises an IOException,
                    // ErrorFlag stays set, the message is shown and the write step is skipped.
                    if (File.Exists(saveFileDialog.FileName))
                    {
                        try
                        {
                            File.Delete(saveFileDialog.FileName);
                        }
                        catch (IOException ex)
                        {
                            ErrorFlag = true;
                            MessageBox.Show("It wasn't possible to write the data to the disk." + ex.Message);
                        }
                    }

                    if (ErrorFlag == false)
                    {
                        try
                        {
                            // The header line joins every column's HeaderText, each followed by a
                            // comma, so columns "Grid" and "Energy (keV)" give "Grid,Energy
                            // (keV),", with a trailing comma.
                            int columnCount = dataGridViewCopy.Columns.Count;
                            string columnNames = "";
                            // One slot per grid row plus slot 0 for the header line; string slots
                            // start as null, and += on null yields just the appended text.
                            string[] outputCsv = new string[dataGridViewCopy.Rows.Count + 1];
                            for (int i = 0; i < columnCount; i++)
                            {
                                columnNames += dataGridViewCopy.Columns[i].HeaderText.ToString() + ",";
                            }
                            outputCsv[0] += columnNames;
                            for (int i = 1; (i - 1) < dataGridViewCopy.Rows.Count; i++)
                            {
                                for (int j = 0; j < columnCount; j++)
                                {
                                    // Each cell is written as its ToString text followed by a
                                    // comma, in column order, with the same trailing comma as the
                                    // header.
                                    outputCsv[i] += dataGridViewCopy.Rows[i - 1].Cells[j].Value.ToString() + ",";
                                }
                            }

                            // WriteAllLines creates or overwrites the file and ends every line
                            // with a newline; Encoding.UTF8 also writes a byte-order mark at the
                            // start.
                            System.IO.File.WriteAllLines(saveFileDialog.FileName, outputCsv, Encoding.UTF8);
                            MessageBox.Show("Data exported successfully.", "Info");
                        }
                        catch (Exception execption)
                        {
                            MessageBox.Show("Error :" + execption.Message);
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("No Record To Export", "Info");
            }
        }

        /// <summary>
        /// Saves the chart as an EMF+ image to a user-chosen path suggested as filenameEMF +
        /// ".emf". It uses the same sequence as the CSV export: dialog, delete any existing file,
        /// skip the write if that delete throws an IOException, and report through message boxes.
        /// </summary>
        public static void ExportChartToEMF(Chart chart, string filenameEMF)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Emf (*.Emf)|*.emf";
            saveFileDialog.FileName = filenameEMF + ".emf";
            bool ErrorFlag = false;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Deleting first means a file that cannot be removed stops the export before
                // SaveImage is tried.
                if (File.Exists(saveFileDialog.FileName))
                {
                    try
                    {
                        File.Delete(saveFileDialog.FileName);
                    }
                    catch (IOException ex)
                    {
                        ErrorFlag = true;
                        MessageBox.Show("It wasn't possible to write the file to the disk." + ex.Message);
                    }
                }

                if (ErrorFlag == false)
                {
                    try
                    {
                        // ChartImageFormat.EmfPlus writes the vector metafile format; the success
                        // text comes from Message_ChartExport_emfDescription.
                        chart.SaveImage(saveFileDialog.FileName, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.EmfPlus);
                        MessageBox.Show(Message_ChartExport_emfDescription, "Info");
                    }
                    catch (Exception execption)
                    {
                        MessageBox.Show("Error :" + execption.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes cross sections for display. Shared results are cleared for the selected
        /// library, the composition is rebuilt, an energy grid is chosen, StartCalculationsSelected
        /// runs, and then Solve_XS. Both branches end with the same two calls; only the source of
        /// the energy grid differs.
        /// </summary>
        public static void CalculateForDisplay_XS()
        {
            // The EPICS2017 radio state is passed on, so the clearing is tied to whichever library
            // is selected at call time.
            MyMethodsAlgorithmsForPhotons.EraseAll(libraryRadioButtonEPICS2017.Checked);
            MyMethodsAlgorithmsForPhotons.ChemicalComposition();

            // When isChart is true the energy values come from EnergyGridValuesForChart_ToList;
            // otherwise the grid is built from names in the energy dialog.
            if (MyVariables.isChart == true)
            {
                MyMethodsEnergies.EnergyGridValuesForChart_ToList();
                MyMethodsInterpolation.StartCalculationsSelected();
                Solve_XS();
            }
            else
            {
                // In the table path, the EpiXS default grid is used when that dialog option is
                // checked; otherwise the user-defined grid is used.
                if (DialogBoxEnergy.IsEpiXSDefaultChecked)
                {
                    MyMethodsEnergies.EnergyGridNamesDefaultEpiXS();
                }
                else
                {
                    MyMethodsEnergies.EnergyGridNamesUserDefined();
                }
                MyMethodsInterpolation.StartCalculationsSelected();
                Solve_XS();
            }
        }

        /// <summary>
        /// Same sequence as CalculateForDisplay_XS, with Solve_MAC called after Solve_XS in both
        /// branches, so the cross-section step always comes first.
        /// </summary>
        public static void CalculateForDisplay_MAC()
        {

            MyMethodsAlgorithmsForPhotons.EraseAll(libraryRadioButtonEPICS2017.Checked);
            MyMethodsAlgorithmsForPhotons.ChemicalComposition();

            if (MyVariables.isChart == true)
            {
                MyMethodsEnergies.EnergyGridValuesForChart_ToList();
                MyMethodsInterpolation.StartCalculationsSelected();
                Solve_XS();
                Solve_MAC();
            }
            else
            {
                if (DialogBoxEnergy.IsEpiXSDefaultChecked)
                {
                    MyMethodsEnergies.EnergyGridNamesDefaultEpiXS();
                }
                else
                {
                    MyMethodsEnergies.EnergyGridNamesUserDefined();
                }
                MyMethodsInterpolation.StartCalculationsSelected();
                Solve_XS();
                Solve_MAC();
            }
        }

        /// <summary>
        /// Same sequence as the cross-section variant, with Solve_LAC following Solve_XS in both
        /// energy-grid branches.
        /// </summary>
        public static void CalculateForDisplay_LAC()
        {
            MyMethodsAlgorithmsForPhotons.EraseAll(libraryRadioButtonEPICS2017.Checked);
            MyMethodsAlgorithmsForPhotons.ChemicalComposition();

            if (MyVariables.isChart == true)
            {
                MyMethodsEnergies.EnergyGridValuesForChart_ToList();
                MyMethodsInterpolation.StartCalculationsSelected();
                Solve_XS();
                Solve_LAC();
            }
            else
            {
                if (DialogBoxEnergy.IsEpiXSDefaultChecked)
                {
                    MyMethodsEnergies.EnergyGridNamesDefaultEpiXS();
                }
                else
                {
                    MyMethodsEnergies.EnergyGridNamesUserDefined();
                }
                MyMethodsInterpolation.StartCalculationsSelected();
                Solve_XS();
                Solve_LAC();
            }
        }

        /// <summary>
        /// Same sequence as the cross-section variant, with Solve_MFP following Solve_XS in both
        /// branches.
        /// </summary>
        public static void CalculateForDisplay_MFP()
        {
            MyMethodsAlgorithmsForPhotons.EraseAll(libraryRadioButtonEPICS2017.Checked);
            MyMethodsAlgorithmsForPhotons.ChemicalComposition();

            if (MyVariables.isChart == true)
            {
                MyMethodsEnergies.EnergyGridValuesForChart_ToList();
                MyMethodsInterpolation.StartCalculationsSelected();
                Solve_XS();
                Solve_MFP();
            }
            else
            {
                if (DialogBoxEnergy.IsEpiXSDefaultChecked)
                {
                    MyMethodsEnergies.EnergyGridNamesDefaultEpiXS();
                }
                else
                {
                    MyMethodsEnergies.EnergyGridNamesUserDefined();
                }
                MyMethodsInterpolation.StartCalculationsSelected();
                Solve_XS();
                Solve_MFP();
            }
        }

        /// <summary>
        /// Same sequence as the cross-section variant, with Solve_HVL following Solve_XS in both
        /// branches.
        /// </summary>
        public static void CalculateForDisplay_HVL()
        {
            MyMethodsAlgorithmsForPhotons.EraseAll(libraryRadioButtonEPICS2017.Checked);
            MyMethodsAlgorithmsForPhotons.ChemicalComposition();

            if (MyVariables.isChart == true)
            {
                MyMethodsEnergies.EnergyGridValuesForChart_ToList();
                MyMethodsInterpolation.StartCalculationsSelected();
                Solve_XS();
                Solve_HVL();
            }
            else
            {
                if (DialogBoxEnergy.IsEpiXSDefaultChecked)
                {
                    MyMethodsEnergies.EnergyGridNamesDefaultEpiXS();
                }
                else
                {
                    MyMethodsEnergies.EnergyGridNamesUserDefined();
                }
                MyMethodsInterpolation.StartCalculationsSelected();
                Solve_XS();
                Solve_HVL();
            }
        }

        /// <summary>
        /// Same sequence as the cross-section variant, followed by the direct and then the
        /// interpolated effective atomic number solvers, in that order in both branches.
        /// </summary>
        public static void CalculateForDisplay_Zeff()
        {
            MyMethodsAlgorithmsForPhotons.EraseAll(libraryRadioButtonEPICS2017.Checked);
            MyMethodsAlgorithmsForPhotons.ChemicalComposition();

            if (MyVariables.isChart == true)
            {
                MyMethodsEnergies.EnergyGridValuesForChart_ToList();
                MyMethodsInterpolation.StartCalculationsSelected();
                Solve_XS();
                Solve_ZeffDirect();
                Solve_ZeffInterpolated();
            }
            else
            {
                if (DialogBoxEnergy.IsEpiXSDefaultChecked)
                {
                    MyMethodsEnergies.EnergyGridNamesDefaultEpiXS();
                }
                else
                {
                    MyMethodsEnergies.EnergyGridNamesUserDefined();
                }
                MyMethodsInterpolation.StartCalculationsSelected();
                Solve_XS();
                Solve_ZeffDirect();
                Solve_ZeffInterpolated();
            }
        }

        /// <summary>
        /// Runs the full Zeff sequence (Solve_XS, Solve_ZeffDirect, Solve_ZeffInterpolated) and
        /// then Solve_Neff, so the electron density step always comes after both Zeff steps.
        /// </summary>
        public static void CalculateForDisplay_Neff()
        {
            MyMethodsAlgorithmsForPhotons.EraseAll(libraryRadioButtonEPICS2017.Checked);
            MyMethodsAlgorithmsForPhotons.ChemicalComposition();

            if (MyVariables.isChart == true)
            {
                MyMethodsEnergies.EnergyGridValuesForChart_ToList();
                MyMethodsInterpolation.StartCalculationsSelected();
                Solve_XS();
                Solve_ZeffDirect();
                Solve_ZeffInterpolated();
                Solve_Neff();
            }
            else
            {
                if (DialogBoxEnergy.IsEpiXSDefaultChecked)
                {
                    MyMethodsEnergies.EnergyGridNamesDefaultEpiXS();
                }
                else
                {
                    MyMethodsEnergies.EnergyGridNamesUserDefined();
                }
                MyMethodsInterpolation.StartCalculationsSelected();
                Solve_XS();
                Solve_ZeffDirect();
                Solve_ZeffInterpolated();
                Solve_Neff();
            }

        }

        /// <summary>
        /// Prepares the equivalent atomic number. Shared results and the buildup-factor state are
        /// cleared, the composition is rebuilt, the element-only check runs, and the
        /// Compton-to-total ratio is solved before one of two Zeq solvers is chosen.
        /// </summary>
        public static void CalculateForZeq()
        {
            MyMethodsAlgorithmsForPhotons.EraseAll(libraryRadioButtonEPICS2017.Checked);
            // Besides the general clearing, this path also clears the buildup-factor state, which
            // the display calculations leave untouched.
            MyMethodsAlgorithmsForPhotons.EraseAll_BuildupFactors();
            MyMethodsAlgorithmsForPhotons.ChemicalComposition();
            MyMethodsCompositionEntry.CompositionEntry_CheckIfOnlyAnElement();
            // Solve_R_Compton_to_Total runs before the branch, so both Zeq solvers are called
            // after it.
            Solve_R_Compton_to_Total();

            // The flag is read after CompositionEntry_CheckIfOnlyAnElement runs; a single-element
            // entry takes the element solver and any other entry takes the general one.
            if (isEntryAnElementOnly == true)
            {
                Solve_Zeq_ElementEntry();
            }
            else
            {
                Solve_Zeq();
            }
        }

        /// <summary>
        /// Fits the buildup-factor parameters and then evaluates buildup factors per mean free
        /// path. It does not clear state or rebuild the composition, so it works on whatever shared
        /// state earlier calls left.
        /// </summary>
        public static void CalculateForBuildupFactorParameters()
        {
            MyMethodsBuidlupFactorAdditions.CheckIfForbiddenZi_ANSI();
            // When the ANSI check flags a forbidden element, the forbidden-entry fitting variant
            // replaces the standard fitting.
            if (isForbiddenElementInANSI == true)
            {
                Solve_GP_Fitting_ForbiddenEntry();
            }
            else
            {
                Solve_GP_Fitting();
            }

            // Runs after either fitting branch, so buildup factors are always evaluated from the
            // parameters just produced.
            Solve_BuildupFactorsPerMFP();
        }

        /// <summary>
        /// Rebuilds the composition and shows one row per element with a non-zero entry: atomic
        /// number, "symbol (name)", atom and weight fractions, and material-wide values. The seven
        /// columns are made non-sortable, so the rows keep the order of the element arrays.
        /// </summary>
        public static void BindCompositionToDataGridView(System.Windows.Forms.DataGridView dataGridViewExtract)
        {
            MyMethodsAlgorithmsForPhotons.EraseAll(libraryRadioButtonEPICS2017.Checked);
            MyMethodsAlgorithmsForPhotons.ChemicalComposition();
            using (DataTable dataTableDisplay = new DataTable())
            {
                dataTableDisplay.Columns.Add("Atomic Number Z", typeof(int));
                dataTableDisplay.Columns.Add("Element", typeof(string));
                dataTableDisplay.Columns.Add("Atom Fraction", typeof(string));
                dataTableDisplay.Columns.Add("Weight Fraction", typeof(string));
                dataTableDisplay.Columns.Add("Mean Atomic Number Zₐᵥₑ", typeof(string));
                dataTableDisplay.Columns.Add("Density (g / cm³)", typeof(string));
                dataTableDisplay.Columns.Add("Atom Density (atoms / b-cm)", typeof(string));


                // "N6" gives six decimals with group separators from the current culture, so 7.2
                // becomes "7.200000".
                string Zave_value = V_Zave.ToString("N6");
                double AtomDensity_value = 0;
                string AtomDensity_string = "---";
                string Density_string = "---";

                // When Density is zero or negative, the density and atom-density cells keep "---".
                // Otherwise atom density is Density multiplied by V_D13_D11_1E24 and shown in E5
                // form.
                if (Density > 0)
                {
                    AtomDensity_value = Density * V_D13_D11_1E24;
                    AtomDensity_string = AtomDensity_value.ToString("E5");
                    Density_string = Density.ToString("N6");
                }


                // Every index of Zi is scanned, and only elements whose Entry value is non-zero
                // get a row, so an element with a zero fraction is left out.
                for (int i = 0; i < Zi.Length; i++)
                {
                    if (Entry[i] != 0)
                    {
                        // Element text joins symbol and name, such as "O (Oxygen)". Fractions use
                        // "E5", so 0.111898 shows as "1.11898E-001".
                        dataTableDisplay.Rows.Add(Zi[i], Z_symbol[i] + " (" + Z_name[i] + ")", Entry[i].ToString("E5"), EntryWt[i].ToString("E5"), Zave_value, Density_string, AtomDensity_string);
                        // Clearing the three material-wide strings after the first added row means
                        // Zave, density and atom density appear once, on the first element row,
                        // and the other rows show empty cells.
                        Zave_value = "";
                        AtomDensity_string = "";
                        Density_string = "";
                    }
                }

                // Binding creates the grid's columns from the table, so the following column loop
                // depends on it having run first.
                dataGridViewExtract.DataSource = dataTableDisplay;

                // The count of 7 matches the seven columns added above; adding a column without
                // raising this bound leaves the new column sortable.
                for (int i = 0; i < 7; i++)
                {
                    dataGridViewExtract.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
        }

        /// <summary>
        /// Shows one row per energy point: grid name, energy, and the partial, total and electronic
        /// cross sections in E5 form. Each array read here must hold at least EnergyList.Count
        /// entries.
        /// </summary>
        public static void BindCrossSectionToDataGridView(System.Windows.Forms.DataGridView dataGridViewExtract)
        {

            using (DataTable dataTableDisplay = new DataTable())
            {
                dataTableDisplay.Columns.Add("Grid", typeof(string));
                dataTableDisplay.Columns.Add("Energy (keV)", typeof(double));
                dataTableDisplay.Columns.Add("Coherent scattering (barns atom⁻¹)", typeof(string));
                dataTableDisplay.Columns.Add("Incoherent scattering (barns atom⁻¹)", typeof(string));
                dataTableDisplay.Columns.Add("Photoelectric absorption (barns atom⁻¹)", typeof(string));
                dataTableDisplay.Columns.Add("Pair production electron field (barns atom⁻¹)", typeof(string));
                dataTableDisplay.Columns.Add("Pair production nuclear field (barns atom⁻¹)", typeof(string));
                dataTableDisplay.Columns.Add("Total (barns atom⁻¹)", typeof(string));
                dataTableDisplay.Columns.Add("Electronic (barns atom⁻¹)", typeof(string));


                // Columns pair the arrays as the headers state: XS502 coherent, XS504 incoherent,
                // XS522 photoelectric, XS515 and XS517 pair production in the electron and nuclear
                // fields, XS501 total, XSEle electronic.
                for (int i = 0; i < EnergyList.Count; i++)
                {
                    dataTableDisplay.Rows.Add(
                        EnergyGridName[i],
                        EnergyList[i],
                        XS502[i].ToString("E5"),
                        XS504[i].ToString("E5"),
                        XS522[i].ToString("E5"),
                        XS515[i].ToString("E5"),
                        XS517[i].ToString("E5"),
                        XS501[i].ToString("E5"),
                        XSEle[i].ToString("E5"));
                }

                dataGridViewExtract.DataSource = dataTableDisplay;

                // Columns 2 through 8, all the value columns, are made non-sortable; Grid and the
                // numeric Energy column stay sortable.
                for (int i = 2; i < 9; i++)
                {
                    dataGridViewExtract.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                // The initial order is ascending by the Grid text, so rows are ordered by name
                // comparison, not by energy value.
                dataGridViewExtract.Sort(dataGridViewExtract.Columns[0], ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// Mass attenuation counterpart of the cross-section table, with the same grid and energy
        /// columns and the same array-suffix-to-process pairing, but without an electronic column,
        /// so eight columns in all.
        /// </summary>
        public static void BindMassAttenuationCoefficientToDataGridView(System.Windows.Forms.DataGridView dataGridViewExtract)
        {

            using (DataTable dataTableDisplay = new DataTable())
            {
                dataTableDisplay.Columns.Add("Grid", typeof(string));
                dataTableDisplay.Columns.Add("Energy (keV)", typeof(double));
                dataTableDisplay.Columns.Add("Coherent scattering (cm²g⁻¹)", typeof(string));
                dataTableDisplay.Columns.Add("Incoherent scattering (cm²g⁻¹)", typeof(string));
                dataTableDisplay.Columns.Add("Photoelectric absorption (cm²g⁻¹)", typeof(string));
                dataTableDisplay.Columns.Add("Pair production electron field (cm²g⁻¹)", typeof(string));
                dataTableDisplay.Columns.Add("Pair production nuclear field (cm²g⁻¹)", typeof(string));
                dataTableDisplay.Columns.Add("Total (cm²g⁻¹)", typeof(string));

                for (int i = 0; i < EnergyList.Count; i++)
                {
                    dataTableDisplay.Rows.Add(
                        EnergyGridName[i],
                        EnergyList[i],
                        MAC502[i].ToString("E5"),
                        MAC504[i].ToString("E5"),
                        MAC522[i].ToString("E5"),
                        MAC515[i].ToString("E5"),
                        MAC517[i].ToString("E5"),
                        MAC501[i].ToString("E5"));
                }

                dataGridViewExtract.DataSource = dataTableDisplay;

                // Columns 2 through 7 are the six coefficient columns made non-sortable.
                for (int i = 2; i < 8; i++)
                {
                    dataGridViewExtract.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                dataGridViewExtract.Sort(dataGridViewExtract.Columns[0], ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// Linear attenuation counterpart of the mass attenuation table, reading the LAC arrays
        /// with the same column layout and sorting rules.
        /// </summary>
        public static void BindLinearAttenuationCoefficientToDataGridView(System.Windows.Forms.DataGridView dataGridViewExtract)
        {

            using (DataTable dataTableDisplay = new DataTable())
            {
                dataTableDisplay.Columns.Add("Grid", typeof(string));
                dataTableDisplay.Columns.Add("Energy (keV)", typeof(double));
                dataTableDisplay.Columns.Add("Coherent scattering (cm⁻¹)", typeof(string));
                dataTableDisplay.Columns.Add("Incoherent scattering (cm⁻¹)", typeof(string));
                dataTableDisplay.Columns.Add("Photoelectric absorption (cm⁻¹)", typeof(string));
                dataTableDisplay.Columns.Add("Pair production electron field (cm⁻¹)", typeof(string));
                dataTableDisplay.Columns.Add("Pair production nuclear field (cm⁻¹)", typeof(string));
                dataTableDisplay.Columns.Add("Total (cm⁻¹)", typeof(string));

                for (int i = 0; i < EnergyList.Count; i++)
                {
                    dataTableDisplay.Rows.Add(
                        EnergyGridName[i],
                        EnergyList[i],
                        LAC502[i].ToString("E5"),
                        LAC504[i].ToString("E5"),
                        LAC522[i].ToString("E5"),
                        LAC515[i].ToString("E5"),
                        LAC517[i].ToString("E5"),
                        LAC501[i].ToString("E5"));
                }

                dataGridViewExtract.DataSource = dataTableDisplay;

                for (int i = 2; i < 8; i++)
                {
                    dataGridViewExtract.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                dataGridViewExtract.Sort(dataGridViewExtract.Columns[0], ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// Three-column table of grid name, energy and mean free path; only column 2 is made
        /// non-sortable before the Grid sort.
        /// </summary>
        public static void BindMeanFreePathToDataGridView(System.Windows.Forms.DataGridView dataGridViewExtract)
        {

            using (DataTable dataTableDisplay = new DataTable())
            {
                dataTableDisplay.Columns.Add("Grid", typeof(string));
                dataTableDisplay.Columns.Add("Energy (keV)", typeof(double));
                dataTableDisplay.Columns.Add("Mean free path (cm)", typeof(string));

                for (int i = 0; i < EnergyList.Count; i++)
                {
                    dataTableDisplay.Rows.Add(EnergyGridName[i], EnergyList[i], MFP[i].ToString("E5"));
                }

                dataGridViewExtract.DataSource = dataTableDisplay;

                for (int i = 2; i < 3; i++)
                {
                    dataGridViewExtract.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                dataGridViewExtract.Sort(dataGridViewExtract.Columns[0], ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// Same three-column layout as the mean free path table, filled from HVL.
        /// </summary>
        public static void BindHalfValueLayerToDataGridView(System.Windows.Forms.DataGridView dataGridViewExtract)
        {

            using (DataTable dataTableDisplay = new DataTable())
            {
                dataTableDisplay.Columns.Add("Grid", typeof(string));
                dataTableDisplay.Columns.Add("Energy (keV)", typeof(double));
                dataTableDisplay.Columns.Add("Half-value layer (cm)", typeof(string));

                for (int i = 0; i < EnergyList.Count; i++)
                {
                    dataTableDisplay.Rows.Add(EnergyGridName[i], EnergyList[i], HVL[i].ToString("E5"));
                }

                dataGridViewExtract.DataSource = dataTableDisplay;

                for (int i = 2; i < 3; i++)
                {
                    dataGridViewExtract.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                dataGridViewExtract.Sort(dataGridViewExtract.Columns[0], ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// Runs the element-only check and sends the grid to the element layout or to the
        /// compound/mixture layout, which has a variable number of interpolation columns.
        /// </summary>
        public static void BindEffectiveAtomicNumberToDataGridView(System.Windows.Forms.DataGridView dataGridViewExtract)
        {
            MyMethodsCompositionEntry.CompositionEntry_CheckIfOnlyAnElement();
            if (MyVariables.isEntryAnElementOnly == true)
            {
                BindEffectiveAtomicNumberToDataGridView_Element(dataGridViewExtract);
            }
            else
            {
                BindEffectiveAtomicNumberToDataGridView_CompoundMixture(dataGridViewExtract);
            }

        }

        /// <summary>
        /// Fixed four-column Zeff table for a single element.
        /// </summary>
        public static void BindEffectiveAtomicNumberToDataGridView_Element(System.Windows.Forms.DataGridView dataGridViewExtract)
        {
            using (DataTable dataTableDisplay = new DataTable())
            {
                dataTableDisplay.Columns.Add("Grid", typeof(string));
                dataTableDisplay.Columns.Add("Energy (keV)", typeof(double));
                dataTableDisplay.Columns.Add("Zeff by Direct", typeof(string));
                dataTableDisplay.Columns.Add("Zeff by Interpolation", typeof(string));

                for (int i = 0; i < EnergyList.Count; i++)
                {
                    // Both Zeff cells are filled from Zeff_Dir, so the two columns hold the same
                    // text. "##.######" keeps up to six decimals with no leading zero, so 0.5
                    // shows as ".5" and 0 shows as an empty cell.
                    dataTableDisplay.Rows.Add(EnergyGridName[i], EnergyList[i], Zeff_Dir[i].ToString("##.######"), Zeff_Dir[i].ToString("##.######"));
                }

                dataGridViewExtract.DataSource = dataTableDisplay;

                for (int i = 2; i < 4; i++)
                {
                    dataGridViewExtract.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                dataGridViewExtract.Sort(dataGridViewExtract.Columns[0], ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// Builds a Zeff table whose interpolation columns grow with V_ZeffCount. There are three
        /// fixed columns plus at least one interpolation column, named "… value 1", "value 2", and
        /// so on when there is more than one.
        /// </summary>
        public static void BindEffectiveAtomicNumberToDataGridView_CompoundMixture(System.Windows.Forms.DataGridView dataGridViewExtract)
        {

            using (DataTable dataTableDisplay = new DataTable())
            {
                dataTableDisplay.Columns.Add("Grid", typeof(string));
                dataTableDisplay.Columns.Add("Energy (keV)", typeof(double));
                dataTableDisplay.Columns.Add("Zeff by Direct", typeof(string));
                // With V_ZeffCount of 3 the columns after Direct are "Zeff by Interpolation value
                // 1", "value 2", "value 3"; with 1, or with 0 or less, a single "Zeff by
                // Interpolation" column is added.
                if (V_ZeffCount > 1)
                {
                    dataTableDisplay.Columns.Add("Zeff by Interpolation value 1", typeof(string));
                }
                else
                {
                    dataTableDisplay.Columns.Add("Zeff by Interpolation", typeof(string));
                }

                // The first interpolation column already exists, so numbering starts at 2 and
                // stops at V_ZeffCount.
                for (int i = 2; i < V_ZeffCount + 1; i++)
                {
                    dataTableDisplay.Columns.Add("value " + i, typeof(string));
                }

                for (int i = 0; i < EnergyList.Count; i++)
                {
                    DataRow dataRow = dataTableDisplay.NewRow();
                    dataRow[0] = EnergyGridName[i];
                    dataRow[1] = EnergyList[i];
                    dataRow[2] = Zeff_Dir[i].ToString("##.######");

                    // Each energy's list fills columns from index 3 on; a shorter list leaves the
                    // later cells empty, and a list longer than the column count runs past the
                    // last column.
                    for (int j = 0; j < Zeff_Itpl[i].Count; j++)
                    {
                        dataRow[3 + j] = Zeff_Itpl[i][j].ToString("##.######");
                    }

                    dataTableDisplay.Rows.Add(dataRow);
                }

                dataGridViewExtract.DataSource = dataTableDisplay;

                // Covers Direct plus V_ZeffCount interpolation columns; with V_ZeffCount of 0 only
                // the Direct column is affected.
                for (int i = 2; i < 3 + V_ZeffCount; i++)
                {
                    dataGridViewExtract.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                // Headers "value 2" onward (column index 4 and up) are aligned bottom-left; with
                // V_ZeffCount of 3 that means columns 4 and 5.
                if (V_ZeffCount > 1)
                {
                    for (int i = 1; i < V_ZeffCount; i++)
                    {
                        dataGridViewExtract.Columns[i + 3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomLeft;
                    }
                }
                dataGridViewExtract.Sort(dataGridViewExtract.Columns[0], ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// Same element-only dispatch as the Zeff table, for the electron density results.
        /// </summary>
        public static void BindElectronDensityToDataGridView(System.Windows.Forms.DataGridView dataGridViewExtract)
        {
            MyMethodsCompositionEntry.CompositionEntry_CheckIfOnlyAnElement();
            if (MyVariables.isEntryAnElementOnly == true)
            {
                BindElectronDensityToDataGridView_Element(dataGridViewExtract);
            }
            else
            {
                BindElectronDensityToDataGridView_CompoundMixture(dataGridViewExtract);
            }

        }

        /// <summary>
        /// Fixed four-column Neff table for a single element. As in the Zeff element layout, both
        /// Neff cells are filled from Neff_Dir, even though the second header says "value 1".
        /// </summary>
        public static void BindElectronDensityToDataGridView_Element(System.Windows.Forms.DataGridView dataGridViewExtract)
        {

            using (DataTable dataTableDisplay = new DataTable())
            {
                dataTableDisplay.Columns.Add("Grid", typeof(string));
                dataTableDisplay.Columns.Add("Energy (keV)", typeof(double));
                dataTableDisplay.Columns.Add("Neff by Direct (×10²³ electrons g⁻¹)", typeof(string));
                dataTableDisplay.Columns.Add("Neff by Interpolation (×10²³ electrons g⁻¹) value 1", typeof(string));

                for (int i = 0; i < EnergyList.Count; i++)
                {
                    dataTableDisplay.Rows.Add(EnergyGridName[i], EnergyList[i], Neff_Dir[i].ToString("##.######"), Neff_Dir[i].ToString("##.######"));
                }

                dataGridViewExtract.DataSource = dataTableDisplay;

                for (int i = 2; i < 4; i++)
                {
                    dataGridViewExtract.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                dataGridViewExtract.Sort(dataGridViewExtract.Columns[0], ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// Electron density counterpart of the compound/mixture Zeff table. It reads Neff_Dir and
        /// Neff_Itpl but sizes its interpolation columns by V_ZeffCount.
        /// </summary>
        public static void BindElectronDensityToDataGridView_CompoundMixture(System.Windows.Forms.DataGridView dataGridViewExtract)
        {

            using (DataTable dataTableDisplay = new DataTable())
            {
                dataTableDisplay.Columns.Add("Grid", typeof(string));
                dataTableDisplay.Columns.Add("Energy (keV)", typeof(double));
                dataTableDisplay.Columns.Add("Neff by Direct (×10²³ electrons g⁻¹)", typeof(string));
                if (V_ZeffCount > 1)
                {
                    dataTableDisplay.Columns.Add("Neff by Interpolation (×10²³ electrons g⁻¹) value 1", typeof(string));
                }
                else
                {
                    dataTableDisplay.Columns.Add("Neff by Interpolation (×10²³ electrons g⁻¹)", typeof(string));
                }

                for (int i = 2; i < V_ZeffCount + 1; i++)
                {
                    dataTableDisplay.Columns.Add("value " + i, typeof(string));
                }

                for (int i = 0; i < EnergyList.Count; i++)
                {
                    DataRow dataRow = dataTableDisplay.NewRow();
                    dataRow[0] = EnergyGridName[i];
                    dataRow[1] = EnergyList[i];
                    dataRow[2] = Neff_Dir[i].ToString("##.######");

                    // Each row's Neff_Itpl list fills cells from index 3 on, under the same length
                    // limits as the Zeff version.
                    for (int j = 0; j < Neff_Itpl[i].Count; j++)
                    {
                        dataRow[3 + j] = Neff_Itpl[i][j].ToString("##.######");
                    }

                    dataTableDisplay.Rows.Add(dataRow);
                }

                dataGridViewExtract.DataSource = dataTableDisplay;

                for (int i = 2; i < 3 + V_ZeffCount; i++)
                {
                    dataGridViewExtract.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                // Bottom-left header alignment goes to "value 2" onward, matching the Zeff layout.
                if (V_ZeffCount > 1)
                {
                    for (int i = 1; i < V_ZeffCount; i++)
                    {
                        dataGridViewExtract.Columns[i + 3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomLeft;
                    }
                }
                dataGridViewExtract.Sort(dataGridViewExtract.Columns[0], ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// Lists the interpolated equivalent atomic numbers per buildup-factor energy, one column
        /// per Zeq value, with every row labelled "Standard". Zeq_Itpl is indexed [value, energy],
        /// so row i collects Zeq_Itpl[0..V_ZeqCount-1, i].
        /// </summary>
        public static void BindBuildupFactorResloveToDataGridView(System.Windows.Forms.DataGridView dataGridViewExtract)
        {

            using (DataTable dataTableDisplay = new DataTable())
            {
                dataTableDisplay.Columns.Add("Grid", typeof(string));
                dataTableDisplay.Columns.Add("Energy\n(keV)", typeof(double));
                // The first Zeq column is always created, even when V_ZeqCount is below 1.
                dataTableDisplay.Columns.Add("Zeq value 1", typeof(string));

                // Further columns are "value 2" up to "value V_ZeqCount"; with a count of 3 the
                // Zeq headers are "Zeq value 1", "value 2", "value 3".
                for (int i = 2; i < V_ZeqCount + 1; i++)
                {
                    dataTableDisplay.Columns.Add("value " + i, typeof(string));
                }

                for (int i = 0; i < Energy_Value_For_BuildupFactor.Length; i++)
                {
                    // Exactly one of the count-specific branches matches for counts 1 through 11,
                    // each passing that many Zeq_Itpl values. Any other count matches no branch
                    // and adds no rows.
                    if (V_ZeqCount == 1)
                    {
                        dataTableDisplay.Rows.Add("Standard", Energy_Value_For_BuildupFactor[i],
                            Zeq_Itpl[0, i].ToString("##.######"));
                    }
                    if (V_ZeqCount == 2)
                    {
                        dataTableDisplay.Rows.Add("Standard", Energy_Value_For_BuildupFactor[i],
                            Zeq_Itpl[0, i].ToString("##.######"), Zeq_Itpl[1, i].ToString("##.######"));
                    }
                    if (V_ZeqCount == 3)
                    {
                        dataTableDisplay.Rows.Add("Standard", Energy_Value_For_BuildupFactor[i],
                            Zeq_Itpl[0, i].ToString("##.######"), Zeq_Itpl[1, i].ToString("##.######"),
                            Zeq_Itpl[2, i].ToString("##.######"));
                    }
                    if (V_ZeqCount == 4)
                    {
                        dataTableDisplay.Rows.Add("Standard", Energy_Value_For_BuildupFactor[i],
                            Zeq_Itpl[0, i].ToString("##.######"), Zeq_Itpl[1, i].ToString("##.######"),
                            Zeq_Itpl[2, i].ToString("##.######"), Zeq_Itpl[3, i].ToString("##.######"));
                    }
                    if (V_ZeqCount == 5)
                    {
                        dataTableDisplay.Rows.Add("Standard", Energy_Value_For_BuildupFactor[i],
                            Zeq_Itpl[0, i].ToString("##.######"), Zeq_Itpl[1, i].ToString("##.######"),
                            Zeq_Itpl[2, i].ToString("##.######"), Zeq_Itpl[3, i].ToString("##.######"),
                            Zeq_Itpl[4, i].ToString("##.######"));
                    }
                    if (V_ZeqCount == 6)
                    {
                        dataTableDisplay.Rows.Add("Standard", Energy_Value_For_BuildupFactor[i],
                            Zeq_Itpl[0, i].ToString("##.######"), Zeq_Itpl[1, i].ToString("##.######"),
                            Zeq_Itpl[2, i].ToString("##.######"), Zeq_Itpl[3, i].ToString("##.######"),
                            Zeq_Itpl[4, i].ToString("##.######"), Zeq_Itpl[5, i].ToString("##.######"));
                    }
                    if (V_ZeqCount == 7)
                    {
                        dataTableDisplay.Rows.Add("Standard", Energy_Value_For_BuildupFactor[i],
                            Zeq_Itpl[0, i].ToString("##.######"), Zeq_Itpl[1, i].ToString("##.######"),
                            Zeq_Itpl[2, i].ToString("##.######"), Zeq_Itpl[3, i].ToString("##.######"),
                            Zeq_Itpl[4, i].ToString("##.######"), Zeq_Itpl[5, i].ToString("##.######"),
                            Zeq_Itpl[6, i].ToString("##.######"));
                    }
                    if (V_ZeqCount == 8)
                    {
                        dataTableDisplay.Rows.Add("Standard", Energy_Value_For_BuildupFactor[i],
                            Zeq_Itpl[0, i].ToString("##.######"), Zeq_Itpl[1, i].ToString("##.######"),
                            Zeq_Itpl[2, i].ToString("##.######"), Zeq_Itpl[3, i].ToString("##.######"),
                            Zeq_Itpl[4, i].ToString("##.######"), Zeq_Itpl[5, i].ToString("##.######"),
                            Zeq_Itpl[6, i].ToString("##.######"), Zeq_Itpl[7, i].ToString("##.######"));
                    }
                    if (V_ZeqCount == 9)
                    {
                        dataTableDisplay.Rows.Add("Standard", Energy_Value_For_BuildupFactor[i],
                            Zeq_Itpl[0, i].ToString("##.######"), Zeq_Itpl[1, i].ToString("##.######"),
                            Zeq_Itpl[2, i].ToString("##.######"), Zeq_Itpl[3, i].ToString("##.######"),
                            Zeq_Itpl[4, i].ToString("##.######"), Zeq_Itpl[5, i].ToString("##.######"),
                            Zeq_Itpl[6, i].ToString("##.######"), Zeq_Itpl[7, i].ToString("##.######"),
                            Zeq_Itpl[8, i].ToString("##.######"));
                    }
                    if (V_ZeqCount == 10)
                    {
                        dataTableDisplay.Rows.Add("Standard", Energy_Value_For_BuildupFactor[i],
                            Zeq_Itpl[0, i].ToString("##.######"), Zeq_Itpl[1, i].ToString("##.######"),
                            Zeq_Itpl[2, i].ToString("##.######"), Zeq_Itpl[3, i].ToString("##.######"),
                            Zeq_Itpl[4, i].ToString("##.######"), Zeq_Itpl[5, i].ToString("##.######"),
                            Zeq_Itpl[6, i].ToString("##.######"), Zeq_Itpl[7, i].ToString("##.######"),
                            Zeq_Itpl[8, i].ToString("##.######"), Zeq_Itpl[9, i].ToString("##.######"));
                    }
                    if (V_ZeqCount == 11)
                    {
                        dataTableDisplay.Rows.Add("Standard", Energy_Value_For_BuildupFactor[i],
                            Zeq_Itpl[0, i].ToString("##.######"), Zeq_Itpl[1, i].ToString("##.######"),
                            Zeq_Itpl[2, i].ToString("##.######"), Zeq_Itpl[3, i].ToString("##.######"),
                            Zeq_Itpl[4, i].ToString("##.######"), Zeq_Itpl[5, i].ToString("##.######"),
                            Zeq_Itpl[6, i].ToString("##.######"), Zeq_Itpl[7, i].ToString("##.######"),
                            Zeq_Itpl[8, i].ToString("##.######"), Zeq_Itpl[9, i].ToString("##.######"),
                            Zeq_Itpl[10, i].ToString("##.######"));
                    }
                }

                dataGridViewExtract.DataSource = dataTableDisplay;

                // Covers the V_ZeqCount Zeq columns starting at index 2.
                for (int i = 2; i < 2 + V_ZeqCount; i++)
                {
                    dataGridViewExtract.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                // Every Grid cell is "Standard", so this sort compares equal keys throughout.
                dataGridViewExtract.Sort(dataGridViewExtract.Columns[0], ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// Builds the buildup-factor summary per energy: Compton-to-total ratio, Zeq, the five
        /// fitted parameters, and one column per x_MFP depth. Zero values show as "-". The row
        /// passes eighteen buildup values, so the table needs eighteen x_MFP columns to take them.
        /// </summary>
        public static void BindBuildupFactorParameters(System.Windows.Forms.DataGridView dataGridViewExtract)
        {
            using (DataTable dataTableDisplay = new DataTable())
            {
                dataTableDisplay.Columns.Add("Grid", typeof(string));
                dataTableDisplay.Columns.Add("Energy (keV)", typeof(double));
                dataTableDisplay.Columns.Add("R", typeof(string));
                dataTableDisplay.Columns.Add("Zeq", typeof(string));
                dataTableDisplay.Columns.Add("a", typeof(string));
                dataTableDisplay.Columns.Add("b", typeof(string));
                dataTableDisplay.Columns.Add("c", typeof(string));
                dataTableDisplay.Columns.Add("d", typeof(string));
                dataTableDisplay.Columns.Add("Xₖ", typeof(string));
                for (int i = 0; i < x_MFP.Length; i++)
                {
                    // Each depth header combines BuildupFactorType_Short, " at ", the depth and
                    // "-MFP", so a depth of 0.5 gives "… at 0.5-MFP".
                    dataTableDisplay.Columns.Add(BuildupFactorType_Short + " at " + x_MFP[i] + "-MFP", typeof(string));
                }

                for (int i = 0; i < Energy_Value_For_BuildupFactor.Length; i++)
                {
                    string valueZeq, valueA, valueB, valueC, valueD, valueXk;
                    // A Zeq of exactly zero is shown as "-"; any other value uses "F5", so 26.1
                    // becomes "26.10000".
                    if (Zeq_Itpl_SingleColumn[i] == 0)
                    {
                        valueZeq = "-";
                    }
                    else
                    {
                        valueZeq = Zeq_Itpl_SingleColumn[i].ToString("F5");
                    }
                    // Fitted parameters are shown only when the ANSI check did not flag a
                    // forbidden element; otherwise all five cells get the same marker string.
                    if (isForbiddenElementInANSI == false)
                    {
                        // Each of a, b, c, d and Xk follows the same rule: exactly zero shows "-",
                        // and anything else is shown with five fixed decimals.
                        if (MyVariables.GP_Fitting_a[i] == 0)
                        {
                            valueA = "-";
                        }
                        else
                        {
                            valueA = MyVariables.GP_Fitting_a[i].ToString("F5");
                        }
                        if (MyVariables.GP_Fitting_b[i] == 0)
                        {
                            valueB = "-";
                        }
                        else
                        {
                            valueB = MyVariables.GP_Fitting_b[i].ToString("F5");
                        }
                        if (MyVariables.GP_Fitting_c[i] == 0)
                        {
                            valueC = "-";
                        }
                        else
                        {
                            valueC = MyVariables.GP_Fitting_c[i].ToString("F5");
                        }
                        if (MyVariables.GP_Fitting_d[i] == 0)
                        {
                            valueD = "-";
                        }
                        else
                        {
                            valueD = MyVariables.GP_Fitting_d[i].ToString("F5");
                        }
                        if (MyVariables.GP_Fitting_Xk[i] == 0)
                        {
                            valueXk = "-";
                        }
                        else
                        {
                            valueXk = MyVariables.GP_Fitting_Xk[i].ToString("F5");
                        }
                    }
                    else
                    {
                        string msgValue = "Ꚛ";
                        valueA = msgValue;
                        valueB = msgValue;
                        valueC = msgValue;
                        valueD = msgValue;
                        valueXk = msgValue;
                    }

                    string valueResult_BuildupFactorsPerMFP0, valueResult_BuildupFactorsPerMFP1,
                        valueResult_BuildupFactorsPerMFP2, valueResult_BuildupFactorsPerMFP3,
                        valueResult_BuildupFactorsPerMFP4, valueResult_BuildupFactorsPerMFP5,
                        valueResult_BuildupFactorsPerMFP6, valueResult_BuildupFactorsPerMFP7,
                        valueResult_BuildupFactorsPerMFP8, valueResult_BuildupFactorsPerMFP9,
                        valueResult_BuildupFactorsPerMFP10, valueResult_BuildupFactorsPerMFP11,
                        valueResult_BuildupFactorsPerMFP12, valueResult_BuildupFactorsPerMFP13,
                        valueResult_BuildupFactorsPerMFP14, valueResult_BuildupFactorsPerMFP15,
                        valueResult_BuildupFactorsPerMFP16, valueResult_BuildupFactorsPerMFP17;
                    // Each of the eighteen B_BuildupFactor depth values for this energy is shown
                    // in E5 form, or as "-" when exactly zero; index k matches depth column k.
                    if (B_BuildupFactor[i, 0] != 0)
                    {
                        valueResult_BuildupFactorsPerMFP0 = B_BuildupFactor[i, 0].ToString("E5");
                    }
                    else
                    {
                        valueResult_BuildupFactorsPerMFP0 = "-";
                    }
                    if (B_BuildupFactor[i, 1] != 0)
                    {
                        valueResult_BuildupFactorsPerMFP1 = B_BuildupFactor[i, 1].ToString("E5");
                    }
                    else
                    {
                        valueResult_BuildupFactorsPerMFP1 = "-";
                    }
                    if (B_BuildupFactor[i, 2] != 0)
                    {
                        valueResult_BuildupFactorsPerMFP2 = B_BuildupFactor[i, 2].ToString("E5");
                    }
                    else
                    {
                        valueResult_BuildupFactorsPerMFP2 = "-";
                    }
                    if (B_BuildupFactor[i, 3] != 0)
                    {
                        valueResult_BuildupFactorsPerMFP3 = B_BuildupFactor[i, 3].ToString("E5");
                    }
                    else
                    {
                        valueResult_BuildupFactorsPerMFP3 = "-";
                    }
                    if (B_BuildupFactor[i, 4] != 0)
                    {
                        valueResult_BuildupFactorsPerMFP4 = B_BuildupFactor[i, 4].ToString("E5");
                    }
                    else
                    {
                        valueResult_BuildupFactorsPerMFP4 = "-";
                    }
                    if (B_BuildupFactor[i, 5] != 0)
                    {
                        valueResult_BuildupFactorsPerMFP5 = B_BuildupFactor[i, 5].ToString("E5");
                    }
                    else
                    {
                        valueResult_BuildupFactorsPerMFP5 = "-";
                    }
                    if (B_BuildupFactor[i, 6] != 0)
                    {
                        valueResult_BuildupFactorsPerMFP6 = B_BuildupFactor[i, 6].ToString("E5");
                    }
                    else
                    {
                        valueResult_BuildupFactorsPerMFP6 = "-";
                    }
                    if (B_BuildupFactor[i, 7] != 0)
                    {
                        valueResult_BuildupFactorsPerMFP7 = B_BuildupFactor[i, 7].ToString("E5");
                    }
                    else
                    {
                        valueResult_BuildupFactorsPerMFP7 = "-";
                    }
                    if (B_BuildupFactor[i, 8] != 0)
                    {
                        valueResult_BuildupFactorsPerMFP8 = B_BuildupFactor[i, 8].ToString("E5");
                    }
                    else
                    {
                        valueResult_BuildupFactorsPerMFP8 = "-";
                    }
                    if (B_BuildupFactor[i, 9] != 0)
                    {
                        valueResult_BuildupFactorsPerMFP9 = B_BuildupFactor[i, 9].ToString("E5");
                    }
                    else
                    {
                        valueResult_BuildupFactorsPerMFP9 = "-";
                    }
                    if (B_BuildupFactor[i, 10] != 0)
                    {
                        valueResult_BuildupFactorsPerMFP10 = B_BuildupFactor[i, 10].ToString("E5");
                    }
                    else
                    {
                        valueResult_BuildupFactorsPerMFP10 = "-";
                    }
                    if (B_BuildupFactor[i, 11] != 0)
                    {
                        valueResult_BuildupFactorsPerMFP11 = B_BuildupFactor[i, 11].ToString("E5");
                    }
                    else
                    {
                        valueResult_BuildupFactorsPerMFP11 = "-";
                    }
                    if (B_BuildupFactor[i, 12] != 0)
                    {
                        valueResult_BuildupFactorsPerMFP12 = B_BuildupFactor[i, 12].ToString("E5");
                    }
                    else
                    {
                        valueResult_BuildupFactorsPerMFP12 = "-";
                    }
                    if (B_BuildupFactor[i, 13] != 0)
                    {
                        valueResult_BuildupFactorsPerMFP13 = B_BuildupFactor[i, 13].ToString("E5");
                    }
                    else
                    {
                        valueResult_BuildupFactorsPerMFP13 = "-";
                    }
                    if (B_BuildupFactor[i, 14] != 0)
                    {
                        valueResult_BuildupFactorsPerMFP14 = B_BuildupFactor[i, 14].ToString("E5");
                    }
                    else
                    {
                        valueResult_BuildupFactorsPerMFP14 = "-";
                    }
                    if (B_BuildupFactor[i, 15] != 0)
                    {
                        valueResult_BuildupFactorsPerMFP15 = B_BuildupFactor[i, 15].ToString("E5");
                    }
                    else
                    {
                        valueResult_BuildupFactorsPerMFP15 = "-";
                    }
                    if (B_BuildupFactor[i, 16] != 0)
                    {
                        valueResult_BuildupFactorsPerMFP16 = B_BuildupFactor[i, 16].ToString("E5");
                    }
                    else
                    {
                        valueResult_BuildupFactorsPerMFP16 = "-";
                    }
                    if (B_BuildupFactor[i, 17] != 0)
                    {
                        valueResult_BuildupFactorsPerMFP17 = B_BuildupFactor[i, 17].ToString("E5");
                    }
                    else
                    {
                        valueResult_BuildupFactorsPerMFP17 = "-";
                    }
                    // Cell order must match column order: grid label, energy, R in E5 form, Zeq,
                    // a, b, c, d, Xk, then the eighteen depth values.
                    dataTableDisplay.Rows.Add("Standard", Energy_Value_For_BuildupFactor[i],
                        R_Compton_to_Total[i].ToString("E5"), valueZeq, valueA, valueB, valueC, valueD, valueXk,
                        valueResult_BuildupFactorsPerMFP0, valueResult_BuildupFactorsPerMFP1, valueResult_BuildupFactorsPerMFP2,
                        valueResult_BuildupFactorsPerMFP3, valueResult_BuildupFactorsPerMFP4, valueResult_BuildupFactorsPerMFP5,
                        valueResult_BuildupFactorsPerMFP6, valueResult_BuildupFactorsPerMFP7, valueResult_BuildupFactorsPerMFP8,
                        valueResult_BuildupFactorsPerMFP9, valueResult_BuildupFactorsPerMFP10, valueResult_BuildupFactorsPerMFP11,
                        valueResult_BuildupFactorsPerMFP12, valueResult_BuildupFactorsPerMFP13, valueResult_BuildupFactorsPerMFP14,
                        valueResult_BuildupFactorsPerMFP15, valueResult_BuildupFactorsPerMFP16, valueResult_BuildupFactorsPerMFP17);
                }

                dataGridViewExtract.DataSource = dataTableDisplay;

                // Non-sortable range runs from R (index 2) through the last depth column, 9 +
                // x_MFP.Length - 1.
                for (int i = 2; i < 9 + x_MFP.Length; i++)
                {
                    dataGridViewExtract.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                dataGridViewExtract.Sort(dataGridViewExtract.Columns[0], ListSortDirection.Ascending);
            }
        }

        /// <summary>
        /// Sizes the grid's client area to its content up to maxHeight, adding a vertical scrollbar
        /// when the content is taller. The width sums the column widths only, so any row-header
        /// width is not counted.
        /// </summary>
        public static void ResizeDGV_ScrollVertical(System.Windows.Forms.DataGridView dataGridViewExtract, int maxHeight)
        {
            DataGridViewElementStates states = DataGridViewElementStates.None;
            // With the None filter every row and column is counted; the header height is added so
            // the first row is not hidden under the headers.
            int h = dataGridViewExtract.Rows.GetRowsHeight(states) + dataGridViewExtract.ColumnHeadersHeight;
            int w = dataGridViewExtract.Columns.GetColumnsWidth(states);

            // Taller content is clamped to maxHeight and 17 pixels are added to the width for the
            // scrollbar; 640 px of content with maxHeight 400 gives a client size of (w + 17,
            // 400).
            if (h > maxHeight)
            {
                dataGridViewExtract.ClientSize = new Size(w + 17, maxHeight);
                dataGridViewExtract.ScrollBars = ScrollBars.Vertical;
            }
            else
            {
                // Content that fits is sized exactly to it, and the ScrollBars setting is left as
                // it was.
                dataGridViewExtract.ClientSize = new Size(w, h);
            }
        }

        /// <summary>
        /// Sets the client area to the given maxWidth by maxHeight and enables both scrollbars,
        /// whatever the grid's content size.
        /// </summary>
        public static void ResizeDGV_ScrollBoth(System.Windows.Forms.DataGridView dataGridViewExtract, int maxHeight, int maxWidth)
        {
            DataGridViewElementStates states = DataGridViewElementStates.None;
            int h = dataGridViewExtract.Rows.GetRowsHeight(states) + dataGridViewExtract.ColumnHeadersHeight;
            int w = dataGridViewExtract.Columns.GetColumnsWidth(states);

            dataGridViewExtract.ClientSize = new Size(maxWidth, maxHeight);
            dataGridViewExtract.ScrollBars = ScrollBars.Both;

        }

    }
}
