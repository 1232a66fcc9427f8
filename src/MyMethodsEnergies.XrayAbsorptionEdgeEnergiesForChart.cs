/*
 * Builds a table of X-ray absorption edge energies for atomic numbers Z = 1 to 100 and shows it in
 * a Windows Forms DataGridView, with one row per edge. Each row has Z, the element text, a
 * subshell label and two energies in keV, one read from an InterpolateEPICS2017_NNN class and one
 * from its InterpolateEPDL97_NNN partner. The single method first calls
 * EnergyGridForXrayEdges_CalculateAllBothLib. It then runs through 100 hand-written blocks that
 * share the counter numberOfElementInUse, and an element adds rows only when its MyVariables.Entry
 * slot is above zero. The finished table becomes the grid's data source, and the grid is sorted by
 * Z ascending.
 */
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
            // Called before any XrayEdge list is read, and every row below copies whatever the
            // InterpolateEPICS2017_NNN and InterpolateEPDL97_NNN lists hold once it returns.
            // Keeping this call ahead of the 100 blocks therefore decides which list contents
            // reach the grid.
            EnergyGridForXrayEdges_CalculateAllBothLib();



            // The table exists only inside this using block, and it is bound to the grid and
            // sorted before the block ends. Any new step that must touch the table through the
            // grid belongs inside this block.
            using (DataTable dataTable = new DataTable())
            {
                // Create the columns
                dataTable.Columns.Add("Atomic Number Z", typeof(int));
                // The Element column holds text built from the symbol, a space and the name in
                // parentheses. Both parts are looked up at index Z - 1 in MyConstants.Z_symbol and
                // MyConstants.Z_name, so those arrays need at least 100 entries for the last
                // block.
                dataTable.Columns.Add("Element", typeof(string));
                // Subshell text comes only from the EPICS2017 class's XrayEdgeLabels. The EPDL97
                // class gives no label, so each row pairs the two libraries purely by list
                // position.
                dataTable.Columns.Add("Subshell", typeof(string));
                // Both energy columns are typed double, yet every row passes the energies as
                // strings made by ToString(). The DataTable must convert that text to double when
                // the row is added, and Rows.Add throws if it cannot.
                dataTable.Columns.Add("Energy (keV) from EPICS2017", typeof(double));
                // The EPDL97 energy is read with the EPICS2017 loop index. Each
                // InterpolateEPDL97_NNN list must therefore hold at least as many entries as its
                // EPICS2017 partner. With fewer entries the indexer throws, and any extra entries
                // are never shown.
                dataTable.Columns.Add("Energy (keV) from EPDL97", typeof(double));

                // Add rows
                int numberOfElementInUse = 1;
                // numberOfElementInUse is the Z of the current block. It starts at 1 and is raised
                // by one before each later block, reaching 100 at the last one. Every array access
                // subtracts one because Entry, Z_symbol and Z_name are indexed from zero.
                int index001;
                // This is the gate for Z = 1, which reads Entry[0]. A value of zero or any
                // negative value skips the block, so no rows for this element reach the grid.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // The loop runs from 0 to Count - 1 of the EPICS2017 list, so the element gets
                    // exactly Count rows. With an empty list the test 0 <= -1 fails at once and no
                    // row is added. For example, a Count of 3 gives indices 0, 1 and 2, and each
                    // of the three rows reads the label and both energies at the same index.
                    for (index001 = 0; index001 <= InterpolateEPICS2017_001.XrayEdgeEnergies.Count - 1; index001++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_001.XrayEdgeLabels[index001], InterpolateEPICS2017_001.XrayEdgeEnergies[index001].ToString(), InterpolateEPDL97_001.XrayEdgeEnergies[index001].ToString() });
                }

                // Z goes from 1 to 2. The increment runs whether or not the previous block added
                // rows, so the counter stays in step with the three-digit suffix of the next class
                // pair even when elements are skipped.
                numberOfElementInUse = numberOfElementInUse + 1;
                // Each block declares its own loop index, named by the block's suffix.
                int index002;
                // This is the gate for Z = 2, which reads Entry[1].
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // Rows for Z = 2 come from InterpolateEPICS2017_002 and InterpolateEPDL97_002.
                    // The first cell holds the int 2 for the Z column that the final sort uses.
                    for (index002 = 0; index002 <= InterpolateEPICS2017_002.XrayEdgeEnergies.Count - 1; index002++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_002.XrayEdgeLabels[index002], InterpolateEPICS2017_002.XrayEdgeEnergies[index002].ToString(), InterpolateEPDL97_002.XrayEdgeEnergies[index002].ToString() });
                }

                // The counter moves from 2 to 3. It must match the suffix 003 used below, or rows
                // would carry one element's energies under another element's Z and name.
                numberOfElementInUse = numberOfElementInUse + 1;
                int index003;
                // With Z = 3, Entry[2] gates the block, and Z_symbol[2] and Z_name[2] fill the
                // element cell of every row it adds.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index003 = 0; index003 <= InterpolateEPICS2017_003.XrayEdgeEnergies.Count - 1; index003++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_003.XrayEdgeLabels[index003], InterpolateEPICS2017_003.XrayEdgeEnergies[index003].ToString(), InterpolateEPDL97_003.XrayEdgeEnergies[index003].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                // index004 is declared outside its loop. After the loop it holds the Count of the
                // EPICS2017_004 list, and nothing later reads it.
                int index004;
                // With Z = 4, Entry[3] is checked. Any value above zero lets the loop add one row
                // per entry of InterpolateEPICS2017_004.XrayEdgeEnergies.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index004 = 0; index004 <= InterpolateEPICS2017_004.XrayEdgeEnergies.Count - 1; index004++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_004.XrayEdgeLabels[index004], InterpolateEPICS2017_004.XrayEdgeEnergies[index004].ToString(), InterpolateEPDL97_004.XrayEdgeEnergies[index004].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index005;
                // With Z = 5, Entry[4] gates the block. If the slot is zero or negative, no rows
                // appear, and the counter still advances at the next increment.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // This loop reads index 0 up to Count - 1 of the 005 pair. A Count of 2, for
                    // example, adds exactly two rows whose Z cell is 5.
                    for (index005 = 0; index005 <= InterpolateEPICS2017_005.XrayEdgeEnergies.Count - 1; index005++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_005.XrayEdgeLabels[index005], InterpolateEPICS2017_005.XrayEdgeEnergies[index005].ToString(), InterpolateEPDL97_005.XrayEdgeEnergies[index005].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index006;
                // With Z = 6, the lookups use index 5 for Entry, Z_symbol and Z_name, and the 006
                // class pair supplies labels and energies.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index006 = 0; index006 <= InterpolateEPICS2017_006.XrayEdgeEnergies.Count - 1; index006++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_006.XrayEdgeLabels[index006], InterpolateEPICS2017_006.XrayEdgeEnergies[index006].ToString(), InterpolateEPDL97_006.XrayEdgeEnergies[index006].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index007;
                // With Z = 7, Entry[6] decides whether InterpolateEPICS2017_007 and
                // InterpolateEPDL97_007 are read at all. When it does not pass, neither list is
                // touched.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // Each row pairs the EPICS2017_007 label and energy with the EPDL97_007 energy
                    // at the same index, so both lists must list their edges in the same order.
                    for (index007 = 0; index007 <= InterpolateEPICS2017_007.XrayEdgeEnergies.Count - 1; index007++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_007.XrayEdgeLabels[index007], InterpolateEPICS2017_007.XrayEdgeEnergies[index007].ToString(), InterpolateEPDL97_007.XrayEdgeEnergies[index007].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index008;
                // With Z = 8, Entry[7] gates the block, and the rows carry the int 8 in the column
                // used for the final sort.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index008 = 0; index008 <= InterpolateEPICS2017_008.XrayEdgeEnergies.Count - 1; index008++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_008.XrayEdgeLabels[index008], InterpolateEPICS2017_008.XrayEdgeEnergies[index008].ToString(), InterpolateEPDL97_008.XrayEdgeEnergies[index008].ToString() });
                }

                // The counter moves from 8 to 9. Removing or doubling any increment shifts every
                // later block to the wrong Entry slot and element name.
                numberOfElementInUse = numberOfElementInUse + 1;
                int index009;
                // With Z = 9, the block reads Entry[8], and Z_symbol[8] and Z_name[8] build the
                // element text.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index009 = 0; index009 <= InterpolateEPICS2017_009.XrayEdgeEnergies.Count - 1; index009++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_009.XrayEdgeLabels[index009], InterpolateEPICS2017_009.XrayEdgeEnergies[index009].ToString(), InterpolateEPDL97_009.XrayEdgeEnergies[index009].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index010;
                // With Z = 10, Entry[9] is checked. Rows for this element come only from the 010
                // class pair.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // If InterpolateEPICS2017_010.XrayEdgeEnergies is empty, this loop adds
                    // nothing, even when Entry[9] is above zero.
                    for (index010 = 0; index010 <= InterpolateEPICS2017_010.XrayEdgeEnergies.Count - 1; index010++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_010.XrayEdgeLabels[index010], InterpolateEPICS2017_010.XrayEdgeEnergies[index010].ToString(), InterpolateEPDL97_010.XrayEdgeEnergies[index010].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index011;
                // With Z = 11, Entry[10] gates the block. The number of rows added equals the
                // Count of the EPICS2017_011 energy list.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index011 = 0; index011 <= InterpolateEPICS2017_011.XrayEdgeEnergies.Count - 1; index011++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_011.XrayEdgeLabels[index011], InterpolateEPICS2017_011.XrayEdgeEnergies[index011].ToString(), InterpolateEPDL97_011.XrayEdgeEnergies[index011].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index012;
                // With Z = 12, the lookups use index 11. The EPDL97_012 list must be at least as
                // long as the EPICS2017_012 list.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index012 = 0; index012 <= InterpolateEPICS2017_012.XrayEdgeEnergies.Count - 1; index012++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_012.XrayEdgeLabels[index012], InterpolateEPICS2017_012.XrayEdgeEnergies[index012].ToString(), InterpolateEPDL97_012.XrayEdgeEnergies[index012].ToString() });
                }

                // The counter becomes 13 and matches the suffix 013 of the classes read in this
                // block.
                numberOfElementInUse = numberOfElementInUse + 1;
                int index013;
                // With Z = 13, Entry[12] must be above zero for any row of this element to be
                // added.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index013 = 0; index013 <= InterpolateEPICS2017_013.XrayEdgeEnergies.Count - 1; index013++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_013.XrayEdgeLabels[index013], InterpolateEPICS2017_013.XrayEdgeEnergies[index013].ToString(), InterpolateEPDL97_013.XrayEdgeEnergies[index013].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index014;
                // With Z = 14, the block reads Entry[13], Z_symbol[13] and Z_name[13].
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // Both energies go in as text and are converted by the table into its double
                    // columns. For Z = 14 they come from the 014 pair.
                    for (index014 = 0; index014 <= InterpolateEPICS2017_014.XrayEdgeEnergies.Count - 1; index014++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_014.XrayEdgeLabels[index014], InterpolateEPICS2017_014.XrayEdgeEnergies[index014].ToString(), InterpolateEPDL97_014.XrayEdgeEnergies[index014].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index015;
                // With Z = 15, Entry[14] gates the block. A zero slot leaves Z = 15 out of the
                // grid entirely.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index015 = 0; index015 <= InterpolateEPICS2017_015.XrayEdgeEnergies.Count - 1; index015++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_015.XrayEdgeLabels[index015], InterpolateEPICS2017_015.XrayEdgeEnergies[index015].ToString(), InterpolateEPDL97_015.XrayEdgeEnergies[index015].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                // index016 is scoped to the method. Once the loop ends, it equals the Count of the
                // EPICS2017_016 energy list.
                int index016;
                // With Z = 16, Entry[15] is the gate, and the 016 class pair supplies labels and
                // energies.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index016 = 0; index016 <= InterpolateEPICS2017_016.XrayEdgeEnergies.Count - 1; index016++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_016.XrayEdgeLabels[index016], InterpolateEPICS2017_016.XrayEdgeEnergies[index016].ToString(), InterpolateEPDL97_016.XrayEdgeEnergies[index016].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index017;
                // With Z = 17, Entry[16] decides the block. Each added row has 17 in the Z column
                // and the element text built from index 16.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index017 = 0; index017 <= InterpolateEPICS2017_017.XrayEdgeEnergies.Count - 1; index017++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_017.XrayEdgeLabels[index017], InterpolateEPICS2017_017.XrayEdgeEnergies[index017].ToString(), InterpolateEPDL97_017.XrayEdgeEnergies[index017].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index018;
                // With Z = 18, Entry[17] gates the rows read from InterpolateEPICS2017_018 and
                // InterpolateEPDL97_018.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index018 = 0; index018 <= InterpolateEPICS2017_018.XrayEdgeEnergies.Count - 1; index018++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_018.XrayEdgeLabels[index018], InterpolateEPICS2017_018.XrayEdgeEnergies[index018].ToString(), InterpolateEPDL97_018.XrayEdgeEnergies[index018].ToString() });
                }

                // The counter moves from 18 to 19 regardless of whether Z = 18 added any rows.
                numberOfElementInUse = numberOfElementInUse + 1;
                int index019;
                // With Z = 19, the lookups use index 18 for the Entry slot and both MyConstants
                // arrays.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index019 = 0; index019 <= InterpolateEPICS2017_019.XrayEdgeEnergies.Count - 1; index019++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_019.XrayEdgeLabels[index019], InterpolateEPICS2017_019.XrayEdgeEnergies[index019].ToString(), InterpolateEPDL97_019.XrayEdgeEnergies[index019].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index020;
                // With Z = 20, Entry[19] is checked. The loop below then adds Count rows from the
                // 020 lists.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // Labels come from InterpolateEPICS2017_020.XrayEdgeLabels, so that list must
                    // be at least as long as the EPICS2017_020 energy list used as the loop bound.
                    for (index020 = 0; index020 <= InterpolateEPICS2017_020.XrayEdgeEnergies.Count - 1; index020++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_020.XrayEdgeLabels[index020], InterpolateEPICS2017_020.XrayEdgeEnergies[index020].ToString(), InterpolateEPDL97_020.XrayEdgeEnergies[index020].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index021;
                // With Z = 21, Entry[20] gates the block, and Z_symbol[20] and Z_name[20] fill the
                // element text.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index021 = 0; index021 <= InterpolateEPICS2017_021.XrayEdgeEnergies.Count - 1; index021++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_021.XrayEdgeLabels[index021], InterpolateEPICS2017_021.XrayEdgeEnergies[index021].ToString(), InterpolateEPDL97_021.XrayEdgeEnergies[index021].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index022;
                // With Z = 22, the block reads Entry[21]. A negative value skips it just as zero
                // does.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index022 = 0; index022 <= InterpolateEPICS2017_022.XrayEdgeEnergies.Count - 1; index022++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_022.XrayEdgeLabels[index022], InterpolateEPICS2017_022.XrayEdgeEnergies[index022].ToString(), InterpolateEPDL97_022.XrayEdgeEnergies[index022].ToString() });
                }

                // The counter becomes 23, which keeps it in step with suffix 023.
                numberOfElementInUse = numberOfElementInUse + 1;
                int index023;
                // With Z = 23, Entry[22] gates the rows taken from the 023 class pair.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index023 = 0; index023 <= InterpolateEPICS2017_023.XrayEdgeEnergies.Count - 1; index023++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_023.XrayEdgeLabels[index023], InterpolateEPICS2017_023.XrayEdgeEnergies[index023].ToString(), InterpolateEPDL97_023.XrayEdgeEnergies[index023].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index024;
                // With Z = 24, lookups use index 23. The row count equals the Count of the
                // EPICS2017_024 energy list.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index024 = 0; index024 <= InterpolateEPICS2017_024.XrayEdgeEnergies.Count - 1; index024++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_024.XrayEdgeLabels[index024], InterpolateEPICS2017_024.XrayEdgeEnergies[index024].ToString(), InterpolateEPDL97_024.XrayEdgeEnergies[index024].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index025;
                // With Z = 25, Entry[24] is the gate. Every row carries the int 25 for the final
                // sort.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // For Z = 25, the EPDL97_025 energy at each index sits in the same row as the
                    // EPICS2017_025 label at that index.
                    for (index025 = 0; index025 <= InterpolateEPICS2017_025.XrayEdgeEnergies.Count - 1; index025++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_025.XrayEdgeLabels[index025], InterpolateEPICS2017_025.XrayEdgeEnergies[index025].ToString(), InterpolateEPDL97_025.XrayEdgeEnergies[index025].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index026;
                // With Z = 26, Entry[25] decides the block, and the element text is built from
                // Z_symbol[25] and Z_name[25].
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index026 = 0; index026 <= InterpolateEPICS2017_026.XrayEdgeEnergies.Count - 1; index026++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_026.XrayEdgeLabels[index026], InterpolateEPICS2017_026.XrayEdgeEnergies[index026].ToString(), InterpolateEPDL97_026.XrayEdgeEnergies[index026].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                // index027 ends its loop equal to the Count of the EPICS2017_027 energy list and
                // is not used afterwards.
                int index027;
                // With Z = 27, Entry[26] is checked before the 027 lists are touched.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index027 = 0; index027 <= InterpolateEPICS2017_027.XrayEdgeEnergies.Count - 1; index027++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_027.XrayEdgeLabels[index027], InterpolateEPICS2017_027.XrayEdgeEnergies[index027].ToString(), InterpolateEPDL97_027.XrayEdgeEnergies[index027].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index028;
                // With Z = 28, Entry[27] gates the block. If the slot is zero, rows for 28 are
                // simply absent.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index028 = 0; index028 <= InterpolateEPICS2017_028.XrayEdgeEnergies.Count - 1; index028++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_028.XrayEdgeLabels[index028], InterpolateEPICS2017_028.XrayEdgeEnergies[index028].ToString(), InterpolateEPDL97_028.XrayEdgeEnergies[index028].ToString() });
                }

                // The counter moves from 28 to 29. Every block depends on this single running
                // count instead of a literal Z.
                numberOfElementInUse = numberOfElementInUse + 1;
                int index029;
                // With Z = 29, the block reads index 28 for Entry and both MyConstants arrays.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index029 = 0; index029 <= InterpolateEPICS2017_029.XrayEdgeEnergies.Count - 1; index029++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_029.XrayEdgeLabels[index029], InterpolateEPICS2017_029.XrayEdgeEnergies[index029].ToString(), InterpolateEPDL97_029.XrayEdgeEnergies[index029].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index030;
                // With Z = 30, Entry[29] gates the rows read from InterpolateEPICS2017_030 and
                // InterpolateEPDL97_030.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // This loop is bounded by the EPICS2017_030 energy Count only. Index i reads
                    // the label, the EPICS2017 energy and the EPDL97 energy at i.
                    for (index030 = 0; index030 <= InterpolateEPICS2017_030.XrayEdgeEnergies.Count - 1; index030++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_030.XrayEdgeLabels[index030], InterpolateEPICS2017_030.XrayEdgeEnergies[index030].ToString(), InterpolateEPDL97_030.XrayEdgeEnergies[index030].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index031;
                // With Z = 31, Entry[30] is checked. The element cell text comes from Z_symbol[30]
                // and Z_name[30].
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index031 = 0; index031 <= InterpolateEPICS2017_031.XrayEdgeEnergies.Count - 1; index031++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_031.XrayEdgeLabels[index031], InterpolateEPICS2017_031.XrayEdgeEnergies[index031].ToString(), InterpolateEPDL97_031.XrayEdgeEnergies[index031].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index032;
                // With Z = 32, Entry[31] decides whether the 032 pair adds any rows.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index032 = 0; index032 <= InterpolateEPICS2017_032.XrayEdgeEnergies.Count - 1; index032++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_032.XrayEdgeLabels[index032], InterpolateEPICS2017_032.XrayEdgeEnergies[index032].ToString(), InterpolateEPDL97_032.XrayEdgeEnergies[index032].ToString() });
                }

                // The counter becomes 33, matching suffix 033.
                numberOfElementInUse = numberOfElementInUse + 1;
                int index033;
                // With Z = 33, Entry[32] gates the block. The row count is the Count of the
                // EPICS2017_033 energy list.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index033 = 0; index033 <= InterpolateEPICS2017_033.XrayEdgeEnergies.Count - 1; index033++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_033.XrayEdgeLabels[index033], InterpolateEPICS2017_033.XrayEdgeEnergies[index033].ToString(), InterpolateEPDL97_033.XrayEdgeEnergies[index033].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index034;
                // With Z = 34, the lookups use index 33. The rows carry the int 34 in the sort
                // column.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index034 = 0; index034 <= InterpolateEPICS2017_034.XrayEdgeEnergies.Count - 1; index034++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_034.XrayEdgeLabels[index034], InterpolateEPICS2017_034.XrayEdgeEnergies[index034].ToString(), InterpolateEPDL97_034.XrayEdgeEnergies[index034].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index035;
                // With Z = 35, Entry[34] gates the block, and the EPDL97_035 list must reach at
                // least the same length as the EPICS2017_035 list.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // An empty EPICS2017_035 energy list means no rows for Z = 35, even if
                    // Entry[34] is above zero.
                    for (index035 = 0; index035 <= InterpolateEPICS2017_035.XrayEdgeEnergies.Count - 1; index035++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_035.XrayEdgeLabels[index035], InterpolateEPICS2017_035.XrayEdgeEnergies[index035].ToString(), InterpolateEPDL97_035.XrayEdgeEnergies[index035].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index036;
                // With Z = 36, Entry[35] is the gate, and the 036 class pair supplies the data.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index036 = 0; index036 <= InterpolateEPICS2017_036.XrayEdgeEnergies.Count - 1; index036++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_036.XrayEdgeLabels[index036], InterpolateEPICS2017_036.XrayEdgeEnergies[index036].ToString(), InterpolateEPDL97_036.XrayEdgeEnergies[index036].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index037;
                // With Z = 37, Entry[36] decides the block. Element text comes from Z_symbol[36]
                // and Z_name[36].
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index037 = 0; index037 <= InterpolateEPICS2017_037.XrayEdgeEnergies.Count - 1; index037++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_037.XrayEdgeLabels[index037], InterpolateEPICS2017_037.XrayEdgeEnergies[index037].ToString(), InterpolateEPDL97_037.XrayEdgeEnergies[index037].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                // index038 is left equal to the Count of the EPICS2017_038 energy list after its
                // loop ends.
                int index038;
                // With Z = 38, Entry[37] gates the rows from the 038 lists.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index038 = 0; index038 <= InterpolateEPICS2017_038.XrayEdgeEnergies.Count - 1; index038++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_038.XrayEdgeLabels[index038], InterpolateEPICS2017_038.XrayEdgeEnergies[index038].ToString(), InterpolateEPDL97_038.XrayEdgeEnergies[index038].ToString() });
                }

                // The counter moves from 38 to 39 even if the block for 38 was skipped.
                numberOfElementInUse = numberOfElementInUse + 1;
                int index039;
                // With Z = 39, the block reads Entry[38], Z_symbol[38] and Z_name[38].
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index039 = 0; index039 <= InterpolateEPICS2017_039.XrayEdgeEnergies.Count - 1; index039++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_039.XrayEdgeLabels[index039], InterpolateEPICS2017_039.XrayEdgeEnergies[index039].ToString(), InterpolateEPDL97_039.XrayEdgeEnergies[index039].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index040;
                // With Z = 40, Entry[39] is checked. Each row added has 40 in the Z column.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // Each energy is turned into text and back into a double by the table. For Z =
                    // 40 the values come from the 040 pair at matching indices.
                    for (index040 = 0; index040 <= InterpolateEPICS2017_040.XrayEdgeEnergies.Count - 1; index040++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_040.XrayEdgeLabels[index040], InterpolateEPICS2017_040.XrayEdgeEnergies[index040].ToString(), InterpolateEPDL97_040.XrayEdgeEnergies[index040].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index041;
                // With Z = 41, Entry[40] gates the block, and the 041 class pair supplies the
                // labels and energies.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index041 = 0; index041 <= InterpolateEPICS2017_041.XrayEdgeEnergies.Count - 1; index041++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_041.XrayEdgeLabels[index041], InterpolateEPICS2017_041.XrayEdgeEnergies[index041].ToString(), InterpolateEPDL97_041.XrayEdgeEnergies[index041].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index042;
                // With Z = 42, the lookups use index 41. The number of rows equals the Count of
                // the EPICS2017_042 energy list.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index042 = 0; index042 <= InterpolateEPICS2017_042.XrayEdgeEnergies.Count - 1; index042++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_042.XrayEdgeLabels[index042], InterpolateEPICS2017_042.XrayEdgeEnergies[index042].ToString(), InterpolateEPDL97_042.XrayEdgeEnergies[index042].ToString() });
                }

                // The counter becomes 43 and stays in step with suffix 043.
                numberOfElementInUse = numberOfElementInUse + 1;
                int index043;
                // With Z = 43, Entry[42] must be above zero for any 043 row to appear.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index043 = 0; index043 <= InterpolateEPICS2017_043.XrayEdgeEnergies.Count - 1; index043++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_043.XrayEdgeLabels[index043], InterpolateEPICS2017_043.XrayEdgeEnergies[index043].ToString(), InterpolateEPDL97_043.XrayEdgeEnergies[index043].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index044;
                // With Z = 44, Entry[43] gates the block, and Z_symbol[43] and Z_name[43] form the
                // element text.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index044 = 0; index044 <= InterpolateEPICS2017_044.XrayEdgeEnergies.Count - 1; index044++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_044.XrayEdgeLabels[index044], InterpolateEPICS2017_044.XrayEdgeEnergies[index044].ToString(), InterpolateEPDL97_044.XrayEdgeEnergies[index044].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index045;
                // With Z = 45, Entry[44] is checked before the 045 lists are read.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // For Z = 45, EPDL97_045 is indexed up to the EPICS2017_045 Count minus one,
                    // so it needs at least that many entries.
                    for (index045 = 0; index045 <= InterpolateEPICS2017_045.XrayEdgeEnergies.Count - 1; index045++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_045.XrayEdgeLabels[index045], InterpolateEPICS2017_045.XrayEdgeEnergies[index045].ToString(), InterpolateEPDL97_045.XrayEdgeEnergies[index045].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index046;
                // With Z = 46, Entry[45] decides the block. The rows carry the int 46 for sorting.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index046 = 0; index046 <= InterpolateEPICS2017_046.XrayEdgeEnergies.Count - 1; index046++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_046.XrayEdgeLabels[index046], InterpolateEPICS2017_046.XrayEdgeEnergies[index046].ToString(), InterpolateEPDL97_046.XrayEdgeEnergies[index046].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                // index047 is declared outside its loop and ends equal to the Count of the
                // EPICS2017_047 energy list.
                int index047;
                // With Z = 47, Entry[46] gates the rows from InterpolateEPICS2017_047 and
                // InterpolateEPDL97_047.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index047 = 0; index047 <= InterpolateEPICS2017_047.XrayEdgeEnergies.Count - 1; index047++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_047.XrayEdgeLabels[index047], InterpolateEPICS2017_047.XrayEdgeEnergies[index047].ToString(), InterpolateEPDL97_047.XrayEdgeEnergies[index047].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index048;
                // With Z = 48, lookups use index 47 for Entry and both MyConstants arrays.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index048 = 0; index048 <= InterpolateEPICS2017_048.XrayEdgeEnergies.Count - 1; index048++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_048.XrayEdgeLabels[index048], InterpolateEPICS2017_048.XrayEdgeEnergies[index048].ToString(), InterpolateEPDL97_048.XrayEdgeEnergies[index048].ToString() });
                }

                // The counter moves from 48 to 49. Any change in the number of increments
                // misaligns every block after it.
                numberOfElementInUse = numberOfElementInUse + 1;
                int index049;
                // With Z = 49, Entry[48] gates the block. The row count is the Count of the
                // EPICS2017_049 energy list.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index049 = 0; index049 <= InterpolateEPICS2017_049.XrayEdgeEnergies.Count - 1; index049++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_049.XrayEdgeLabels[index049], InterpolateEPICS2017_049.XrayEdgeEnergies[index049].ToString(), InterpolateEPDL97_049.XrayEdgeEnergies[index049].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index050;
                // With Z = 50, Entry[49] is the gate, and element text comes from Z_symbol[49] and
                // Z_name[49].
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // A Count of 4 in the EPICS2017_050 energy list would give indices 0 to 3 and
                    // four rows, each tagged with Z = 50.
                    for (index050 = 0; index050 <= InterpolateEPICS2017_050.XrayEdgeEnergies.Count - 1; index050++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_050.XrayEdgeLabels[index050], InterpolateEPICS2017_050.XrayEdgeEnergies[index050].ToString(), InterpolateEPDL97_050.XrayEdgeEnergies[index050].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index051;
                // With Z = 51, Entry[50] decides whether the 051 pair adds rows.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index051 = 0; index051 <= InterpolateEPICS2017_051.XrayEdgeEnergies.Count - 1; index051++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_051.XrayEdgeLabels[index051], InterpolateEPICS2017_051.XrayEdgeEnergies[index051].ToString(), InterpolateEPDL97_051.XrayEdgeEnergies[index051].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index052;
                // With Z = 52, the block reads Entry[51]. Zero or negative values skip it.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index052 = 0; index052 <= InterpolateEPICS2017_052.XrayEdgeEnergies.Count - 1; index052++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_052.XrayEdgeLabels[index052], InterpolateEPICS2017_052.XrayEdgeEnergies[index052].ToString(), InterpolateEPDL97_052.XrayEdgeEnergies[index052].ToString() });
                }

                // The counter becomes 53, matching suffix 053.
                numberOfElementInUse = numberOfElementInUse + 1;
                int index053;
                // With Z = 53, Entry[52] gates the block, and the rows carry the int 53 in the
                // sort column.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index053 = 0; index053 <= InterpolateEPICS2017_053.XrayEdgeEnergies.Count - 1; index053++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_053.XrayEdgeLabels[index053], InterpolateEPICS2017_053.XrayEdgeEnergies[index053].ToString(), InterpolateEPDL97_053.XrayEdgeEnergies[index053].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index054;
                // With Z = 54, lookups use index 53. The 054 class pair supplies labels and
                // energies.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index054 = 0; index054 <= InterpolateEPICS2017_054.XrayEdgeEnergies.Count - 1; index054++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_054.XrayEdgeLabels[index054], InterpolateEPICS2017_054.XrayEdgeEnergies[index054].ToString(), InterpolateEPDL97_054.XrayEdgeEnergies[index054].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index055;
                // With Z = 55, Entry[54] is checked. The EPDL97_055 list must be at least as long
                // as the EPICS2017_055 list.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // An empty EPICS2017_055 energy list gives no rows for Z = 55, whatever
                    // Entry[54] holds.
                    for (index055 = 0; index055 <= InterpolateEPICS2017_055.XrayEdgeEnergies.Count - 1; index055++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_055.XrayEdgeLabels[index055], InterpolateEPICS2017_055.XrayEdgeEnergies[index055].ToString(), InterpolateEPDL97_055.XrayEdgeEnergies[index055].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index056;
                // With Z = 56, Entry[55] gates the block, and element text comes from Z_symbol[55]
                // and Z_name[55].
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index056 = 0; index056 <= InterpolateEPICS2017_056.XrayEdgeEnergies.Count - 1; index056++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_056.XrayEdgeLabels[index056], InterpolateEPICS2017_056.XrayEdgeEnergies[index056].ToString(), InterpolateEPDL97_056.XrayEdgeEnergies[index056].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                // index057 keeps its final value, the Count of the EPICS2017_057 energy list, once
                // the loop finishes.
                int index057;
                // With Z = 57, Entry[56] decides whether the 057 lists are read.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index057 = 0; index057 <= InterpolateEPICS2017_057.XrayEdgeEnergies.Count - 1; index057++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_057.XrayEdgeLabels[index057], InterpolateEPICS2017_057.XrayEdgeEnergies[index057].ToString(), InterpolateEPDL97_057.XrayEdgeEnergies[index057].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index058;
                // With Z = 58, Entry[57] is the gate. The number of rows equals the Count of the
                // EPICS2017_058 energy list.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index058 = 0; index058 <= InterpolateEPICS2017_058.XrayEdgeEnergies.Count - 1; index058++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_058.XrayEdgeLabels[index058], InterpolateEPICS2017_058.XrayEdgeEnergies[index058].ToString(), InterpolateEPDL97_058.XrayEdgeEnergies[index058].ToString() });
                }

                // The counter moves from 58 to 59 whether or not the block for 58 added rows.
                numberOfElementInUse = numberOfElementInUse + 1;
                int index059;
                // With Z = 59, the lookups use index 58 for Entry and both MyConstants arrays.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index059 = 0; index059 <= InterpolateEPICS2017_059.XrayEdgeEnergies.Count - 1; index059++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_059.XrayEdgeLabels[index059], InterpolateEPICS2017_059.XrayEdgeEnergies[index059].ToString(), InterpolateEPDL97_059.XrayEdgeEnergies[index059].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index060;
                // With Z = 60, Entry[59] gates the rows read from InterpolateEPICS2017_060 and
                // InterpolateEPDL97_060.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // For Z = 60, the label at index i comes only from the EPICS2017_060 list. The
                    // EPDL97_060 energy beside it is trusted to refer to the same edge by
                    // position.
                    for (index060 = 0; index060 <= InterpolateEPICS2017_060.XrayEdgeEnergies.Count - 1; index060++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_060.XrayEdgeLabels[index060], InterpolateEPICS2017_060.XrayEdgeEnergies[index060].ToString(), InterpolateEPDL97_060.XrayEdgeEnergies[index060].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index061;
                // With Z = 61, Entry[60] gates the block, and the rows carry the int 61 for
                // sorting.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index061 = 0; index061 <= InterpolateEPICS2017_061.XrayEdgeEnergies.Count - 1; index061++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_061.XrayEdgeLabels[index061], InterpolateEPICS2017_061.XrayEdgeEnergies[index061].ToString(), InterpolateEPDL97_061.XrayEdgeEnergies[index061].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index062;
                // With Z = 62, Entry[61] is checked. Element text is built from Z_symbol[61] and
                // Z_name[61].
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index062 = 0; index062 <= InterpolateEPICS2017_062.XrayEdgeEnergies.Count - 1; index062++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_062.XrayEdgeLabels[index062], InterpolateEPICS2017_062.XrayEdgeEnergies[index062].ToString(), InterpolateEPDL97_062.XrayEdgeEnergies[index062].ToString() });
                }

                // The counter becomes 63 and matches suffix 063.
                numberOfElementInUse = numberOfElementInUse + 1;
                int index063;
                // With Z = 63, Entry[62] must be above zero for the 063 pair to add rows.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index063 = 0; index063 <= InterpolateEPICS2017_063.XrayEdgeEnergies.Count - 1; index063++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_063.XrayEdgeLabels[index063], InterpolateEPICS2017_063.XrayEdgeEnergies[index063].ToString(), InterpolateEPDL97_063.XrayEdgeEnergies[index063].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index064;
                // With Z = 64, lookups use index 63. The row count equals the Count of the
                // EPICS2017_064 energy list.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index064 = 0; index064 <= InterpolateEPICS2017_064.XrayEdgeEnergies.Count - 1; index064++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_064.XrayEdgeLabels[index064], InterpolateEPICS2017_064.XrayEdgeEnergies[index064].ToString(), InterpolateEPDL97_064.XrayEdgeEnergies[index064].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index065;
                // With Z = 65, Entry[64] gates the block, and the 065 class pair supplies the
                // data.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // Both energies for Z = 65 are passed as text into double columns. A string
                    // the table cannot convert makes Rows.Add throw.
                    for (index065 = 0; index065 <= InterpolateEPICS2017_065.XrayEdgeEnergies.Count - 1; index065++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_065.XrayEdgeLabels[index065], InterpolateEPICS2017_065.XrayEdgeEnergies[index065].ToString(), InterpolateEPDL97_065.XrayEdgeEnergies[index065].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index066;
                // With Z = 66, Entry[65] decides the block, and rows carry the int 66 in the sort
                // column.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index066 = 0; index066 <= InterpolateEPICS2017_066.XrayEdgeEnergies.Count - 1; index066++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_066.XrayEdgeLabels[index066], InterpolateEPICS2017_066.XrayEdgeEnergies[index066].ToString(), InterpolateEPDL97_066.XrayEdgeEnergies[index066].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                // index067 is left at the Count of the EPICS2017_067 energy list after its loop.
                int index067;
                // With Z = 67, Entry[66] gates the rows, and element text uses Z_symbol[66] and
                // Z_name[66].
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index067 = 0; index067 <= InterpolateEPICS2017_067.XrayEdgeEnergies.Count - 1; index067++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_067.XrayEdgeLabels[index067], InterpolateEPICS2017_067.XrayEdgeEnergies[index067].ToString(), InterpolateEPDL97_067.XrayEdgeEnergies[index067].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index068;
                // With Z = 68, Entry[67] is the gate before the 068 lists are read.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index068 = 0; index068 <= InterpolateEPICS2017_068.XrayEdgeEnergies.Count - 1; index068++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_068.XrayEdgeLabels[index068], InterpolateEPICS2017_068.XrayEdgeEnergies[index068].ToString(), InterpolateEPDL97_068.XrayEdgeEnergies[index068].ToString() });
                }

                // The counter moves from 68 to 69. Its value, not the class suffix, is what lands
                // in the Z column.
                numberOfElementInUse = numberOfElementInUse + 1;
                int index069;
                // With Z = 69, the block reads Entry[68]. Zero or negative values skip it.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index069 = 0; index069 <= InterpolateEPICS2017_069.XrayEdgeEnergies.Count - 1; index069++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_069.XrayEdgeLabels[index069], InterpolateEPICS2017_069.XrayEdgeEnergies[index069].ToString(), InterpolateEPDL97_069.XrayEdgeEnergies[index069].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index070;
                // With Z = 70, Entry[69] gates the block. The number of rows equals the Count of
                // the EPICS2017_070 energy list.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // For Z = 70, EPDL97_070 is read at every index that EPICS2017_070 has, so a
                    // shorter EPDL97_070 list throws partway through.
                    for (index070 = 0; index070 <= InterpolateEPICS2017_070.XrayEdgeEnergies.Count - 1; index070++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_070.XrayEdgeLabels[index070], InterpolateEPICS2017_070.XrayEdgeEnergies[index070].ToString(), InterpolateEPDL97_070.XrayEdgeEnergies[index070].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index071;
                // With Z = 71, lookups use index 70, and the 071 class pair supplies labels and
                // energies.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index071 = 0; index071 <= InterpolateEPICS2017_071.XrayEdgeEnergies.Count - 1; index071++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_071.XrayEdgeLabels[index071], InterpolateEPICS2017_071.XrayEdgeEnergies[index071].ToString(), InterpolateEPDL97_071.XrayEdgeEnergies[index071].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index072;
                // With Z = 72, Entry[71] decides the block. The rows carry the int 72 for sorting.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index072 = 0; index072 <= InterpolateEPICS2017_072.XrayEdgeEnergies.Count - 1; index072++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_072.XrayEdgeLabels[index072], InterpolateEPICS2017_072.XrayEdgeEnergies[index072].ToString(), InterpolateEPDL97_072.XrayEdgeEnergies[index072].ToString() });
                }

                // The counter becomes 73, in step with suffix 073.
                numberOfElementInUse = numberOfElementInUse + 1;
                int index073;
                // With Z = 73, Entry[72] gates the block, and element text comes from Z_symbol[72]
                // and Z_name[72].
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index073 = 0; index073 <= InterpolateEPICS2017_073.XrayEdgeEnergies.Count - 1; index073++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_073.XrayEdgeLabels[index073], InterpolateEPICS2017_073.XrayEdgeEnergies[index073].ToString(), InterpolateEPDL97_073.XrayEdgeEnergies[index073].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index074;
                // With Z = 74, Entry[73] is checked before the 074 lists are touched.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index074 = 0; index074 <= InterpolateEPICS2017_074.XrayEdgeEnergies.Count - 1; index074++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_074.XrayEdgeLabels[index074], InterpolateEPICS2017_074.XrayEdgeEnergies[index074].ToString(), InterpolateEPDL97_074.XrayEdgeEnergies[index074].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index075;
                // With Z = 75, Entry[74] is the gate. The row count is the Count of the
                // EPICS2017_075 energy list.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // An empty EPICS2017_075 energy list leaves Z = 75 with no rows, even when
                    // Entry[74] is above zero.
                    for (index075 = 0; index075 <= InterpolateEPICS2017_075.XrayEdgeEnergies.Count - 1; index075++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_075.XrayEdgeLabels[index075], InterpolateEPICS2017_075.XrayEdgeEnergies[index075].ToString(), InterpolateEPDL97_075.XrayEdgeEnergies[index075].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index076;
                // With Z = 76, the lookups use index 75 for Entry and both MyConstants arrays.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index076 = 0; index076 <= InterpolateEPICS2017_076.XrayEdgeEnergies.Count - 1; index076++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_076.XrayEdgeLabels[index076], InterpolateEPICS2017_076.XrayEdgeEnergies[index076].ToString(), InterpolateEPDL97_076.XrayEdgeEnergies[index076].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                // index077 ends equal to the Count of the EPICS2017_077 energy list and is not
                // read again.
                int index077;
                // With Z = 77, Entry[76] gates the rows from InterpolateEPICS2017_077 and
                // InterpolateEPDL97_077.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index077 = 0; index077 <= InterpolateEPICS2017_077.XrayEdgeEnergies.Count - 1; index077++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_077.XrayEdgeLabels[index077], InterpolateEPICS2017_077.XrayEdgeEnergies[index077].ToString(), InterpolateEPDL97_077.XrayEdgeEnergies[index077].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index078;
                // With Z = 78, Entry[77] decides the block, and rows carry the int 78 for sorting.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index078 = 0; index078 <= InterpolateEPICS2017_078.XrayEdgeEnergies.Count - 1; index078++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_078.XrayEdgeLabels[index078], InterpolateEPICS2017_078.XrayEdgeEnergies[index078].ToString(), InterpolateEPDL97_078.XrayEdgeEnergies[index078].ToString() });
                }

                // The counter moves from 78 to 79 even when the block for 78 added nothing.
                numberOfElementInUse = numberOfElementInUse + 1;
                int index079;
                // With Z = 79, Entry[78] gates the block, and element text is built from
                // Z_symbol[78] and Z_name[78].
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index079 = 0; index079 <= InterpolateEPICS2017_079.XrayEdgeEnergies.Count - 1; index079++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_079.XrayEdgeLabels[index079], InterpolateEPICS2017_079.XrayEdgeEnergies[index079].ToString(), InterpolateEPDL97_079.XrayEdgeEnergies[index079].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index080;
                // With Z = 80, Entry[79] is checked. The number of rows equals the Count of the
                // EPICS2017_080 energy list.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // For Z = 80, index i reads the EPICS2017_080 label and energy and the
                    // EPDL97_080 energy, all at the same position.
                    for (index080 = 0; index080 <= InterpolateEPICS2017_080.XrayEdgeEnergies.Count - 1; index080++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_080.XrayEdgeLabels[index080], InterpolateEPICS2017_080.XrayEdgeEnergies[index080].ToString(), InterpolateEPDL97_080.XrayEdgeEnergies[index080].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index081;
                // With Z = 81, lookups use index 80, and the 081 class pair supplies the data.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index081 = 0; index081 <= InterpolateEPICS2017_081.XrayEdgeEnergies.Count - 1; index081++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_081.XrayEdgeLabels[index081], InterpolateEPICS2017_081.XrayEdgeEnergies[index081].ToString(), InterpolateEPDL97_081.XrayEdgeEnergies[index081].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index082;
                // With Z = 82, Entry[81] gates the block. Zero or negative values leave this
                // element out.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index082 = 0; index082 <= InterpolateEPICS2017_082.XrayEdgeEnergies.Count - 1; index082++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_082.XrayEdgeLabels[index082], InterpolateEPICS2017_082.XrayEdgeEnergies[index082].ToString(), InterpolateEPDL97_082.XrayEdgeEnergies[index082].ToString() });
                }

                // The counter becomes 83, matching suffix 083.
                numberOfElementInUse = numberOfElementInUse + 1;
                int index083;
                // With Z = 83, Entry[82] must be above zero for the 083 lists to be read.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index083 = 0; index083 <= InterpolateEPICS2017_083.XrayEdgeEnergies.Count - 1; index083++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_083.XrayEdgeLabels[index083], InterpolateEPICS2017_083.XrayEdgeEnergies[index083].ToString(), InterpolateEPDL97_083.XrayEdgeEnergies[index083].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index084;
                // With Z = 84, Entry[83] is the gate, and the rows carry the int 84 in the sort
                // column.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index084 = 0; index084 <= InterpolateEPICS2017_084.XrayEdgeEnergies.Count - 1; index084++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_084.XrayEdgeLabels[index084], InterpolateEPICS2017_084.XrayEdgeEnergies[index084].ToString(), InterpolateEPDL97_084.XrayEdgeEnergies[index084].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index085;
                // With Z = 85, Entry[84] decides the block, and element text uses Z_symbol[84] and
                // Z_name[84].
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // For Z = 85, the EPDL97_085 list must hold at least as many entries as the
                    // EPICS2017_085 list bounding this loop.
                    for (index085 = 0; index085 <= InterpolateEPICS2017_085.XrayEdgeEnergies.Count - 1; index085++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_085.XrayEdgeLabels[index085], InterpolateEPICS2017_085.XrayEdgeEnergies[index085].ToString(), InterpolateEPDL97_085.XrayEdgeEnergies[index085].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index086;
                // With Z = 86, lookups use index 85. The row count equals the Count of the
                // EPICS2017_086 energy list.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index086 = 0; index086 <= InterpolateEPICS2017_086.XrayEdgeEnergies.Count - 1; index086++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_086.XrayEdgeLabels[index086], InterpolateEPICS2017_086.XrayEdgeEnergies[index086].ToString(), InterpolateEPDL97_086.XrayEdgeEnergies[index086].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                // index087 is left at the Count of the EPICS2017_087 energy list once its loop
                // ends.
                int index087;
                // With Z = 87, Entry[86] gates the rows from the 087 class pair.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index087 = 0; index087 <= InterpolateEPICS2017_087.XrayEdgeEnergies.Count - 1; index087++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_087.XrayEdgeLabels[index087], InterpolateEPICS2017_087.XrayEdgeEnergies[index087].ToString(), InterpolateEPDL97_087.XrayEdgeEnergies[index087].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index088;
                // With Z = 88, Entry[87] is checked, and rows carry the int 88 for sorting.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index088 = 0; index088 <= InterpolateEPICS2017_088.XrayEdgeEnergies.Count - 1; index088++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_088.XrayEdgeLabels[index088], InterpolateEPICS2017_088.XrayEdgeEnergies[index088].ToString(), InterpolateEPDL97_088.XrayEdgeEnergies[index088].ToString() });
                }

                // The counter moves from 88 to 89. All later blocks rely on it having been raised
                // exactly once per block.
                numberOfElementInUse = numberOfElementInUse + 1;
                int index089;
                // With Z = 89, Entry[88] gates the block, and element text is built from
                // Z_symbol[88] and Z_name[88].
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index089 = 0; index089 <= InterpolateEPICS2017_089.XrayEdgeEnergies.Count - 1; index089++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_089.XrayEdgeLabels[index089], InterpolateEPICS2017_089.XrayEdgeEnergies[index089].ToString(), InterpolateEPDL97_089.XrayEdgeEnergies[index089].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index090;
                // With Z = 90, the block reads Entry[89] before touching the 090 lists.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // For Z = 90, energies are passed as text into double columns. The table's
                    // conversion must accept the text ToString() produced.
                    for (index090 = 0; index090 <= InterpolateEPICS2017_090.XrayEdgeEnergies.Count - 1; index090++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_090.XrayEdgeLabels[index090], InterpolateEPICS2017_090.XrayEdgeEnergies[index090].ToString(), InterpolateEPDL97_090.XrayEdgeEnergies[index090].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index091;
                // With Z = 91, Entry[90] decides the block. The number of rows equals the Count of
                // the EPICS2017_091 energy list.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index091 = 0; index091 <= InterpolateEPICS2017_091.XrayEdgeEnergies.Count - 1; index091++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_091.XrayEdgeLabels[index091], InterpolateEPICS2017_091.XrayEdgeEnergies[index091].ToString(), InterpolateEPDL97_091.XrayEdgeEnergies[index091].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index092;
                // With Z = 92, lookups use index 91 for Entry and both MyConstants arrays.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index092 = 0; index092 <= InterpolateEPICS2017_092.XrayEdgeEnergies.Count - 1; index092++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_092.XrayEdgeLabels[index092], InterpolateEPICS2017_092.XrayEdgeEnergies[index092].ToString(), InterpolateEPDL97_092.XrayEdgeEnergies[index092].ToString() });
                }

                // The counter becomes 93 and stays in step with suffix 093.
                numberOfElementInUse = numberOfElementInUse + 1;
                int index093;
                // With Z = 93, Entry[92] gates the rows read from InterpolateEPICS2017_093 and
                // InterpolateEPDL97_093.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index093 = 0; index093 <= InterpolateEPICS2017_093.XrayEdgeEnergies.Count - 1; index093++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_093.XrayEdgeLabels[index093], InterpolateEPICS2017_093.XrayEdgeEnergies[index093].ToString(), InterpolateEPDL97_093.XrayEdgeEnergies[index093].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index094;
                // With Z = 94, Entry[93] is the gate, and the rows carry the int 94 in the sort
                // column.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index094 = 0; index094 <= InterpolateEPICS2017_094.XrayEdgeEnergies.Count - 1; index094++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_094.XrayEdgeLabels[index094], InterpolateEPICS2017_094.XrayEdgeEnergies[index094].ToString(), InterpolateEPDL97_094.XrayEdgeEnergies[index094].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index095;
                // With Z = 95, Entry[94] is checked, and element text comes from Z_symbol[94] and
                // Z_name[94].
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // An empty EPICS2017_095 energy list gives no rows for Z = 95, whatever
                    // Entry[94] holds.
                    for (index095 = 0; index095 <= InterpolateEPICS2017_095.XrayEdgeEnergies.Count - 1; index095++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_095.XrayEdgeLabels[index095], InterpolateEPICS2017_095.XrayEdgeEnergies[index095].ToString(), InterpolateEPDL97_095.XrayEdgeEnergies[index095].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index096;
                // With Z = 96, Entry[95] gates the block. The row count equals the Count of the
                // EPICS2017_096 energy list.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index096 = 0; index096 <= InterpolateEPICS2017_096.XrayEdgeEnergies.Count - 1; index096++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_096.XrayEdgeLabels[index096], InterpolateEPICS2017_096.XrayEdgeEnergies[index096].ToString(), InterpolateEPDL97_096.XrayEdgeEnergies[index096].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                // index097 finishes equal to the Count of the EPICS2017_097 energy list and is not
                // used afterwards.
                int index097;
                // With Z = 97, Entry[96] decides whether the 097 pair adds rows.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index097 = 0; index097 <= InterpolateEPICS2017_097.XrayEdgeEnergies.Count - 1; index097++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_097.XrayEdgeLabels[index097], InterpolateEPICS2017_097.XrayEdgeEnergies[index097].ToString(), InterpolateEPDL97_097.XrayEdgeEnergies[index097].ToString() });
                }

                numberOfElementInUse = numberOfElementInUse + 1;
                int index098;
                // With Z = 98, lookups use index 97, and rows carry the int 98 for sorting.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index098 = 0; index098 <= InterpolateEPICS2017_098.XrayEdgeEnergies.Count - 1; index098++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_098.XrayEdgeLabels[index098], InterpolateEPICS2017_098.XrayEdgeEnergies[index098].ToString(), InterpolateEPDL97_098.XrayEdgeEnergies[index098].ToString() });
                }

                // The counter moves from 98 to 99. Only one more increment follows, so the largest
                // Z written is 100.
                numberOfElementInUse = numberOfElementInUse + 1;
                int index099;
                // With Z = 99, Entry[98] gates the block, and element text uses Z_symbol[98] and
                // Z_name[98].
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    for (index099 = 0; index099 <= InterpolateEPICS2017_099.XrayEdgeEnergies.Count - 1; index099++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_099.XrayEdgeLabels[index099], InterpolateEPICS2017_099.XrayEdgeEnergies[index099].ToString(), InterpolateEPDL97_099.XrayEdgeEnergies[index099].ToString() });
                }

                // The last increment brings the counter to 100. Entry, Z_symbol and Z_name are
                // then read at index 99, so each needs at least 100 entries.
                numberOfElementInUse = numberOfElementInUse + 1;
                int index100;
                // With Z = 100, Entry[99] gates the final block, which reads the 100 class pair.
                if (MyVariables.Entry[numberOfElementInUse - 1] > 0)
                {
                    // For Z = 100, the EPDL97_100 list must be at least as long as the
                    // EPICS2017_100 energy list that bounds this loop.
                    for (index100 = 0; index100 <= InterpolateEPICS2017_100.XrayEdgeEnergies.Count - 1; index100++)
                        dataTable.Rows.Add(new object[] { numberOfElementInUse, MyConstants.Z_symbol[numberOfElementInUse - 1] + " (" + MyConstants.Z_name[numberOfElementInUse - 1] + ")", InterpolateEPICS2017_100.XrayEdgeLabels[index100], InterpolateEPICS2017_100.XrayEdgeEnergies[index100].ToString(), InterpolateEPDL97_100.XrayEdgeEnergies[index100].ToString() });
                }

                // Binding shows every row added above, and only elements whose Entry slot passed
                // its gate appear. If no slot from Entry[0] to Entry[99] is above zero, the grid
                // shows the columns with no rows.
                dataGridViewExtract.DataSource = dataTable;
                // Sorts on the first column, the int Z, so the grid lists elements by ascending
                // atomic number. Rows are already added in Z order 1 to 100, and the sort goes
                // through the bound table's view rather than reordering the DataTable itself.
                dataGridViewExtract.Sort(dataGridViewExtract.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
            }

            return;
        }
    }
}
