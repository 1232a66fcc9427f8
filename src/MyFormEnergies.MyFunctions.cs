using System;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Resources;
using System.Security.Cryptography;

namespace ObriTra
{
    partial class MyMethodsEnergies
    {
        // @****************************************************************************************************************
        // @****************************************************************************************************************
        // #### Complete table for X-ray absorption edges from interpolation of EPICS2017:
        // @****************************************************************************************************************
        // @****************************************************************************************************************
        public static void BindXrayAbsorptionEdgeEnergiesForChartToDataGridView(DataGridView dataGridViewExtract)
        {
            // The edge lists of both libraries for every element must be filled before any row is
            // read below. Running this later would put stale or empty lists into the table.
            EnergyGridForXrayEdges_CalculateAllBothLib();



            // The table has five columns: the atomic number, a combined symbol and name label, the
            // subshell label, and one energy column per library. Each row array must keep this
            // column order.
            using (DataTable dataTable = new DataTable())
            {
                // Create the columns
                dataTable.Columns.Add("Atomic Number Z", typeof(int));
                // The element cell joins symbol and name, for example "Fe" and "Iron" give "Fe
                // (Iron)". Z_symbol and Z_name share the Z - 1 index used for Entry.
                dataTable.Columns.Add("Element", typeof(string));
                dataTable.Columns.Add("Subshell", typeof(string));
                // The energy columns are typed double, but the rows pass the energies as strings
                // from ToString. The DataTable converts them back, so each string must parse as a
                // double under the current culture.
                dataTable.Columns.Add("Energy (keV) from EPICS2017", typeof(double));
                dataTable.Columns.Add("Energy (keV) from EPDL97", typeof(double));

                // Add rows
                int numberOfElementInUse = 1;
                int numberOfEdge;
                // Entry is indexed from zero by Z - 1, so hydrogen is slot 0. An element whose
                // entry is zero or negative adds no rows, and the counter still advances for the
                // next element.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // The bound is Count - 1 with an inclusive test, so every edge is visited
                    // once. An empty list adds no rows. The EPICS2017 list sets the row count, and
                    // the matching EPDL97 list and label list are read at the same index. Both
                    // must be at least as long and in the same subshell order, or the columns pair
                    // up wrong or the read runs past the end.
                    for (numberOfEdge = 0; numberOfEdge <= InterpolateEPICS2017_001.XrayEdgeEnergies.Count - 1; numberOfEdge++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_001.XrayEdgeLabels[numberOfEdge], InterpolateEPICS2017_001.XrayEdgeEnergies[numberOfEdge].ToString(), InterpolateEPDL97_001.XrayEdgeEnergies[numberOfEdge].ToString() });
                }

                // This is the step to Z = 2. It runs whether or not Z = 1 added rows, so the count
                // stays tied to the block position and not to how many elements are loaded.
                numberOfElementInUse = numberOfElementInUse + 1;
                // Each block declares its own loop index under a new name. Only the index position
                // matters; the name carries no meaning.
                int elementNumber;
                // This check uses the same Z - 1 rule as the first block, so the slot read is 1.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // The helium lists follow the same pairing rule: the EPICS2017 count drives
                    // the loop, and the EPDL97 list is read at each index.
                    for (elementNumber = 0; elementNumber <= InterpolateEPICS2017_002.XrayEdgeEnergies.Count - 1; elementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_002.XrayEdgeLabels[elementNumber], InterpolateEPICS2017_002.XrayEdgeEnergies[elementNumber].ToString(), InterpolateEPDL97_002.XrayEdgeEnergies[elementNumber].ToString() });
                }

                // This is Z = 3. The same block pattern repeats up to Z = 100 and relies on the
                // suffix matching the counter value.
                numberOfElementInUse = numberOfElementInUse + 1;
                int numberOfShell;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (numberOfShell = 0; numberOfShell <= InterpolateEPICS2017_003.XrayEdgeEnergies.Count - 1; numberOfShell++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_003.XrayEdgeLabels[numberOfShell], InterpolateEPICS2017_003.XrayEdgeEnergies[numberOfShell].ToString(), InterpolateEPDL97_003.XrayEdgeEnergies[numberOfShell].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int shellNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (shellNumber = 0; shellNumber <= InterpolateEPICS2017_004.XrayEdgeEnergies.Count - 1; shellNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_004.XrayEdgeLabels[shellNumber], InterpolateEPICS2017_004.XrayEdgeEnergies[shellNumber].ToString(), InterpolateEPDL97_004.XrayEdgeEnergies[shellNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int subshellNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (subshellNumber = 0; subshellNumber <= InterpolateEPICS2017_005.XrayEdgeEnergies.Count - 1; subshellNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_005.XrayEdgeLabels[subshellNumber], InterpolateEPICS2017_005.XrayEdgeEnergies[subshellNumber].ToString(), InterpolateEPDL97_005.XrayEdgeEnergies[subshellNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeLabelNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeLabelNumber = 0; edgeLabelNumber <= InterpolateEPICS2017_006.XrayEdgeEnergies.Count - 1; edgeLabelNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_006.XrayEdgeLabels[edgeLabelNumber], InterpolateEPICS2017_006.XrayEdgeEnergies[edgeLabelNumber].ToString(), InterpolateEPDL97_006.XrayEdgeEnergies[edgeLabelNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeEnergyNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeEnergyNumber = 0; edgeEnergyNumber <= InterpolateEPICS2017_007.XrayEdgeEnergies.Count - 1; edgeEnergyNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_007.XrayEdgeLabels[edgeEnergyNumber], InterpolateEPICS2017_007.XrayEdgeEnergies[edgeEnergyNumber].ToString(), InterpolateEPDL97_007.XrayEdgeEnergies[edgeEnergyNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeNumber = 0; edgeNumber <= InterpolateEPICS2017_008.XrayEdgeEnergies.Count - 1; edgeNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_008.XrayEdgeLabels[edgeNumber], InterpolateEPICS2017_008.XrayEdgeEnergies[edgeNumber].ToString(), InterpolateEPDL97_008.XrayEdgeEnergies[edgeNumber].ToString() });
                }

                // This is Z = 9. The suffix 009 must stay in line with the counter, which has been
                // raised eight times by now.
                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeEnergyValueNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeEnergyValueNumber = 0; edgeEnergyValueNumber <= InterpolateEPICS2017_009.XrayEdgeEnergies.Count - 1; edgeEnergyValueNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_009.XrayEdgeLabels[edgeEnergyValueNumber], InterpolateEPICS2017_009.XrayEdgeEnergies[edgeEnergyValueNumber].ToString(), InterpolateEPDL97_009.XrayEdgeEnergies[edgeEnergyValueNumber].ToString() });
                }

                // This is Z = 10, the first two-digit suffix. The class names are zero-padded to
                // three digits while the counter is a plain integer.
                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeDataNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeDataNumber = 0; edgeDataNumber <= InterpolateEPICS2017_010.XrayEdgeEnergies.Count - 1; edgeDataNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_010.XrayEdgeLabels[edgeDataNumber], InterpolateEPICS2017_010.XrayEdgeEnergies[edgeDataNumber].ToString(), InterpolateEPDL97_010.XrayEdgeEnergies[edgeDataNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeValueNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeValueNumber = 0; edgeValueNumber <= InterpolateEPICS2017_011.XrayEdgeEnergies.Count - 1; edgeValueNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_011.XrayEdgeLabels[edgeValueNumber], InterpolateEPICS2017_011.XrayEdgeEnergies[edgeValueNumber].ToString(), InterpolateEPDL97_011.XrayEdgeEnergies[edgeValueNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgePropertyNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgePropertyNumber = 0; edgePropertyNumber <= InterpolateEPICS2017_012.XrayEdgeEnergies.Count - 1; edgePropertyNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_012.XrayEdgeLabels[edgePropertyNumber], InterpolateEPICS2017_012.XrayEdgeEnergies[edgePropertyNumber].ToString(), InterpolateEPDL97_012.XrayEdgeEnergies[edgePropertyNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeOptionNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeOptionNumber = 0; edgeOptionNumber <= InterpolateEPICS2017_013.XrayEdgeEnergies.Count - 1; edgeOptionNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_013.XrayEdgeLabels[edgeOptionNumber], InterpolateEPICS2017_013.XrayEdgeEnergies[edgeOptionNumber].ToString(), InterpolateEPDL97_013.XrayEdgeEnergies[edgeOptionNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeFeatureNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeFeatureNumber = 0; edgeFeatureNumber <= InterpolateEPICS2017_014.XrayEdgeEnergies.Count - 1; edgeFeatureNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_014.XrayEdgeLabels[edgeFeatureNumber], InterpolateEPICS2017_014.XrayEdgeEnergies[edgeFeatureNumber].ToString(), InterpolateEPDL97_014.XrayEdgeEnergies[edgeFeatureNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeSettingNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeSettingNumber = 0; edgeSettingNumber <= InterpolateEPICS2017_015.XrayEdgeEnergies.Count - 1; edgeSettingNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_015.XrayEdgeLabels[edgeSettingNumber], InterpolateEPICS2017_015.XrayEdgeEnergies[edgeSettingNumber].ToString(), InterpolateEPDL97_015.XrayEdgeEnergies[edgeSettingNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterNumber = 0; edgeParameterNumber <= InterpolateEPICS2017_016.XrayEdgeEnergies.Count - 1; edgeParameterNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_016.XrayEdgeLabels[edgeParameterNumber], InterpolateEPICS2017_016.XrayEdgeEnergies[edgeParameterNumber].ToString(), InterpolateEPDL97_016.XrayEdgeEnergies[edgeParameterNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueNumber = 0; edgeParameterValueNumber <= InterpolateEPICS2017_017.XrayEdgeEnergies.Count - 1; edgeParameterValueNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_017.XrayEdgeLabels[edgeParameterValueNumber], InterpolateEPICS2017_017.XrayEdgeEnergies[edgeParameterValueNumber].ToString(), InterpolateEPDL97_017.XrayEdgeEnergies[edgeParameterValueNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueFeatureNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueFeatureNumber = 0; edgeParameterValueFeatureNumber <= InterpolateEPICS2017_018.XrayEdgeEnergies.Count - 1; edgeParameterValueFeatureNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_018.XrayEdgeLabels[edgeParameterValueFeatureNumber], InterpolateEPICS2017_018.XrayEdgeEnergies[edgeParameterValueFeatureNumber].ToString(), InterpolateEPDL97_018.XrayEdgeEnergies[edgeParameterValueFeatureNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueSettingNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueSettingNumber = 0; edgeParameterValueSettingNumber <= InterpolateEPICS2017_019.XrayEdgeEnergies.Count - 1; edgeParameterValueSettingNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_019.XrayEdgeLabels[edgeParameterValueSettingNumber], InterpolateEPICS2017_019.XrayEdgeEnergies[edgeParameterValueSettingNumber].ToString(), InterpolateEPDL97_019.XrayEdgeEnergies[edgeParameterValueSettingNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueParameterNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueParameterNumber = 0; edgeParameterValueParameterNumber <= InterpolateEPICS2017_020.XrayEdgeEnergies.Count - 1; edgeParameterValueParameterNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_020.XrayEdgeLabels[edgeParameterValueParameterNumber], InterpolateEPICS2017_020.XrayEdgeEnergies[edgeParameterValueParameterNumber].ToString(), InterpolateEPDL97_020.XrayEdgeEnergies[edgeParameterValueParameterNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValueNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValueNumber = 0; edgeParameterValueValueNumber <= InterpolateEPICS2017_021.XrayEdgeEnergies.Count - 1; edgeParameterValueValueNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_021.XrayEdgeLabels[edgeParameterValueValueNumber], InterpolateEPICS2017_021.XrayEdgeEnergies[edgeParameterValueValueNumber].ToString(), InterpolateEPDL97_021.XrayEdgeEnergies[edgeParameterValueValueNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueDataNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueDataNumber = 0; edgeParameterValueDataNumber <= InterpolateEPICS2017_022.XrayEdgeEnergies.Count - 1; edgeParameterValueDataNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_022.XrayEdgeLabels[edgeParameterValueDataNumber], InterpolateEPICS2017_022.XrayEdgeEnergies[edgeParameterValueDataNumber].ToString(), InterpolateEPDL97_022.XrayEdgeEnergies[edgeParameterValueDataNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValuesNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValuesNumber = 0; edgeParameterValueValuesNumber <= InterpolateEPICS2017_023.XrayEdgeEnergies.Count - 1; edgeParameterValueValuesNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_023.XrayEdgeLabels[edgeParameterValueValuesNumber], InterpolateEPICS2017_023.XrayEdgeEnergies[edgeParameterValueValuesNumber].ToString(), InterpolateEPDL97_023.XrayEdgeEnergies[edgeParameterValueValuesNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueOptionNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueOptionNumber = 0; edgeParameterValueOptionNumber <= InterpolateEPICS2017_024.XrayEdgeEnergies.Count - 1; edgeParameterValueOptionNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_024.XrayEdgeLabels[edgeParameterValueOptionNumber], InterpolateEPICS2017_024.XrayEdgeEnergies[edgeParameterValueOptionNumber].ToString(), InterpolateEPDL97_024.XrayEdgeEnergies[edgeParameterValueOptionNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueFeatureElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueFeatureElementNumber = 0; edgeParameterValueFeatureElementNumber <= InterpolateEPICS2017_025.XrayEdgeEnergies.Count - 1; edgeParameterValueFeatureElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_025.XrayEdgeLabels[edgeParameterValueFeatureElementNumber], InterpolateEPICS2017_025.XrayEdgeEnergies[edgeParameterValueFeatureElementNumber].ToString(), InterpolateEPDL97_025.XrayEdgeEnergies[edgeParameterValueFeatureElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueSettingElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueSettingElementNumber = 0; edgeParameterValueSettingElementNumber <= InterpolateEPICS2017_026.XrayEdgeEnergies.Count - 1; edgeParameterValueSettingElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_026.XrayEdgeLabels[edgeParameterValueSettingElementNumber], InterpolateEPICS2017_026.XrayEdgeEnergies[edgeParameterValueSettingElementNumber].ToString(), InterpolateEPDL97_026.XrayEdgeEnergies[edgeParameterValueSettingElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueParameterElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueParameterElementNumber = 0; edgeParameterValueParameterElementNumber <= InterpolateEPICS2017_027.XrayEdgeEnergies.Count - 1; edgeParameterValueParameterElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_027.XrayEdgeLabels[edgeParameterValueParameterElementNumber], InterpolateEPICS2017_027.XrayEdgeEnergies[edgeParameterValueParameterElementNumber].ToString(), InterpolateEPDL97_027.XrayEdgeEnergies[edgeParameterValueParameterElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValueElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValueElementNumber = 0; edgeParameterValueValueElementNumber <= InterpolateEPICS2017_028.XrayEdgeEnergies.Count - 1; edgeParameterValueValueElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_028.XrayEdgeLabels[edgeParameterValueValueElementNumber], InterpolateEPICS2017_028.XrayEdgeEnergies[edgeParameterValueValueElementNumber].ToString(), InterpolateEPDL97_028.XrayEdgeEnergies[edgeParameterValueValueElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueDataElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueDataElementNumber = 0; edgeParameterValueDataElementNumber <= InterpolateEPICS2017_029.XrayEdgeEnergies.Count - 1; edgeParameterValueDataElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_029.XrayEdgeLabels[edgeParameterValueDataElementNumber], InterpolateEPICS2017_029.XrayEdgeEnergies[edgeParameterValueDataElementNumber].ToString(), InterpolateEPDL97_029.XrayEdgeEnergies[edgeParameterValueDataElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValuesElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValuesElementNumber = 0; edgeParameterValueValuesElementNumber <= InterpolateEPICS2017_030.XrayEdgeEnergies.Count - 1; edgeParameterValueValuesElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_030.XrayEdgeLabels[edgeParameterValueValuesElementNumber], InterpolateEPICS2017_030.XrayEdgeEnergies[edgeParameterValueValuesElementNumber].ToString(), InterpolateEPDL97_030.XrayEdgeEnergies[edgeParameterValueValuesElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueOptionElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueOptionElementNumber = 0; edgeParameterValueOptionElementNumber <= InterpolateEPICS2017_031.XrayEdgeEnergies.Count - 1; edgeParameterValueOptionElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_031.XrayEdgeLabels[edgeParameterValueOptionElementNumber], InterpolateEPICS2017_031.XrayEdgeEnergies[edgeParameterValueOptionElementNumber].ToString(), InterpolateEPDL97_031.XrayEdgeEnergies[edgeParameterValueOptionElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueFeatureElementFeatureNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueFeatureElementFeatureNumber = 0; edgeParameterValueFeatureElementFeatureNumber <= InterpolateEPICS2017_032.XrayEdgeEnergies.Count - 1; edgeParameterValueFeatureElementFeatureNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_032.XrayEdgeLabels[edgeParameterValueFeatureElementFeatureNumber], InterpolateEPICS2017_032.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureNumber].ToString(), InterpolateEPDL97_032.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValueElementValueNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValueElementValueNumber = 0; edgeParameterValueValueElementValueNumber <= InterpolateEPICS2017_033.XrayEdgeEnergies.Count - 1; edgeParameterValueValueElementValueNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_033.XrayEdgeLabels[edgeParameterValueValueElementValueNumber], InterpolateEPICS2017_033.XrayEdgeEnergies[edgeParameterValueValueElementValueNumber].ToString(), InterpolateEPDL97_033.XrayEdgeEnergies[edgeParameterValueValueElementValueNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueDataElementEdgeNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueDataElementEdgeNumber = 0; edgeParameterValueDataElementEdgeNumber <= InterpolateEPICS2017_034.XrayEdgeEnergies.Count - 1; edgeParameterValueDataElementEdgeNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_034.XrayEdgeLabels[edgeParameterValueDataElementEdgeNumber], InterpolateEPICS2017_034.XrayEdgeEnergies[edgeParameterValueDataElementEdgeNumber].ToString(), InterpolateEPDL97_034.XrayEdgeEnergies[edgeParameterValueDataElementEdgeNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValuesElementValuesNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValuesElementValuesNumber = 0; edgeParameterValueValuesElementValuesNumber <= InterpolateEPICS2017_035.XrayEdgeEnergies.Count - 1; edgeParameterValueValuesElementValuesNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_035.XrayEdgeLabels[edgeParameterValueValuesElementValuesNumber], InterpolateEPICS2017_035.XrayEdgeEnergies[edgeParameterValueValuesElementValuesNumber].ToString(), InterpolateEPDL97_035.XrayEdgeEnergies[edgeParameterValueValuesElementValuesNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueOptionElementOptionNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueOptionElementOptionNumber = 0; edgeParameterValueOptionElementOptionNumber <= InterpolateEPICS2017_036.XrayEdgeEnergies.Count - 1; edgeParameterValueOptionElementOptionNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_036.XrayEdgeLabels[edgeParameterValueOptionElementOptionNumber], InterpolateEPICS2017_036.XrayEdgeEnergies[edgeParameterValueOptionElementOptionNumber].ToString(), InterpolateEPDL97_036.XrayEdgeEnergies[edgeParameterValueOptionElementOptionNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueFeatureElementFeatureElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueFeatureElementFeatureElementNumber = 0; edgeParameterValueFeatureElementFeatureElementNumber <= InterpolateEPICS2017_037.XrayEdgeEnergies.Count - 1; edgeParameterValueFeatureElementFeatureElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_037.XrayEdgeLabels[edgeParameterValueFeatureElementFeatureElementNumber], InterpolateEPICS2017_037.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureElementNumber].ToString(), InterpolateEPDL97_037.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueSettingElementSettingNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueSettingElementSettingNumber = 0; edgeParameterValueSettingElementSettingNumber <= InterpolateEPICS2017_038.XrayEdgeEnergies.Count - 1; edgeParameterValueSettingElementSettingNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_038.XrayEdgeLabels[edgeParameterValueSettingElementSettingNumber], InterpolateEPICS2017_038.XrayEdgeEnergies[edgeParameterValueSettingElementSettingNumber].ToString(), InterpolateEPDL97_038.XrayEdgeEnergies[edgeParameterValueSettingElementSettingNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueParameterElementParameterNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueParameterElementParameterNumber = 0; edgeParameterValueParameterElementParameterNumber <= InterpolateEPICS2017_039.XrayEdgeEnergies.Count - 1; edgeParameterValueParameterElementParameterNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_039.XrayEdgeLabels[edgeParameterValueParameterElementParameterNumber], InterpolateEPICS2017_039.XrayEdgeEnergies[edgeParameterValueParameterElementParameterNumber].ToString(), InterpolateEPDL97_039.XrayEdgeEnergies[edgeParameterValueParameterElementParameterNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValueElementValueElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValueElementValueElementNumber = 0; edgeParameterValueValueElementValueElementNumber <= InterpolateEPICS2017_040.XrayEdgeEnergies.Count - 1; edgeParameterValueValueElementValueElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_040.XrayEdgeLabels[edgeParameterValueValueElementValueElementNumber], InterpolateEPICS2017_040.XrayEdgeEnergies[edgeParameterValueValueElementValueElementNumber].ToString(), InterpolateEPDL97_040.XrayEdgeEnergies[edgeParameterValueValueElementValueElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueDataElementDataNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueDataElementDataNumber = 0; edgeParameterValueDataElementDataNumber <= InterpolateEPICS2017_041.XrayEdgeEnergies.Count - 1; edgeParameterValueDataElementDataNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_041.XrayEdgeLabels[edgeParameterValueDataElementDataNumber], InterpolateEPICS2017_041.XrayEdgeEnergies[edgeParameterValueDataElementDataNumber].ToString(), InterpolateEPDL97_041.XrayEdgeEnergies[edgeParameterValueDataElementDataNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValuesElementValuesElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValuesElementValuesElementNumber = 0; edgeParameterValueValuesElementValuesElementNumber <= InterpolateEPICS2017_042.XrayEdgeEnergies.Count - 1; edgeParameterValueValuesElementValuesElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_042.XrayEdgeLabels[edgeParameterValueValuesElementValuesElementNumber], InterpolateEPICS2017_042.XrayEdgeEnergies[edgeParameterValueValuesElementValuesElementNumber].ToString(), InterpolateEPDL97_042.XrayEdgeEnergies[edgeParameterValueValuesElementValuesElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueOptionElementOptionElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueOptionElementOptionElementNumber = 0; edgeParameterValueOptionElementOptionElementNumber <= InterpolateEPICS2017_043.XrayEdgeEnergies.Count - 1; edgeParameterValueOptionElementOptionElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_043.XrayEdgeLabels[edgeParameterValueOptionElementOptionElementNumber], InterpolateEPICS2017_043.XrayEdgeEnergies[edgeParameterValueOptionElementOptionElementNumber].ToString(), InterpolateEPDL97_043.XrayEdgeEnergies[edgeParameterValueOptionElementOptionElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueFeatureElementFeatureElementFeatureNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueFeatureElementFeatureElementFeatureNumber = 0; edgeParameterValueFeatureElementFeatureElementFeatureNumber <= InterpolateEPICS2017_044.XrayEdgeEnergies.Count - 1; edgeParameterValueFeatureElementFeatureElementFeatureNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_044.XrayEdgeLabels[edgeParameterValueFeatureElementFeatureElementFeatureNumber], InterpolateEPICS2017_044.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureElementFeatureNumber].ToString(), InterpolateEPDL97_044.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureElementFeatureNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueSettingElementSettingElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueSettingElementSettingElementNumber = 0; edgeParameterValueSettingElementSettingElementNumber <= InterpolateEPICS2017_045.XrayEdgeEnergies.Count - 1; edgeParameterValueSettingElementSettingElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_045.XrayEdgeLabels[edgeParameterValueSettingElementSettingElementNumber], InterpolateEPICS2017_045.XrayEdgeEnergies[edgeParameterValueSettingElementSettingElementNumber].ToString(), InterpolateEPDL97_045.XrayEdgeEnergies[edgeParameterValueSettingElementSettingElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueParameterElementParameterElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueParameterElementParameterElementNumber = 0; edgeParameterValueParameterElementParameterElementNumber <= InterpolateEPICS2017_046.XrayEdgeEnergies.Count - 1; edgeParameterValueParameterElementParameterElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_046.XrayEdgeLabels[edgeParameterValueParameterElementParameterElementNumber], InterpolateEPICS2017_046.XrayEdgeEnergies[edgeParameterValueParameterElementParameterElementNumber].ToString(), InterpolateEPDL97_046.XrayEdgeEnergies[edgeParameterValueParameterElementParameterElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValueElementValueElementValueNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValueElementValueElementValueNumber = 0; edgeParameterValueValueElementValueElementValueNumber <= InterpolateEPICS2017_047.XrayEdgeEnergies.Count - 1; edgeParameterValueValueElementValueElementValueNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_047.XrayEdgeLabels[edgeParameterValueValueElementValueElementValueNumber], InterpolateEPICS2017_047.XrayEdgeEnergies[edgeParameterValueValueElementValueElementValueNumber].ToString(), InterpolateEPDL97_047.XrayEdgeEnergies[edgeParameterValueValueElementValueElementValueNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueDataElementDataElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueDataElementDataElementNumber = 0; edgeParameterValueDataElementDataElementNumber <= InterpolateEPICS2017_048.XrayEdgeEnergies.Count - 1; edgeParameterValueDataElementDataElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_048.XrayEdgeLabels[edgeParameterValueDataElementDataElementNumber], InterpolateEPICS2017_048.XrayEdgeEnergies[edgeParameterValueDataElementDataElementNumber].ToString(), InterpolateEPDL97_048.XrayEdgeEnergies[edgeParameterValueDataElementDataElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValuesElementValuesElementValueNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValuesElementValuesElementValueNumber = 0; edgeParameterValueValuesElementValuesElementValueNumber <= InterpolateEPICS2017_049.XrayEdgeEnergies.Count - 1; edgeParameterValueValuesElementValuesElementValueNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_049.XrayEdgeLabels[edgeParameterValueValuesElementValuesElementValueNumber], InterpolateEPICS2017_049.XrayEdgeEnergies[edgeParameterValueValuesElementValuesElementValueNumber].ToString(), InterpolateEPDL97_049.XrayEdgeEnergies[edgeParameterValueValuesElementValuesElementValueNumber].ToString() });
                }

                // This is Z = 50, the halfway point of the chain. A block removed above would make
                // this one read element 49 data while labelling it 50.
                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueOptionElementOptionElementOptionNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueOptionElementOptionElementOptionNumber = 0; edgeParameterValueOptionElementOptionElementOptionNumber <= InterpolateEPICS2017_050.XrayEdgeEnergies.Count - 1; edgeParameterValueOptionElementOptionElementOptionNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_050.XrayEdgeLabels[edgeParameterValueOptionElementOptionElementOptionNumber], InterpolateEPICS2017_050.XrayEdgeEnergies[edgeParameterValueOptionElementOptionElementOptionNumber].ToString(), InterpolateEPDL97_050.XrayEdgeEnergies[edgeParameterValueOptionElementOptionElementOptionNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueFeatureElementFeatureElementFeatureElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueFeatureElementFeatureElementFeatureElementNumber = 0; edgeParameterValueFeatureElementFeatureElementFeatureElementNumber <= InterpolateEPICS2017_051.XrayEdgeEnergies.Count - 1; edgeParameterValueFeatureElementFeatureElementFeatureElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_051.XrayEdgeLabels[edgeParameterValueFeatureElementFeatureElementFeatureElementNumber], InterpolateEPICS2017_051.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureElementFeatureElementNumber].ToString(), InterpolateEPDL97_051.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureElementFeatureElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValueElementValueElementValueElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValueElementValueElementValueElementNumber = 0; edgeParameterValueValueElementValueElementValueElementNumber <= InterpolateEPICS2017_052.XrayEdgeEnergies.Count - 1; edgeParameterValueValueElementValueElementValueElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_052.XrayEdgeLabels[edgeParameterValueValueElementValueElementValueElementNumber], InterpolateEPICS2017_052.XrayEdgeEnergies[edgeParameterValueValueElementValueElementValueElementNumber].ToString(), InterpolateEPDL97_052.XrayEdgeEnergies[edgeParameterValueValueElementValueElementValueElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueDataElementDataElementDataNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueDataElementDataElementDataNumber = 0; edgeParameterValueDataElementDataElementDataNumber <= InterpolateEPICS2017_053.XrayEdgeEnergies.Count - 1; edgeParameterValueDataElementDataElementDataNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_053.XrayEdgeLabels[edgeParameterValueDataElementDataElementDataNumber], InterpolateEPICS2017_053.XrayEdgeEnergies[edgeParameterValueDataElementDataElementDataNumber].ToString(), InterpolateEPDL97_053.XrayEdgeEnergies[edgeParameterValueDataElementDataElementDataNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValuesElementValuesElementValuesNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValuesElementValuesElementValuesNumber = 0; edgeParameterValueValuesElementValuesElementValuesNumber <= InterpolateEPICS2017_054.XrayEdgeEnergies.Count - 1; edgeParameterValueValuesElementValuesElementValuesNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_054.XrayEdgeLabels[edgeParameterValueValuesElementValuesElementValuesNumber], InterpolateEPICS2017_054.XrayEdgeEnergies[edgeParameterValueValuesElementValuesElementValuesNumber].ToString(), InterpolateEPDL97_054.XrayEdgeEnergies[edgeParameterValueValuesElementValuesElementValuesNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueOptionElementOptionElementOptionElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueOptionElementOptionElementOptionElementNumber = 0; edgeParameterValueOptionElementOptionElementOptionElementNumber <= InterpolateEPICS2017_055.XrayEdgeEnergies.Count - 1; edgeParameterValueOptionElementOptionElementOptionElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_055.XrayEdgeLabels[edgeParameterValueOptionElementOptionElementOptionElementNumber], InterpolateEPICS2017_055.XrayEdgeEnergies[edgeParameterValueOptionElementOptionElementOptionElementNumber].ToString(), InterpolateEPDL97_055.XrayEdgeEnergies[edgeParameterValueOptionElementOptionElementOptionElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureNumber = 0; edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureNumber <= InterpolateEPICS2017_056.XrayEdgeEnergies.Count - 1; edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_056.XrayEdgeLabels[edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureNumber], InterpolateEPICS2017_056.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureNumber].ToString(), InterpolateEPDL97_056.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueSettingElementSettingElementSettingNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueSettingElementSettingElementSettingNumber = 0; edgeParameterValueSettingElementSettingElementSettingNumber <= InterpolateEPICS2017_057.XrayEdgeEnergies.Count - 1; edgeParameterValueSettingElementSettingElementSettingNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_057.XrayEdgeLabels[edgeParameterValueSettingElementSettingElementSettingNumber], InterpolateEPICS2017_057.XrayEdgeEnergies[edgeParameterValueSettingElementSettingElementSettingNumber].ToString(), InterpolateEPDL97_057.XrayEdgeEnergies[edgeParameterValueSettingElementSettingElementSettingNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueParameterElementParameterElementParameterNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueParameterElementParameterElementParameterNumber = 0; edgeParameterValueParameterElementParameterElementParameterNumber <= InterpolateEPICS2017_058.XrayEdgeEnergies.Count - 1; edgeParameterValueParameterElementParameterElementParameterNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_058.XrayEdgeLabels[edgeParameterValueParameterElementParameterElementParameterNumber], InterpolateEPICS2017_058.XrayEdgeEnergies[edgeParameterValueParameterElementParameterElementParameterNumber].ToString(), InterpolateEPDL97_058.XrayEdgeEnergies[edgeParameterValueParameterElementParameterElementParameterNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValueElementValueElementValueElementValueNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValueElementValueElementValueElementValueNumber = 0; edgeParameterValueValueElementValueElementValueElementValueNumber <= InterpolateEPICS2017_059.XrayEdgeEnergies.Count - 1; edgeParameterValueValueElementValueElementValueElementValueNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_059.XrayEdgeLabels[edgeParameterValueValueElementValueElementValueElementValueNumber], InterpolateEPICS2017_059.XrayEdgeEnergies[edgeParameterValueValueElementValueElementValueElementValueNumber].ToString(), InterpolateEPDL97_059.XrayEdgeEnergies[edgeParameterValueValueElementValueElementValueElementValueNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueDataElementDataElementDataElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueDataElementDataElementDataElementNumber = 0; edgeParameterValueDataElementDataElementDataElementNumber <= InterpolateEPICS2017_060.XrayEdgeEnergies.Count - 1; edgeParameterValueDataElementDataElementDataElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_060.XrayEdgeLabels[edgeParameterValueDataElementDataElementDataElementNumber], InterpolateEPICS2017_060.XrayEdgeEnergies[edgeParameterValueDataElementDataElementDataElementNumber].ToString(), InterpolateEPDL97_060.XrayEdgeEnergies[edgeParameterValueDataElementDataElementDataElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValuesElementValuesElementValuesElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValuesElementValuesElementValuesElementNumber = 0; edgeParameterValueValuesElementValuesElementValuesElementNumber <= InterpolateEPICS2017_061.XrayEdgeEnergies.Count - 1; edgeParameterValueValuesElementValuesElementValuesElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_061.XrayEdgeLabels[edgeParameterValueValuesElementValuesElementValuesElementNumber], InterpolateEPICS2017_061.XrayEdgeEnergies[edgeParameterValueValuesElementValuesElementValuesElementNumber].ToString(), InterpolateEPDL97_061.XrayEdgeEnergies[edgeParameterValueValuesElementValuesElementValuesElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueOptionElementOptionElementOptionElementOptionNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueOptionElementOptionElementOptionElementOptionNumber = 0; edgeParameterValueOptionElementOptionElementOptionElementOptionNumber <= InterpolateEPICS2017_062.XrayEdgeEnergies.Count - 1; edgeParameterValueOptionElementOptionElementOptionElementOptionNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_062.XrayEdgeLabels[edgeParameterValueOptionElementOptionElementOptionElementOptionNumber], InterpolateEPICS2017_062.XrayEdgeEnergies[edgeParameterValueOptionElementOptionElementOptionElementOptionNumber].ToString(), InterpolateEPDL97_062.XrayEdgeEnergies[edgeParameterValueOptionElementOptionElementOptionElementOptionNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementNumber = 0; edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementNumber <= InterpolateEPICS2017_063.XrayEdgeEnergies.Count - 1; edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_063.XrayEdgeLabels[edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementNumber], InterpolateEPICS2017_063.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementNumber].ToString(), InterpolateEPDL97_063.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueSettingElementSettingElementSettingElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueSettingElementSettingElementSettingElementNumber = 0; edgeParameterValueSettingElementSettingElementSettingElementNumber <= InterpolateEPICS2017_064.XrayEdgeEnergies.Count - 1; edgeParameterValueSettingElementSettingElementSettingElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_064.XrayEdgeLabels[edgeParameterValueSettingElementSettingElementSettingElementNumber], InterpolateEPICS2017_064.XrayEdgeEnergies[edgeParameterValueSettingElementSettingElementSettingElementNumber].ToString(), InterpolateEPDL97_064.XrayEdgeEnergies[edgeParameterValueSettingElementSettingElementSettingElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueParameterElementParameterElementParameterElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueParameterElementParameterElementParameterElementNumber = 0; edgeParameterValueParameterElementParameterElementParameterElementNumber <= InterpolateEPICS2017_065.XrayEdgeEnergies.Count - 1; edgeParameterValueParameterElementParameterElementParameterElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_065.XrayEdgeLabels[edgeParameterValueParameterElementParameterElementParameterElementNumber], InterpolateEPICS2017_065.XrayEdgeEnergies[edgeParameterValueParameterElementParameterElementParameterElementNumber].ToString(), InterpolateEPDL97_065.XrayEdgeEnergies[edgeParameterValueParameterElementParameterElementParameterElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValueElementValueElementValueElementValueElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValueElementValueElementValueElementValueElementNumber = 0; edgeParameterValueValueElementValueElementValueElementValueElementNumber <= InterpolateEPICS2017_066.XrayEdgeEnergies.Count - 1; edgeParameterValueValueElementValueElementValueElementValueElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_066.XrayEdgeLabels[edgeParameterValueValueElementValueElementValueElementValueElementNumber], InterpolateEPICS2017_066.XrayEdgeEnergies[edgeParameterValueValueElementValueElementValueElementValueElementNumber].ToString(), InterpolateEPDL97_066.XrayEdgeEnergies[edgeParameterValueValueElementValueElementValueElementValueElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueDataElementDataElementDataElementDataNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueDataElementDataElementDataElementDataNumber = 0; edgeParameterValueDataElementDataElementDataElementDataNumber <= InterpolateEPICS2017_067.XrayEdgeEnergies.Count - 1; edgeParameterValueDataElementDataElementDataElementDataNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_067.XrayEdgeLabels[edgeParameterValueDataElementDataElementDataElementDataNumber], InterpolateEPICS2017_067.XrayEdgeEnergies[edgeParameterValueDataElementDataElementDataElementDataNumber].ToString(), InterpolateEPDL97_067.XrayEdgeEnergies[edgeParameterValueDataElementDataElementDataElementDataNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValuesElementValuesElementValuesElementValuesNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValuesElementValuesElementValuesElementValuesNumber = 0; edgeParameterValueValuesElementValuesElementValuesElementValuesNumber <= InterpolateEPICS2017_068.XrayEdgeEnergies.Count - 1; edgeParameterValueValuesElementValuesElementValuesElementValuesNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_068.XrayEdgeLabels[edgeParameterValueValuesElementValuesElementValuesElementValuesNumber], InterpolateEPICS2017_068.XrayEdgeEnergies[edgeParameterValueValuesElementValuesElementValuesElementValuesNumber].ToString(), InterpolateEPDL97_068.XrayEdgeEnergies[edgeParameterValueValuesElementValuesElementValuesElementValuesNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueOptionElementOptionElementOptionElementOptionElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueOptionElementOptionElementOptionElementOptionElementNumber = 0; edgeParameterValueOptionElementOptionElementOptionElementOptionElementNumber <= InterpolateEPICS2017_069.XrayEdgeEnergies.Count - 1; edgeParameterValueOptionElementOptionElementOptionElementOptionElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_069.XrayEdgeLabels[edgeParameterValueOptionElementOptionElementOptionElementOptionElementNumber], InterpolateEPICS2017_069.XrayEdgeEnergies[edgeParameterValueOptionElementOptionElementOptionElementOptionElementNumber].ToString(), InterpolateEPDL97_069.XrayEdgeEnergies[edgeParameterValueOptionElementOptionElementOptionElementOptionElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureNumber = 0; edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureNumber <= InterpolateEPICS2017_070.XrayEdgeEnergies.Count - 1; edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_070.XrayEdgeLabels[edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureNumber], InterpolateEPICS2017_070.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureNumber].ToString(), InterpolateEPDL97_070.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueSettingElementSettingElementSettingElementSettingNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueSettingElementSettingElementSettingElementSettingNumber = 0; edgeParameterValueSettingElementSettingElementSettingElementSettingNumber <= InterpolateEPICS2017_071.XrayEdgeEnergies.Count - 1; edgeParameterValueSettingElementSettingElementSettingElementSettingNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_071.XrayEdgeLabels[edgeParameterValueSettingElementSettingElementSettingElementSettingNumber], InterpolateEPICS2017_071.XrayEdgeEnergies[edgeParameterValueSettingElementSettingElementSettingElementSettingNumber].ToString(), InterpolateEPDL97_071.XrayEdgeEnergies[edgeParameterValueSettingElementSettingElementSettingElementSettingNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueParameterElementParameterElementParameterElementParameterNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueParameterElementParameterElementParameterElementParameterNumber = 0; edgeParameterValueParameterElementParameterElementParameterElementParameterNumber <= InterpolateEPICS2017_072.XrayEdgeEnergies.Count - 1; edgeParameterValueParameterElementParameterElementParameterElementParameterNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_072.XrayEdgeLabels[edgeParameterValueParameterElementParameterElementParameterElementParameterNumber], InterpolateEPICS2017_072.XrayEdgeEnergies[edgeParameterValueParameterElementParameterElementParameterElementParameterNumber].ToString(), InterpolateEPDL97_072.XrayEdgeEnergies[edgeParameterValueParameterElementParameterElementParameterElementParameterNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValueElementValueElementValueElementValueElementValueNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValueElementValueElementValueElementValueElementValueNumber = 0; edgeParameterValueValueElementValueElementValueElementValueElementValueNumber <= InterpolateEPICS2017_073.XrayEdgeEnergies.Count - 1; edgeParameterValueValueElementValueElementValueElementValueElementValueNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_073.XrayEdgeLabels[edgeParameterValueValueElementValueElementValueElementValueElementValueNumber], InterpolateEPICS2017_073.XrayEdgeEnergies[edgeParameterValueValueElementValueElementValueElementValueElementValueNumber].ToString(), InterpolateEPDL97_073.XrayEdgeEnergies[edgeParameterValueValueElementValueElementValueElementValueElementValueNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueDataElementDataElementDataElementDataElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueDataElementDataElementDataElementDataElementNumber = 0; edgeParameterValueDataElementDataElementDataElementDataElementNumber <= InterpolateEPICS2017_074.XrayEdgeEnergies.Count - 1; edgeParameterValueDataElementDataElementDataElementDataElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_074.XrayEdgeLabels[edgeParameterValueDataElementDataElementDataElementDataElementNumber], InterpolateEPICS2017_074.XrayEdgeEnergies[edgeParameterValueDataElementDataElementDataElementDataElementNumber].ToString(), InterpolateEPDL97_074.XrayEdgeEnergies[edgeParameterValueDataElementDataElementDataElementDataElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValuesElementValuesElementValuesElementValuesElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValuesElementValuesElementValuesElementValuesElementNumber = 0; edgeParameterValueValuesElementValuesElementValuesElementValuesElementNumber <= InterpolateEPICS2017_075.XrayEdgeEnergies.Count - 1; edgeParameterValueValuesElementValuesElementValuesElementValuesElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_075.XrayEdgeLabels[edgeParameterValueValuesElementValuesElementValuesElementValuesElementNumber], InterpolateEPICS2017_075.XrayEdgeEnergies[edgeParameterValueValuesElementValuesElementValuesElementValuesElementNumber].ToString(), InterpolateEPDL97_075.XrayEdgeEnergies[edgeParameterValueValuesElementValuesElementValuesElementValuesElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionNumber = 0; edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionNumber <= InterpolateEPICS2017_076.XrayEdgeEnergies.Count - 1; edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_076.XrayEdgeLabels[edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionNumber], InterpolateEPICS2017_076.XrayEdgeEnergies[edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionNumber].ToString(), InterpolateEPDL97_076.XrayEdgeEnergies[edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementNumber = 0; edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementNumber <= InterpolateEPICS2017_077.XrayEdgeEnergies.Count - 1; edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_077.XrayEdgeLabels[edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementNumber], InterpolateEPICS2017_077.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementNumber].ToString(), InterpolateEPDL97_077.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueSettingElementSettingElementSettingElementSettingElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueSettingElementSettingElementSettingElementSettingElementNumber = 0; edgeParameterValueSettingElementSettingElementSettingElementSettingElementNumber <= InterpolateEPICS2017_078.XrayEdgeEnergies.Count - 1; edgeParameterValueSettingElementSettingElementSettingElementSettingElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_078.XrayEdgeLabels[edgeParameterValueSettingElementSettingElementSettingElementSettingElementNumber], InterpolateEPICS2017_078.XrayEdgeEnergies[edgeParameterValueSettingElementSettingElementSettingElementSettingElementNumber].ToString(), InterpolateEPDL97_078.XrayEdgeEnergies[edgeParameterValueSettingElementSettingElementSettingElementSettingElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueParameterElementParameterElementParameterElementParameterElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueParameterElementParameterElementParameterElementParameterElementNumber = 0; edgeParameterValueParameterElementParameterElementParameterElementParameterElementNumber <= InterpolateEPICS2017_079.XrayEdgeEnergies.Count - 1; edgeParameterValueParameterElementParameterElementParameterElementParameterElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_079.XrayEdgeLabels[edgeParameterValueParameterElementParameterElementParameterElementParameterElementNumber], InterpolateEPICS2017_079.XrayEdgeEnergies[edgeParameterValueParameterElementParameterElementParameterElementParameterElementNumber].ToString(), InterpolateEPDL97_079.XrayEdgeEnergies[edgeParameterValueParameterElementParameterElementParameterElementParameterElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValueElementValueElementValueElementValueElementValueElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValueElementValueElementValueElementValueElementValueElementNumber = 0; edgeParameterValueValueElementValueElementValueElementValueElementValueElementNumber <= InterpolateEPICS2017_080.XrayEdgeEnergies.Count - 1; edgeParameterValueValueElementValueElementValueElementValueElementValueElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_080.XrayEdgeLabels[edgeParameterValueValueElementValueElementValueElementValueElementValueElementNumber], InterpolateEPICS2017_080.XrayEdgeEnergies[edgeParameterValueValueElementValueElementValueElementValueElementValueElementNumber].ToString(), InterpolateEPDL97_080.XrayEdgeEnergies[edgeParameterValueValueElementValueElementValueElementValueElementValueElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueDataElementDataElementDataElementDataElementDataNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueDataElementDataElementDataElementDataElementDataNumber = 0; edgeParameterValueDataElementDataElementDataElementDataElementDataNumber <= InterpolateEPICS2017_081.XrayEdgeEnergies.Count - 1; edgeParameterValueDataElementDataElementDataElementDataElementDataNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_081.XrayEdgeLabels[edgeParameterValueDataElementDataElementDataElementDataElementDataNumber], InterpolateEPICS2017_081.XrayEdgeEnergies[edgeParameterValueDataElementDataElementDataElementDataElementDataNumber].ToString(), InterpolateEPDL97_081.XrayEdgeEnergies[edgeParameterValueDataElementDataElementDataElementDataElementDataNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValuesElementValuesElementValuesElementValuesElementValuesNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValuesElementValuesElementValuesElementValuesElementValuesNumber = 0; edgeParameterValueValuesElementValuesElementValuesElementValuesElementValuesNumber <= InterpolateEPICS2017_082.XrayEdgeEnergies.Count - 1; edgeParameterValueValuesElementValuesElementValuesElementValuesElementValuesNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_082.XrayEdgeLabels[edgeParameterValueValuesElementValuesElementValuesElementValuesElementValuesNumber], InterpolateEPICS2017_082.XrayEdgeEnergies[edgeParameterValueValuesElementValuesElementValuesElementValuesElementValuesNumber].ToString(), InterpolateEPDL97_082.XrayEdgeEnergies[edgeParameterValueValuesElementValuesElementValuesElementValuesElementValuesNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionElementNumber = 0; edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionElementNumber <= InterpolateEPICS2017_083.XrayEdgeEnergies.Count - 1; edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_083.XrayEdgeLabels[edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionElementNumber], InterpolateEPICS2017_083.XrayEdgeEnergies[edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionElementNumber].ToString(), InterpolateEPDL97_083.XrayEdgeEnergies[edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureNumber = 0; edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureNumber <= InterpolateEPICS2017_084.XrayEdgeEnergies.Count - 1; edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_084.XrayEdgeLabels[edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureNumber], InterpolateEPICS2017_084.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureNumber].ToString(), InterpolateEPDL97_084.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueSettingElementSettingElementSettingElementSettingElementSettingNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueSettingElementSettingElementSettingElementSettingElementSettingNumber = 0; edgeParameterValueSettingElementSettingElementSettingElementSettingElementSettingNumber <= InterpolateEPICS2017_085.XrayEdgeEnergies.Count - 1; edgeParameterValueSettingElementSettingElementSettingElementSettingElementSettingNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_085.XrayEdgeLabels[edgeParameterValueSettingElementSettingElementSettingElementSettingElementSettingNumber], InterpolateEPICS2017_085.XrayEdgeEnergies[edgeParameterValueSettingElementSettingElementSettingElementSettingElementSettingNumber].ToString(), InterpolateEPDL97_085.XrayEdgeEnergies[edgeParameterValueSettingElementSettingElementSettingElementSettingElementSettingNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueParameterElementParameterElementParameterElementParameterElementParameterNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueParameterElementParameterElementParameterElementParameterElementParameterNumber = 0; edgeParameterValueParameterElementParameterElementParameterElementParameterElementParameterNumber <= InterpolateEPICS2017_086.XrayEdgeEnergies.Count - 1; edgeParameterValueParameterElementParameterElementParameterElementParameterElementParameterNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_086.XrayEdgeLabels[edgeParameterValueParameterElementParameterElementParameterElementParameterElementParameterNumber], InterpolateEPICS2017_086.XrayEdgeEnergies[edgeParameterValueParameterElementParameterElementParameterElementParameterElementParameterNumber].ToString(), InterpolateEPDL97_086.XrayEdgeEnergies[edgeParameterValueParameterElementParameterElementParameterElementParameterElementParameterNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValueElementValueElementValueElementValueElementValueElementValueNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValueElementValueElementValueElementValueElementValueElementValueNumber = 0; edgeParameterValueValueElementValueElementValueElementValueElementValueElementValueNumber <= InterpolateEPICS2017_087.XrayEdgeEnergies.Count - 1; edgeParameterValueValueElementValueElementValueElementValueElementValueElementValueNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_087.XrayEdgeLabels[edgeParameterValueValueElementValueElementValueElementValueElementValueElementValueNumber], InterpolateEPICS2017_087.XrayEdgeEnergies[edgeParameterValueValueElementValueElementValueElementValueElementValueElementValueNumber].ToString(), InterpolateEPDL97_087.XrayEdgeEnergies[edgeParameterValueValueElementValueElementValueElementValueElementValueElementValueNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueDataElementDataElementDataElementDataElementDataElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueDataElementDataElementDataElementDataElementDataElementNumber = 0; edgeParameterValueDataElementDataElementDataElementDataElementDataElementNumber <= InterpolateEPICS2017_088.XrayEdgeEnergies.Count - 1; edgeParameterValueDataElementDataElementDataElementDataElementDataElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_088.XrayEdgeLabels[edgeParameterValueDataElementDataElementDataElementDataElementDataElementNumber], InterpolateEPICS2017_088.XrayEdgeEnergies[edgeParameterValueDataElementDataElementDataElementDataElementDataElementNumber].ToString(), InterpolateEPDL97_088.XrayEdgeEnergies[edgeParameterValueDataElementDataElementDataElementDataElementDataElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValuesElementValuesElementValuesElementValuesElementValuesElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValuesElementValuesElementValuesElementValuesElementValuesElementNumber = 0; edgeParameterValueValuesElementValuesElementValuesElementValuesElementValuesElementNumber <= InterpolateEPICS2017_089.XrayEdgeEnergies.Count - 1; edgeParameterValueValuesElementValuesElementValuesElementValuesElementValuesElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_089.XrayEdgeLabels[edgeParameterValueValuesElementValuesElementValuesElementValuesElementValuesElementNumber], InterpolateEPICS2017_089.XrayEdgeEnergies[edgeParameterValueValuesElementValuesElementValuesElementValuesElementValuesElementNumber].ToString(), InterpolateEPDL97_089.XrayEdgeEnergies[edgeParameterValueValuesElementValuesElementValuesElementValuesElementValuesElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionElementOptionNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionElementOptionNumber = 0; edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionElementOptionNumber <= InterpolateEPICS2017_090.XrayEdgeEnergies.Count - 1; edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionElementOptionNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_090.XrayEdgeLabels[edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionElementOptionNumber], InterpolateEPICS2017_090.XrayEdgeEnergies[edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionElementOptionNumber].ToString(), InterpolateEPDL97_090.XrayEdgeEnergies[edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionElementOptionNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementNumber = 0; edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementNumber <= InterpolateEPICS2017_091.XrayEdgeEnergies.Count - 1; edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_091.XrayEdgeLabels[edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementNumber], InterpolateEPICS2017_091.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementNumber].ToString(), InterpolateEPDL97_091.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueSettingElementSettingElementSettingElementSettingElementSettingElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueSettingElementSettingElementSettingElementSettingElementSettingElementNumber = 0; edgeParameterValueSettingElementSettingElementSettingElementSettingElementSettingElementNumber <= InterpolateEPICS2017_092.XrayEdgeEnergies.Count - 1; edgeParameterValueSettingElementSettingElementSettingElementSettingElementSettingElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_092.XrayEdgeLabels[edgeParameterValueSettingElementSettingElementSettingElementSettingElementSettingElementNumber], InterpolateEPICS2017_092.XrayEdgeEnergies[edgeParameterValueSettingElementSettingElementSettingElementSettingElementSettingElementNumber].ToString(), InterpolateEPDL97_092.XrayEdgeEnergies[edgeParameterValueSettingElementSettingElementSettingElementSettingElementSettingElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueParameterElementParameterElementParameterElementParameterElementParameterElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueParameterElementParameterElementParameterElementParameterElementParameterElementNumber = 0; edgeParameterValueParameterElementParameterElementParameterElementParameterElementParameterElementNumber <= InterpolateEPICS2017_093.XrayEdgeEnergies.Count - 1; edgeParameterValueParameterElementParameterElementParameterElementParameterElementParameterElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_093.XrayEdgeLabels[edgeParameterValueParameterElementParameterElementParameterElementParameterElementParameterElementNumber], InterpolateEPICS2017_093.XrayEdgeEnergies[edgeParameterValueParameterElementParameterElementParameterElementParameterElementParameterElementNumber].ToString(), InterpolateEPDL97_093.XrayEdgeEnergies[edgeParameterValueParameterElementParameterElementParameterElementParameterElementParameterElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValueElementValueElementValueElementValueElementValueElementValueElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValueElementValueElementValueElementValueElementValueElementValueElementNumber = 0; edgeParameterValueValueElementValueElementValueElementValueElementValueElementValueElementNumber <= InterpolateEPICS2017_094.XrayEdgeEnergies.Count - 1; edgeParameterValueValueElementValueElementValueElementValueElementValueElementValueElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_094.XrayEdgeLabels[edgeParameterValueValueElementValueElementValueElementValueElementValueElementValueElementNumber], InterpolateEPICS2017_094.XrayEdgeEnergies[edgeParameterValueValueElementValueElementValueElementValueElementValueElementValueElementNumber].ToString(), InterpolateEPDL97_094.XrayEdgeEnergies[edgeParameterValueValueElementValueElementValueElementValueElementValueElementValueElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueDataElementDataElementDataElementDataElementDataElementDataNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueDataElementDataElementDataElementDataElementDataElementDataNumber = 0; edgeParameterValueDataElementDataElementDataElementDataElementDataElementDataNumber <= InterpolateEPICS2017_095.XrayEdgeEnergies.Count - 1; edgeParameterValueDataElementDataElementDataElementDataElementDataElementDataNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_095.XrayEdgeLabels[edgeParameterValueDataElementDataElementDataElementDataElementDataElementDataNumber], InterpolateEPICS2017_095.XrayEdgeEnergies[edgeParameterValueDataElementDataElementDataElementDataElementDataElementDataNumber].ToString(), InterpolateEPDL97_095.XrayEdgeEnergies[edgeParameterValueDataElementDataElementDataElementDataElementDataElementDataNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueValuesElementValuesElementValuesElementValuesElementValuesElementValuesNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueValuesElementValuesElementValuesElementValuesElementValuesElementValuesNumber = 0; edgeParameterValueValuesElementValuesElementValuesElementValuesElementValuesElementValuesNumber <= InterpolateEPICS2017_096.XrayEdgeEnergies.Count - 1; edgeParameterValueValuesElementValuesElementValuesElementValuesElementValuesElementValuesNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_096.XrayEdgeLabels[edgeParameterValueValuesElementValuesElementValuesElementValuesElementValuesElementValuesNumber], InterpolateEPICS2017_096.XrayEdgeEnergies[edgeParameterValueValuesElementValuesElementValuesElementValuesElementValuesElementValuesNumber].ToString(), InterpolateEPDL97_096.XrayEdgeEnergies[edgeParameterValueValuesElementValuesElementValuesElementValuesElementValuesElementValuesNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionElementOptionElementNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionElementOptionElementNumber = 0; edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionElementOptionElementNumber <= InterpolateEPICS2017_097.XrayEdgeEnergies.Count - 1; edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionElementOptionElementNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_097.XrayEdgeLabels[edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionElementOptionElementNumber], InterpolateEPICS2017_097.XrayEdgeEnergies[edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionElementOptionElementNumber].ToString(), InterpolateEPDL97_097.XrayEdgeEnergies[edgeParameterValueOptionElementOptionElementOptionElementOptionElementOptionElementOptionElementNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureNumber = 0; edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureNumber <= InterpolateEPICS2017_098.XrayEdgeEnergies.Count - 1; edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_098.XrayEdgeLabels[edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureNumber], InterpolateEPICS2017_098.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureNumber].ToString(), InterpolateEPDL97_098.XrayEdgeEnergies[edgeParameterValueFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureElementFeatureNumber].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueSettingElementSettingElementSettingElementSettingElementSettingElementSettingNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (edgeParameterValueSettingElementSettingElementSettingElementSettingElementSettingElementSettingNumber = 0; edgeParameterValueSettingElementSettingElementSettingElementSettingElementSettingElementSettingNumber <= InterpolateEPICS2017_099.XrayEdgeEnergies.Count - 1; edgeParameterValueSettingElementSettingElementSettingElementSettingElementSettingElementSettingNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_099.XrayEdgeLabels[edgeParameterValueSettingElementSettingElementSettingElementSettingElementSettingElementSettingNumber], InterpolateEPICS2017_099.XrayEdgeEnergies[edgeParameterValueSettingElementSettingElementSettingElementSettingElementSettingElementSettingNumber].ToString(), InterpolateEPDL97_099.XrayEdgeEnergies[edgeParameterValueSettingElementSettingElementSettingElementSettingElementSettingElementSettingNumber].ToString() });
                }

                // This is Z = 100, the last block. Entry, Z_symbol and Z_name must each hold at
                // least 100 slots, because index 99 is read here.
                numberOfElementInUse = numberOfElementInUse + 1;
                int edgeParameterValueParameterElementParameterElementParameterElementParameterElementParameterElementParameterNumber;
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // The last element follows the same rule as all the others. The EPDL97 list
                    // for Z = 100 must cover every EPICS2017 index.
                    for (edgeParameterValueParameterElementParameterElementParameterElementParameterElementParameterElementParameterNumber = 0; edgeParameterValueParameterElementParameterElementParameterElementParameterElementParameterElementParameterNumber <= InterpolateEPICS2017_100.XrayEdgeEnergies.Count - 1; edgeParameterValueParameterElementParameterElementParameterElementParameterElementParameterElementParameterNumber++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_100.XrayEdgeLabels[edgeParameterValueParameterElementParameterElementParameterElementParameterElementParameterElementParameterNumber], InterpolateEPICS2017_100.XrayEdgeEnergies[edgeParameterValueParameterElementParameterElementParameterElementParameterElementParameterElementParameterNumber].ToString(), InterpolateEPDL97_100.XrayEdgeEnergies[edgeParameterValueParameterElementParameterElementParameterElementParameterElementParameterElementParameterNumber].ToString() });
                }

                // The grid is bound only after all rows are added, so it sees the finished table
                // in a single step.
                dataGridViewExtract.DataSource = dataTable;
                // The sort is on column 0, the atomic number, ascending. The rows are already
                // added in rising Z, so the sort mainly sets the grid's sort state on that column.
                // Column 0 must stay the Z column if columns are reordered.
                dataGridViewExtract.Sort(dataGridViewExtract.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
            }

            // The method returns nothing. Its only result is the grid's new data source and sort.
            return;
        }
    }
}
