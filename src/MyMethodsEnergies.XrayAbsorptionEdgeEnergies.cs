/*
 * Builds a five-column table of X-ray edge energies for atomic numbers 1 to 100 and binds it to a
 * DataGridView. The one public method first calls EnergyGridForXrayEdges_CalculateAllBothLib. It
 * then walks one hundred pairs of members, InterpolateEPICS2017_nnn and InterpolateEPDL97_nnn,
 * reading their XrayEdgeEnergies lists and the EPICS2017 member's XrayEdgeLabels list. For each
 * pair it adds one row per entry of the EPICS2017 list, with the energies from both libraries side
 * by side under one subshell label. A shared counter, row, carries the atomic number from block to
 * block and also indexes MyConstants.Z_symbol and MyConstants.Z_name. The finished table becomes
 * the grid's data source and is sorted by atomic number.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ObriTra
{
    partial class MyMethodsEnergies
    {
        /// <summary>
        /// Replaces whatever dataGridViewExtract was showing with a freshly built table. The grid
        /// argument is touched only at the very end, after all rows exist, so the grid never binds
        /// to a half-filled table. Rows go in by Z, and within one Z in the order of that element's
        /// EPICS2017 list.
        /// </summary>
        public static void BindXrayAbsorptionEdgeEnergiesToDataGridView(DataGridView dataGridViewExtract)
        {
            // Runs before any list is read, so the table shows whatever the
            // InterpolateEPICS2017_nnn and InterpolateEPDL97_nnn members hold once this call
            // returns. Moving the call below the loops would put the lists as they stood before it
            // into the grid.
            EnergyGridForXrayEdges_CalculateAllBothLib();
            // A new table on every call means rows from an earlier binding are never mixed into
            // this one.
            using (DataTable dt = new DataTable())
            {
                // Typed int, so the Sort on column 0 at the end orders 2 before 10 numerically
                // rather than as text. Each row stores the current value of row here, which is the
                // atomic number.
                dt.Columns.Add("Atomic Number Z", typeof(int));
                // Display text built per row: the element symbol, a space, then the element name
                // in parentheses.
                dt.Columns.Add("Element", typeof(string));
                // Filled from the EPICS2017 label list only. The EPDL97 member's labels are never
                // read, so the two energies in a row are matched purely by their position in the
                // lists.
                dt.Columns.Add("Subshell", typeof(string));
                // Column order matters because Rows.Add below passes values by position. Its
                // fourth argument lands in this column and its fifth in the EPDL97 column.
                dt.Columns.Add("Energy (keV) from EPICS2017", typeof(double));

                // Paired by index with the EPICS2017 column: entry i of an element's EPDL97 list
                // is shown in the same row as entry i of that element's EPICS2017 list.
                dt.Columns.Add("Energy (keV) from EPDL97", typeof(double));
                // Serves as the Z column value and, minus one, as the index into Z_symbol and
                // Z_name. It starts at 1 because element 1 sits at index 0 of those arrays.
                int row = 1;
                // Z = 1. The loop has no braces, so only the following Rows.Add repeats. The count
                // comes from the EPICS2017 list, so the EPDL97 list and the label list need at
                // least as many entries or the indexed read throws. An empty EPICS2017 list gives
                // this element no rows.
                for (int index001 = 0; index001 < InterpolateEPICS2017_001.XrayEdgeEnergies.Count; index001++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_001.XrayEdgeLabels[index001],
                                                      InterpolateEPICS2017_001.XrayEdgeEnergies[index001].ToString(),
                                                      InterpolateEPDL97_001.XrayEdgeEnergies[index001].ToString());
                // Runs once per element, after its loop, because it sits outside the unbraced loop
                // body. An element with zero edges therefore still advances the counter, and later
                // rows keep the right Z. Here row goes from 1 to 2.
                row++;
                // Z = 2: row is 2, so the element text reads Z_symbol[1] and Z_name[1], and the
                // edges come from the _002 pair.
                for (int index002 = 0; index002 < InterpolateEPICS2017_002.XrayEdgeEnergies.Count; index002++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_002.XrayEdgeLabels[index002],
                                                      InterpolateEPICS2017_002.XrayEdgeEnergies[index002].ToString(),
                                                      InterpolateEPDL97_002.XrayEdgeEnergies[index002].ToString());
                // Each row++ between blocks keeps the counter one ahead of the block just
                // finished; dropping one would shift every later element's symbol and Z by one.
                row++;
                // Z = 3: row is 3, so the text uses index 2, and the energies pair the _003
                // EPICS2017 and EPDL97 lists entry by entry.
                for (int index003 = 0; index003 < InterpolateEPICS2017_003.XrayEdgeEnergies.Count; index003++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_003.XrayEdgeLabels[index003],
                                                      InterpolateEPICS2017_003.XrayEdgeEnergies[index003].ToString(),
                                                      InterpolateEPDL97_003.XrayEdgeEnergies[index003].ToString());
                row++;
                // Z = 4: the label and the EPICS2017 energy share index004, and the EPDL97 energy
                // is read at that same index.
                for (int index004 = 0; index004 < InterpolateEPICS2017_004.XrayEdgeEnergies.Count; index004++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_004.XrayEdgeLabels[index004],
                                                      InterpolateEPICS2017_004.XrayEdgeEnergies[index004].ToString(),
                                                      InterpolateEPDL97_004.XrayEdgeEnergies[index004].ToString());
                row++;
                // Z = 5: row is 5 here, giving Z_symbol[4] and Z_name[4] for every edge row of the
                // _005 pair.
                for (int index005 = 0; index005 < InterpolateEPICS2017_005.XrayEdgeEnergies.Count; index005++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_005.XrayEdgeLabels[index005],
                                                      InterpolateEPICS2017_005.XrayEdgeEnergies[index005].ToString(),
                                                      InterpolateEPDL97_005.XrayEdgeEnergies[index005].ToString());
                row++;
                // Z = 6: row count for this element equals
                // InterpolateEPICS2017_006.XrayEdgeEnergies.Count; the EPDL97 list's own length is
                // never checked.
                for (int index006 = 0; index006 < InterpolateEPICS2017_006.XrayEdgeEnergies.Count; index006++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_006.XrayEdgeLabels[index006],
                                                      InterpolateEPICS2017_006.XrayEdgeEnergies[index006].ToString(),
                                                      InterpolateEPDL97_006.XrayEdgeEnergies[index006].ToString());
                row++;
                // Z = 7: row is 7, so the text uses index 6, and the subshell text comes from the
                // _007 EPICS2017 labels.
                for (int index007 = 0; index007 < InterpolateEPICS2017_007.XrayEdgeEnergies.Count; index007++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_007.XrayEdgeLabels[index007],
                                                      InterpolateEPICS2017_007.XrayEdgeEnergies[index007].ToString(),
                                                      InterpolateEPDL97_007.XrayEdgeEnergies[index007].ToString());
                row++;
                // Z = 8: both energies pass through ToString before Rows.Add, which stores them in
                // the double-typed columns.
                for (int index008 = 0; index008 < InterpolateEPICS2017_008.XrayEdgeEnergies.Count; index008++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_008.XrayEdgeLabels[index008],
                                                      InterpolateEPICS2017_008.XrayEdgeEnergies[index008].ToString(),
                                                      InterpolateEPDL97_008.XrayEdgeEnergies[index008].ToString());
                row++;
                // Z = 9: row is 9, so Z_symbol[8] and Z_name[8] label each edge row of the _009
                // pair.
                for (int index009 = 0; index009 < InterpolateEPICS2017_009.XrayEdgeEnergies.Count; index009++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_009.XrayEdgeLabels[index009],
                                                      InterpolateEPICS2017_009.XrayEdgeEnergies[index009].ToString(),
                                                      InterpolateEPDL97_009.XrayEdgeEnergies[index009].ToString());
                row++;
                // Z = 10: row is 10, and index 9 is used for the text; the int Z column is what
                // makes 10 sort after 9.
                for (int index010 = 0; index010 < InterpolateEPICS2017_010.XrayEdgeEnergies.Count; index010++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_010.XrayEdgeLabels[index010],
                                                      InterpolateEPICS2017_010.XrayEdgeEnergies[index010].ToString(),
                                                      InterpolateEPDL97_010.XrayEdgeEnergies[index010].ToString());
                row++;
                // Z = 11: the _011 lists are read at index011, from 0 up to one less than the
                // EPICS2017 count.
                for (int index011 = 0; index011 < InterpolateEPICS2017_011.XrayEdgeEnergies.Count; index011++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_011.XrayEdgeLabels[index011],
                                                      InterpolateEPICS2017_011.XrayEdgeEnergies[index011].ToString(),
                                                      InterpolateEPDL97_011.XrayEdgeEnergies[index011].ToString());
                row++;
                // Z = 12: row is 12, so the text uses index 11; all rows of this block carry Z 12.
                for (int index012 = 0; index012 < InterpolateEPICS2017_012.XrayEdgeEnergies.Count; index012++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_012.XrayEdgeLabels[index012],
                                                      InterpolateEPICS2017_012.XrayEdgeEnergies[index012].ToString(),
                                                      InterpolateEPDL97_012.XrayEdgeEnergies[index012].ToString());
                row++;
                // Z = 13: for example, an EPICS2017 list of three entries adds three rows, each
                // with Z 13 and index 12 for the text.
                for (int index013 = 0; index013 < InterpolateEPICS2017_013.XrayEdgeEnergies.Count; index013++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_013.XrayEdgeLabels[index013],
                                                      InterpolateEPICS2017_013.XrayEdgeEnergies[index013].ToString(),
                                                      InterpolateEPDL97_013.XrayEdgeEnergies[index013].ToString());
                row++;
                // Z = 14: row is 14 here, and the block reads labels and energies from the _014
                // pair.
                for (int index014 = 0; index014 < InterpolateEPICS2017_014.XrayEdgeEnergies.Count; index014++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_014.XrayEdgeLabels[index014],
                                                      InterpolateEPICS2017_014.XrayEdgeEnergies[index014].ToString(),
                                                      InterpolateEPDL97_014.XrayEdgeEnergies[index014].ToString());
                row++;
                // Z = 15: the element text uses Z_symbol[14] and Z_name[14]; the edge values come
                // from the _015 lists.
                for (int index015 = 0; index015 < InterpolateEPICS2017_015.XrayEdgeEnergies.Count; index015++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_015.XrayEdgeLabels[index015],
                                                      InterpolateEPICS2017_015.XrayEdgeEnergies[index015].ToString(),
                                                      InterpolateEPDL97_015.XrayEdgeEnergies[index015].ToString());
                row++;
                // Z = 16: row is 16, so index 15 is used; the EPDL97 energy sits beside the
                // EPICS2017 energy of the same index.
                for (int index016 = 0; index016 < InterpolateEPICS2017_016.XrayEdgeEnergies.Count; index016++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_016.XrayEdgeLabels[index016],
                                                      InterpolateEPICS2017_016.XrayEdgeEnergies[index016].ToString(),
                                                      InterpolateEPDL97_016.XrayEdgeEnergies[index016].ToString());
                row++;
                // Z = 17: the _017 pair supplies this block; the row count follows the EPICS2017
                // list alone.
                for (int index017 = 0; index017 < InterpolateEPICS2017_017.XrayEdgeEnergies.Count; index017++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_017.XrayEdgeLabels[index017],
                                                      InterpolateEPICS2017_017.XrayEdgeEnergies[index017].ToString(),
                                                      InterpolateEPDL97_017.XrayEdgeEnergies[index017].ToString());
                row++;
                // Z = 18: row is 18, giving index 17 for symbol and name.
                for (int index018 = 0; index018 < InterpolateEPICS2017_018.XrayEdgeEnergies.Count; index018++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_018.XrayEdgeLabels[index018],
                                                      InterpolateEPICS2017_018.XrayEdgeEnergies[index018].ToString(),
                                                      InterpolateEPDL97_018.XrayEdgeEnergies[index018].ToString());
                row++;
                // Z = 19: the text uses index 18, and every row added here carries Z 19.
                for (int index019 = 0; index019 < InterpolateEPICS2017_019.XrayEdgeEnergies.Count; index019++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_019.XrayEdgeLabels[index019],
                                                      InterpolateEPICS2017_019.XrayEdgeEnergies[index019].ToString(),
                                                      InterpolateEPDL97_019.XrayEdgeEnergies[index019].ToString());
                row++;
                // Z = 20: row is 20, so Z_symbol[19] and Z_name[19] label the _020 edges.
                for (int index020 = 0; index020 < InterpolateEPICS2017_020.XrayEdgeEnergies.Count; index020++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_020.XrayEdgeLabels[index020],
                                                      InterpolateEPICS2017_020.XrayEdgeEnergies[index020].ToString(),
                                                      InterpolateEPDL97_020.XrayEdgeEnergies[index020].ToString());
                row++;
                // Z = 21: index021 walks the _021 EPICS2017 list and reads the matching label and
                // EPDL97 energy.
                for (int index021 = 0; index021 < InterpolateEPICS2017_021.XrayEdgeEnergies.Count; index021++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_021.XrayEdgeLabels[index021],
                                                      InterpolateEPICS2017_021.XrayEdgeEnergies[index021].ToString(),
                                                      InterpolateEPDL97_021.XrayEdgeEnergies[index021].ToString());
                row++;
                // Z = 22: row is 22, so index 21 is used for the element text.
                for (int index022 = 0; index022 < InterpolateEPICS2017_022.XrayEdgeEnergies.Count; index022++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_022.XrayEdgeLabels[index022],
                                                      InterpolateEPICS2017_022.XrayEdgeEnergies[index022].ToString(),
                                                      InterpolateEPDL97_022.XrayEdgeEnergies[index022].ToString());
                row++;
                // Z = 23: the _023 pair is read here; an empty EPICS2017 list would add nothing
                // but row still moves on.
                for (int index023 = 0; index023 < InterpolateEPICS2017_023.XrayEdgeEnergies.Count; index023++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_023.XrayEdgeLabels[index023],
                                                      InterpolateEPICS2017_023.XrayEdgeEnergies[index023].ToString(),
                                                      InterpolateEPDL97_023.XrayEdgeEnergies[index023].ToString());
                row++;
                // Z = 24: row is 24, and the text uses Z_symbol[23] and Z_name[23].
                for (int index024 = 0; index024 < InterpolateEPICS2017_024.XrayEdgeEnergies.Count; index024++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_024.XrayEdgeLabels[index024],
                                                      InterpolateEPICS2017_024.XrayEdgeEnergies[index024].ToString(),
                                                      InterpolateEPDL97_024.XrayEdgeEnergies[index024].ToString());
                row++;
                // Z = 25: each row here pairs a _025 label with the two energies at the same
                // index.
                for (int index025 = 0; index025 < InterpolateEPICS2017_025.XrayEdgeEnergies.Count; index025++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_025.XrayEdgeLabels[index025],
                                                      InterpolateEPICS2017_025.XrayEdgeEnergies[index025].ToString(),
                                                      InterpolateEPDL97_025.XrayEdgeEnergies[index025].ToString());
                row++;
                // Z = 26: row is 26, so index 25 gives symbol and name for the _026 edges.
                for (int index026 = 0; index026 < InterpolateEPICS2017_026.XrayEdgeEnergies.Count; index026++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_026.XrayEdgeLabels[index026],
                                                      InterpolateEPICS2017_026.XrayEdgeEnergies[index026].ToString(),
                                                      InterpolateEPDL97_026.XrayEdgeEnergies[index026].ToString());
                row++;
                // Z = 27: the text comes from index 26, and the block adds one row per entry of
                // InterpolateEPICS2017_027.XrayEdgeEnergies.
                for (int index027 = 0; index027 < InterpolateEPICS2017_027.XrayEdgeEnergies.Count; index027++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_027.XrayEdgeLabels[index027],
                                                      InterpolateEPICS2017_027.XrayEdgeEnergies[index027].ToString(),
                                                      InterpolateEPDL97_027.XrayEdgeEnergies[index027].ToString());
                row++;
                // Z = 28: row is 28 here; the _028 lists supply subshell and energies.
                for (int index028 = 0; index028 < InterpolateEPICS2017_028.XrayEdgeEnergies.Count; index028++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_028.XrayEdgeLabels[index028],
                                                      InterpolateEPICS2017_028.XrayEdgeEnergies[index028].ToString(),
                                                      InterpolateEPDL97_028.XrayEdgeEnergies[index028].ToString());
                row++;
                // Z = 29: index 28 is used for the element text of every _029 row.
                for (int index029 = 0; index029 < InterpolateEPICS2017_029.XrayEdgeEnergies.Count; index029++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_029.XrayEdgeLabels[index029],
                                                      InterpolateEPICS2017_029.XrayEdgeEnergies[index029].ToString(),
                                                      InterpolateEPDL97_029.XrayEdgeEnergies[index029].ToString());
                row++;
                // Z = 30: row is 30, so Z_symbol[29] and Z_name[29] are read.
                for (int index030 = 0; index030 < InterpolateEPICS2017_030.XrayEdgeEnergies.Count; index030++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_030.XrayEdgeLabels[index030],
                                                      InterpolateEPICS2017_030.XrayEdgeEnergies[index030].ToString(),
                                                      InterpolateEPDL97_030.XrayEdgeEnergies[index030].ToString());
                row++;
                // Z = 31: the _031 pair fills this block, matched entry by entry by index031.
                for (int index031 = 0; index031 < InterpolateEPICS2017_031.XrayEdgeEnergies.Count; index031++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_031.XrayEdgeLabels[index031],
                                                      InterpolateEPICS2017_031.XrayEdgeEnergies[index031].ToString(),
                                                      InterpolateEPDL97_031.XrayEdgeEnergies[index031].ToString());
                row++;
                // Z = 32: row is 32, giving index 31 for the text.
                for (int index032 = 0; index032 < InterpolateEPICS2017_032.XrayEdgeEnergies.Count; index032++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_032.XrayEdgeLabels[index032],
                                                      InterpolateEPICS2017_032.XrayEdgeEnergies[index032].ToString(),
                                                      InterpolateEPDL97_032.XrayEdgeEnergies[index032].ToString());
                row++;
                // Z = 33: every row of this block carries Z 33 and the text at index 32.
                for (int index033 = 0; index033 < InterpolateEPICS2017_033.XrayEdgeEnergies.Count; index033++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_033.XrayEdgeLabels[index033],
                                                      InterpolateEPICS2017_033.XrayEdgeEnergies[index033].ToString(),
                                                      InterpolateEPDL97_033.XrayEdgeEnergies[index033].ToString());
                row++;
                // Z = 34: row is 34 here; the EPDL97 energy is read at the EPICS2017 index.
                for (int index034 = 0; index034 < InterpolateEPICS2017_034.XrayEdgeEnergies.Count; index034++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_034.XrayEdgeLabels[index034],
                                                      InterpolateEPICS2017_034.XrayEdgeEnergies[index034].ToString(),
                                                      InterpolateEPDL97_034.XrayEdgeEnergies[index034].ToString());
                row++;
                // Z = 35: index 34 labels the _035 edges.
                for (int index035 = 0; index035 < InterpolateEPICS2017_035.XrayEdgeEnergies.Count; index035++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_035.XrayEdgeLabels[index035],
                                                      InterpolateEPICS2017_035.XrayEdgeEnergies[index035].ToString(),
                                                      InterpolateEPDL97_035.XrayEdgeEnergies[index035].ToString());
                row++;
                // Z = 36: row is 36, so the text uses Z_symbol[35] and Z_name[35].
                for (int index036 = 0; index036 < InterpolateEPICS2017_036.XrayEdgeEnergies.Count; index036++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_036.XrayEdgeLabels[index036],
                                                      InterpolateEPICS2017_036.XrayEdgeEnergies[index036].ToString(),
                                                      InterpolateEPDL97_036.XrayEdgeEnergies[index036].ToString());
                row++;
                // Z = 37: the _037 pair is read; the row count follows its EPICS2017 list.
                for (int index037 = 0; index037 < InterpolateEPICS2017_037.XrayEdgeEnergies.Count; index037++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_037.XrayEdgeLabels[index037],
                                                      InterpolateEPICS2017_037.XrayEdgeEnergies[index037].ToString(),
                                                      InterpolateEPDL97_037.XrayEdgeEnergies[index037].ToString());
                row++;
                // Z = 38: row is 38, so index 37 names the element.
                for (int index038 = 0; index038 < InterpolateEPICS2017_038.XrayEdgeEnergies.Count; index038++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_038.XrayEdgeLabels[index038],
                                                      InterpolateEPICS2017_038.XrayEdgeEnergies[index038].ToString(),
                                                      InterpolateEPDL97_038.XrayEdgeEnergies[index038].ToString());
                row++;
                // Z = 39: subshell labels come from InterpolateEPICS2017_039 only.
                for (int index039 = 0; index039 < InterpolateEPICS2017_039.XrayEdgeEnergies.Count; index039++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_039.XrayEdgeLabels[index039],
                                                      InterpolateEPICS2017_039.XrayEdgeEnergies[index039].ToString(),
                                                      InterpolateEPDL97_039.XrayEdgeEnergies[index039].ToString());
                row++;
                // Z = 40: row is 40 here, and the text uses index 39.
                for (int index040 = 0; index040 < InterpolateEPICS2017_040.XrayEdgeEnergies.Count; index040++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_040.XrayEdgeLabels[index040],
                                                      InterpolateEPICS2017_040.XrayEdgeEnergies[index040].ToString(),
                                                      InterpolateEPDL97_040.XrayEdgeEnergies[index040].ToString());
                row++;
                // Z = 41: the _041 lists are walked in step by index041.
                for (int index041 = 0; index041 < InterpolateEPICS2017_041.XrayEdgeEnergies.Count; index041++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_041.XrayEdgeLabels[index041],
                                                      InterpolateEPICS2017_041.XrayEdgeEnergies[index041].ToString(),
                                                      InterpolateEPDL97_041.XrayEdgeEnergies[index041].ToString());
                row++;
                // Z = 42: row is 42, giving Z_symbol[41] and Z_name[41].
                for (int index042 = 0; index042 < InterpolateEPICS2017_042.XrayEdgeEnergies.Count; index042++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_042.XrayEdgeLabels[index042],
                                                      InterpolateEPICS2017_042.XrayEdgeEnergies[index042].ToString(),
                                                      InterpolateEPDL97_042.XrayEdgeEnergies[index042].ToString());
                row++;
                // Z = 43: each row of this block pairs the _043 EPICS2017 energy with the _043
                // EPDL97 energy.
                for (int index043 = 0; index043 < InterpolateEPICS2017_043.XrayEdgeEnergies.Count; index043++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_043.XrayEdgeLabels[index043],
                                                      InterpolateEPICS2017_043.XrayEdgeEnergies[index043].ToString(),
                                                      InterpolateEPDL97_043.XrayEdgeEnergies[index043].ToString());
                row++;
                // Z = 44: row is 44, so index 43 is used.
                for (int index044 = 0; index044 < InterpolateEPICS2017_044.XrayEdgeEnergies.Count; index044++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_044.XrayEdgeLabels[index044],
                                                      InterpolateEPICS2017_044.XrayEdgeEnergies[index044].ToString(),
                                                      InterpolateEPDL97_044.XrayEdgeEnergies[index044].ToString());
                row++;
                // Z = 45: every row here has Z 45 and the text from index 44.
                for (int index045 = 0; index045 < InterpolateEPICS2017_045.XrayEdgeEnergies.Count; index045++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_045.XrayEdgeLabels[index045],
                                                      InterpolateEPICS2017_045.XrayEdgeEnergies[index045].ToString(),
                                                      InterpolateEPDL97_045.XrayEdgeEnergies[index045].ToString());
                row++;
                // Z = 46: row is 46 here; the _046 pair supplies the edges.
                for (int index046 = 0; index046 < InterpolateEPICS2017_046.XrayEdgeEnergies.Count; index046++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_046.XrayEdgeLabels[index046],
                                                      InterpolateEPICS2017_046.XrayEdgeEnergies[index046].ToString(),
                                                      InterpolateEPDL97_046.XrayEdgeEnergies[index046].ToString());
                row++;
                // Z = 47: index 46 names the element for the _047 rows.
                for (int index047 = 0; index047 < InterpolateEPICS2017_047.XrayEdgeEnergies.Count; index047++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_047.XrayEdgeLabels[index047],
                                                      InterpolateEPICS2017_047.XrayEdgeEnergies[index047].ToString(),
                                                      InterpolateEPDL97_047.XrayEdgeEnergies[index047].ToString());
                row++;
                // Z = 48: row is 48, so Z_symbol[47] and Z_name[47] are read.
                for (int index048 = 0; index048 < InterpolateEPICS2017_048.XrayEdgeEnergies.Count; index048++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_048.XrayEdgeLabels[index048],
                                                      InterpolateEPICS2017_048.XrayEdgeEnergies[index048].ToString(),
                                                      InterpolateEPDL97_048.XrayEdgeEnergies[index048].ToString());
                row++;
                // Z = 49: the _049 lists are indexed together by index049.
                for (int index049 = 0; index049 < InterpolateEPICS2017_049.XrayEdgeEnergies.Count; index049++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_049.XrayEdgeLabels[index049],
                                                      InterpolateEPICS2017_049.XrayEdgeEnergies[index049].ToString(),
                                                      InterpolateEPDL97_049.XrayEdgeEnergies[index049].ToString());
                row++;
                // Z = 50: row is 50, halfway through the hundred blocks; the text uses index 49.
                for (int index050 = 0; index050 < InterpolateEPICS2017_050.XrayEdgeEnergies.Count; index050++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_050.XrayEdgeLabels[index050],
                                                      InterpolateEPICS2017_050.XrayEdgeEnergies[index050].ToString(),
                                                      InterpolateEPDL97_050.XrayEdgeEnergies[index050].ToString());
                row++;
                // Z = 51: the label and both energies of each row share one index into the _051
                // lists.
                for (int index051 = 0; index051 < InterpolateEPICS2017_051.XrayEdgeEnergies.Count; index051++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_051.XrayEdgeLabels[index051],
                                                      InterpolateEPICS2017_051.XrayEdgeEnergies[index051].ToString(),
                                                      InterpolateEPDL97_051.XrayEdgeEnergies[index051].ToString());
                row++;
                // Z = 52: row is 52, giving index 51 for symbol and name.
                for (int index052 = 0; index052 < InterpolateEPICS2017_052.XrayEdgeEnergies.Count; index052++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_052.XrayEdgeLabels[index052],
                                                      InterpolateEPICS2017_052.XrayEdgeEnergies[index052].ToString(),
                                                      InterpolateEPDL97_052.XrayEdgeEnergies[index052].ToString());
                row++;
                // Z = 53: rows added here carry Z 53; the _053 EPICS2017 count sets how many.
                for (int index053 = 0; index053 < InterpolateEPICS2017_053.XrayEdgeEnergies.Count; index053++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_053.XrayEdgeLabels[index053],
                                                      InterpolateEPICS2017_053.XrayEdgeEnergies[index053].ToString(),
                                                      InterpolateEPDL97_053.XrayEdgeEnergies[index053].ToString());
                row++;
                // Z = 54: row is 54, so the text uses index 53.
                for (int index054 = 0; index054 < InterpolateEPICS2017_054.XrayEdgeEnergies.Count; index054++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_054.XrayEdgeLabels[index054],
                                                      InterpolateEPICS2017_054.XrayEdgeEnergies[index054].ToString(),
                                                      InterpolateEPDL97_054.XrayEdgeEnergies[index054].ToString());
                row++;
                // Z = 55: the _055 pair is read entry by entry.
                for (int index055 = 0; index055 < InterpolateEPICS2017_055.XrayEdgeEnergies.Count; index055++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_055.XrayEdgeLabels[index055],
                                                      InterpolateEPICS2017_055.XrayEdgeEnergies[index055].ToString(),
                                                      InterpolateEPDL97_055.XrayEdgeEnergies[index055].ToString());
                row++;
                // Z = 56: row is 56 here, and index 55 names the element.
                for (int index056 = 0; index056 < InterpolateEPICS2017_056.XrayEdgeEnergies.Count; index056++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_056.XrayEdgeLabels[index056],
                                                      InterpolateEPICS2017_056.XrayEdgeEnergies[index056].ToString(),
                                                      InterpolateEPDL97_056.XrayEdgeEnergies[index056].ToString());
                row++;
                // Z = 57: Z_symbol[56] and Z_name[56] label the _057 edges.
                for (int index057 = 0; index057 < InterpolateEPICS2017_057.XrayEdgeEnergies.Count; index057++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_057.XrayEdgeLabels[index057],
                                                      InterpolateEPICS2017_057.XrayEdgeEnergies[index057].ToString(),
                                                      InterpolateEPDL97_057.XrayEdgeEnergies[index057].ToString());
                row++;
                // Z = 58: row is 58, and the block walks the _058 EPICS2017 list.
                for (int index058 = 0; index058 < InterpolateEPICS2017_058.XrayEdgeEnergies.Count; index058++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_058.XrayEdgeLabels[index058],
                                                      InterpolateEPICS2017_058.XrayEdgeEnergies[index058].ToString(),
                                                      InterpolateEPDL97_058.XrayEdgeEnergies[index058].ToString());
                row++;
                // Z = 59: index 58 is used, and each EPDL97 energy is read at the EPICS2017 index.
                for (int index059 = 0; index059 < InterpolateEPICS2017_059.XrayEdgeEnergies.Count; index059++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_059.XrayEdgeLabels[index059],
                                                      InterpolateEPICS2017_059.XrayEdgeEnergies[index059].ToString(),
                                                      InterpolateEPDL97_059.XrayEdgeEnergies[index059].ToString());
                row++;
                // Z = 60: row is 60, so the text comes from index 59.
                for (int index060 = 0; index060 < InterpolateEPICS2017_060.XrayEdgeEnergies.Count; index060++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_060.XrayEdgeLabels[index060],
                                                      InterpolateEPICS2017_060.XrayEdgeEnergies[index060].ToString(),
                                                      InterpolateEPDL97_060.XrayEdgeEnergies[index060].ToString());
                row++;
                // Z = 61: the _061 lists supply subshell text and both energies.
                for (int index061 = 0; index061 < InterpolateEPICS2017_061.XrayEdgeEnergies.Count; index061++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_061.XrayEdgeLabels[index061],
                                                      InterpolateEPICS2017_061.XrayEdgeEnergies[index061].ToString(),
                                                      InterpolateEPDL97_061.XrayEdgeEnergies[index061].ToString());
                row++;
                // Z = 62: row is 62 here, giving Z_symbol[61] and Z_name[61].
                for (int index062 = 0; index062 < InterpolateEPICS2017_062.XrayEdgeEnergies.Count; index062++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_062.XrayEdgeLabels[index062],
                                                      InterpolateEPICS2017_062.XrayEdgeEnergies[index062].ToString(),
                                                      InterpolateEPDL97_062.XrayEdgeEnergies[index062].ToString());
                row++;
                // Z = 63: every row of this block carries Z 63.
                for (int index063 = 0; index063 < InterpolateEPICS2017_063.XrayEdgeEnergies.Count; index063++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_063.XrayEdgeLabels[index063],
                                                      InterpolateEPICS2017_063.XrayEdgeEnergies[index063].ToString(),
                                                      InterpolateEPDL97_063.XrayEdgeEnergies[index063].ToString());
                row++;
                // Z = 64: row is 64, so index 63 is used for the text.
                for (int index064 = 0; index064 < InterpolateEPICS2017_064.XrayEdgeEnergies.Count; index064++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_064.XrayEdgeLabels[index064],
                                                      InterpolateEPICS2017_064.XrayEdgeEnergies[index064].ToString(),
                                                      InterpolateEPDL97_064.XrayEdgeEnergies[index064].ToString());
                row++;
                // Z = 65: the _065 pair is read in step by index065.
                for (int index065 = 0; index065 < InterpolateEPICS2017_065.XrayEdgeEnergies.Count; index065++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_065.XrayEdgeLabels[index065],
                                                      InterpolateEPICS2017_065.XrayEdgeEnergies[index065].ToString(),
                                                      InterpolateEPDL97_065.XrayEdgeEnergies[index065].ToString());
                row++;
                // Z = 66: row is 66, and the element text uses index 65.
                for (int index066 = 0; index066 < InterpolateEPICS2017_066.XrayEdgeEnergies.Count; index066++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_066.XrayEdgeLabels[index066],
                                                      InterpolateEPICS2017_066.XrayEdgeEnergies[index066].ToString(),
                                                      InterpolateEPDL97_066.XrayEdgeEnergies[index066].ToString());
                row++;
                // Z = 67: the row count comes from
                // InterpolateEPICS2017_067.XrayEdgeEnergies.Count.
                for (int index067 = 0; index067 < InterpolateEPICS2017_067.XrayEdgeEnergies.Count; index067++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_067.XrayEdgeLabels[index067],
                                                      InterpolateEPICS2017_067.XrayEdgeEnergies[index067].ToString(),
                                                      InterpolateEPDL97_067.XrayEdgeEnergies[index067].ToString());
                row++;
                // Z = 68: row is 68 here, so Z_symbol[67] and Z_name[67] are read.
                for (int index068 = 0; index068 < InterpolateEPICS2017_068.XrayEdgeEnergies.Count; index068++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_068.XrayEdgeLabels[index068],
                                                      InterpolateEPICS2017_068.XrayEdgeEnergies[index068].ToString(),
                                                      InterpolateEPDL97_068.XrayEdgeEnergies[index068].ToString());
                row++;
                // Z = 69: index 68 names the element for the _069 rows.
                for (int index069 = 0; index069 < InterpolateEPICS2017_069.XrayEdgeEnergies.Count; index069++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_069.XrayEdgeLabels[index069],
                                                      InterpolateEPICS2017_069.XrayEdgeEnergies[index069].ToString(),
                                                      InterpolateEPDL97_069.XrayEdgeEnergies[index069].ToString());
                row++;
                // Z = 70: row is 70, and the _070 lists fill this block.
                for (int index070 = 0; index070 < InterpolateEPICS2017_070.XrayEdgeEnergies.Count; index070++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_070.XrayEdgeLabels[index070],
                                                      InterpolateEPICS2017_070.XrayEdgeEnergies[index070].ToString(),
                                                      InterpolateEPDL97_070.XrayEdgeEnergies[index070].ToString());
                row++;
                // Z = 71: labels come from the _071 EPICS2017 member; energies from both _071
                // members.
                for (int index071 = 0; index071 < InterpolateEPICS2017_071.XrayEdgeEnergies.Count; index071++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_071.XrayEdgeLabels[index071],
                                                      InterpolateEPICS2017_071.XrayEdgeEnergies[index071].ToString(),
                                                      InterpolateEPDL97_071.XrayEdgeEnergies[index071].ToString());
                row++;
                // Z = 72: row is 72, giving index 71.
                for (int index072 = 0; index072 < InterpolateEPICS2017_072.XrayEdgeEnergies.Count; index072++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_072.XrayEdgeLabels[index072],
                                                      InterpolateEPICS2017_072.XrayEdgeEnergies[index072].ToString(),
                                                      InterpolateEPDL97_072.XrayEdgeEnergies[index072].ToString());
                row++;
                // Z = 73: every row here has Z 73 and the text from index 72.
                for (int index073 = 0; index073 < InterpolateEPICS2017_073.XrayEdgeEnergies.Count; index073++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_073.XrayEdgeLabels[index073],
                                                      InterpolateEPICS2017_073.XrayEdgeEnergies[index073].ToString(),
                                                      InterpolateEPDL97_073.XrayEdgeEnergies[index073].ToString());
                row++;
                // Z = 74: row is 74, so the _074 pair is read.
                for (int index074 = 0; index074 < InterpolateEPICS2017_074.XrayEdgeEnergies.Count; index074++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_074.XrayEdgeLabels[index074],
                                                      InterpolateEPICS2017_074.XrayEdgeEnergies[index074].ToString(),
                                                      InterpolateEPDL97_074.XrayEdgeEnergies[index074].ToString());
                row++;
                // Z = 75: index 74 is used for symbol and name.
                for (int index075 = 0; index075 < InterpolateEPICS2017_075.XrayEdgeEnergies.Count; index075++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_075.XrayEdgeLabels[index075],
                                                      InterpolateEPICS2017_075.XrayEdgeEnergies[index075].ToString(),
                                                      InterpolateEPDL97_075.XrayEdgeEnergies[index075].ToString());
                row++;
                // Z = 76: row is 76 here; the EPDL97 list is read at the positions of the
                // EPICS2017 list.
                for (int index076 = 0; index076 < InterpolateEPICS2017_076.XrayEdgeEnergies.Count; index076++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_076.XrayEdgeLabels[index076],
                                                      InterpolateEPICS2017_076.XrayEdgeEnergies[index076].ToString(),
                                                      InterpolateEPDL97_076.XrayEdgeEnergies[index076].ToString());
                row++;
                // Z = 77: the _077 lists are walked together by index077.
                for (int index077 = 0; index077 < InterpolateEPICS2017_077.XrayEdgeEnergies.Count; index077++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_077.XrayEdgeLabels[index077],
                                                      InterpolateEPICS2017_077.XrayEdgeEnergies[index077].ToString(),
                                                      InterpolateEPDL97_077.XrayEdgeEnergies[index077].ToString());
                row++;
                // Z = 78: row is 78, giving Z_symbol[77] and Z_name[77].
                for (int index078 = 0; index078 < InterpolateEPICS2017_078.XrayEdgeEnergies.Count; index078++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_078.XrayEdgeLabels[index078],
                                                      InterpolateEPICS2017_078.XrayEdgeEnergies[index078].ToString(),
                                                      InterpolateEPDL97_078.XrayEdgeEnergies[index078].ToString());
                row++;
                // Z = 79: rows added here carry Z 79 and the text from index 78.
                for (int index079 = 0; index079 < InterpolateEPICS2017_079.XrayEdgeEnergies.Count; index079++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_079.XrayEdgeLabels[index079],
                                                      InterpolateEPICS2017_079.XrayEdgeEnergies[index079].ToString(),
                                                      InterpolateEPDL97_079.XrayEdgeEnergies[index079].ToString());
                row++;
                // Z = 80: row is 80, and the _080 pair supplies the edges.
                for (int index080 = 0; index080 < InterpolateEPICS2017_080.XrayEdgeEnergies.Count; index080++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_080.XrayEdgeLabels[index080],
                                                      InterpolateEPICS2017_080.XrayEdgeEnergies[index080].ToString(),
                                                      InterpolateEPDL97_080.XrayEdgeEnergies[index080].ToString());
                row++;
                // Z = 81: index 80 names the element.
                for (int index081 = 0; index081 < InterpolateEPICS2017_081.XrayEdgeEnergies.Count; index081++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_081.XrayEdgeLabels[index081],
                                                      InterpolateEPICS2017_081.XrayEdgeEnergies[index081].ToString(),
                                                      InterpolateEPDL97_081.XrayEdgeEnergies[index081].ToString());
                row++;
                // Z = 82: row is 82 here, so Z_symbol[81] and Z_name[81] are read.
                for (int index082 = 0; index082 < InterpolateEPICS2017_082.XrayEdgeEnergies.Count; index082++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_082.XrayEdgeLabels[index082],
                                                      InterpolateEPICS2017_082.XrayEdgeEnergies[index082].ToString(),
                                                      InterpolateEPDL97_082.XrayEdgeEnergies[index082].ToString());
                row++;
                // Z = 83: the _083 label and both energies share each index.
                for (int index083 = 0; index083 < InterpolateEPICS2017_083.XrayEdgeEnergies.Count; index083++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_083.XrayEdgeLabels[index083],
                                                      InterpolateEPICS2017_083.XrayEdgeEnergies[index083].ToString(),
                                                      InterpolateEPDL97_083.XrayEdgeEnergies[index083].ToString());
                row++;
                // Z = 84: row is 84, giving index 83.
                for (int index084 = 0; index084 < InterpolateEPICS2017_084.XrayEdgeEnergies.Count; index084++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_084.XrayEdgeLabels[index084],
                                                      InterpolateEPICS2017_084.XrayEdgeEnergies[index084].ToString(),
                                                      InterpolateEPDL97_084.XrayEdgeEnergies[index084].ToString());
                row++;
                // Z = 85: the row count follows the _085 EPICS2017 list.
                for (int index085 = 0; index085 < InterpolateEPICS2017_085.XrayEdgeEnergies.Count; index085++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_085.XrayEdgeLabels[index085],
                                                      InterpolateEPICS2017_085.XrayEdgeEnergies[index085].ToString(),
                                                      InterpolateEPDL97_085.XrayEdgeEnergies[index085].ToString());
                row++;
                // Z = 86: row is 86, so the text uses index 85.
                for (int index086 = 0; index086 < InterpolateEPICS2017_086.XrayEdgeEnergies.Count; index086++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_086.XrayEdgeLabels[index086],
                                                      InterpolateEPICS2017_086.XrayEdgeEnergies[index086].ToString(),
                                                      InterpolateEPDL97_086.XrayEdgeEnergies[index086].ToString());
                row++;
                // Z = 87: every row of this block carries Z 87.
                for (int index087 = 0; index087 < InterpolateEPICS2017_087.XrayEdgeEnergies.Count; index087++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_087.XrayEdgeLabels[index087],
                                                      InterpolateEPICS2017_087.XrayEdgeEnergies[index087].ToString(),
                                                      InterpolateEPDL97_087.XrayEdgeEnergies[index087].ToString());
                row++;
                // Z = 88: row is 88 here; the _088 pair is read entry by entry.
                for (int index088 = 0; index088 < InterpolateEPICS2017_088.XrayEdgeEnergies.Count; index088++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_088.XrayEdgeLabels[index088],
                                                      InterpolateEPICS2017_088.XrayEdgeEnergies[index088].ToString(),
                                                      InterpolateEPDL97_088.XrayEdgeEnergies[index088].ToString());
                row++;
                // Z = 89: index 88 is used for symbol and name.
                for (int index089 = 0; index089 < InterpolateEPICS2017_089.XrayEdgeEnergies.Count; index089++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_089.XrayEdgeLabels[index089],
                                                      InterpolateEPICS2017_089.XrayEdgeEnergies[index089].ToString(),
                                                      InterpolateEPDL97_089.XrayEdgeEnergies[index089].ToString());
                row++;
                // Z = 90: row is 90, and the _090 lists fill this block.
                for (int index090 = 0; index090 < InterpolateEPICS2017_090.XrayEdgeEnergies.Count; index090++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_090.XrayEdgeLabels[index090],
                                                      InterpolateEPICS2017_090.XrayEdgeEnergies[index090].ToString(),
                                                      InterpolateEPDL97_090.XrayEdgeEnergies[index090].ToString());
                row++;
                // Z = 91: Z_symbol[90] and Z_name[90] label the _091 rows.
                for (int index091 = 0; index091 < InterpolateEPICS2017_091.XrayEdgeEnergies.Count; index091++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_091.XrayEdgeLabels[index091],
                                                      InterpolateEPICS2017_091.XrayEdgeEnergies[index091].ToString(),
                                                      InterpolateEPDL97_091.XrayEdgeEnergies[index091].ToString());
                row++;
                // Z = 92: row is 92, giving index 91.
                for (int index092 = 0; index092 < InterpolateEPICS2017_092.XrayEdgeEnergies.Count; index092++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_092.XrayEdgeLabels[index092],
                                                      InterpolateEPICS2017_092.XrayEdgeEnergies[index092].ToString(),
                                                      InterpolateEPDL97_092.XrayEdgeEnergies[index092].ToString());
                row++;
                // Z = 93: each EPDL97 energy here is read at the EPICS2017 index of the _093 pair.
                for (int index093 = 0; index093 < InterpolateEPICS2017_093.XrayEdgeEnergies.Count; index093++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_093.XrayEdgeLabels[index093],
                                                      InterpolateEPICS2017_093.XrayEdgeEnergies[index093].ToString(),
                                                      InterpolateEPDL97_093.XrayEdgeEnergies[index093].ToString());
                row++;
                // Z = 94: row is 94 here, so the text uses index 93.
                for (int index094 = 0; index094 < InterpolateEPICS2017_094.XrayEdgeEnergies.Count; index094++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_094.XrayEdgeLabels[index094],
                                                      InterpolateEPICS2017_094.XrayEdgeEnergies[index094].ToString(),
                                                      InterpolateEPDL97_094.XrayEdgeEnergies[index094].ToString());
                row++;
                // Z = 95: the _095 lists are walked in step by index095.
                for (int index095 = 0; index095 < InterpolateEPICS2017_095.XrayEdgeEnergies.Count; index095++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_095.XrayEdgeLabels[index095],
                                                      InterpolateEPICS2017_095.XrayEdgeEnergies[index095].ToString(),
                                                      InterpolateEPDL97_095.XrayEdgeEnergies[index095].ToString());
                row++;
                // Z = 96: row is 96, and index 95 names the element.
                for (int index096 = 0; index096 < InterpolateEPICS2017_096.XrayEdgeEnergies.Count; index096++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_096.XrayEdgeLabels[index096],
                                                      InterpolateEPICS2017_096.XrayEdgeEnergies[index096].ToString(),
                                                      InterpolateEPDL97_096.XrayEdgeEnergies[index096].ToString());
                row++;
                // Z = 97: rows here carry Z 97; the count comes from the _097 EPICS2017 list.
                for (int index097 = 0; index097 < InterpolateEPICS2017_097.XrayEdgeEnergies.Count; index097++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_097.XrayEdgeLabels[index097],
                                                      InterpolateEPICS2017_097.XrayEdgeEnergies[index097].ToString(),
                                                      InterpolateEPDL97_097.XrayEdgeEnergies[index097].ToString());
                row++;
                // Z = 98: row is 98, so Z_symbol[97] and Z_name[97] are read.
                for (int index098 = 0; index098 < InterpolateEPICS2017_098.XrayEdgeEnergies.Count; index098++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_098.XrayEdgeLabels[index098],
                                                      InterpolateEPICS2017_098.XrayEdgeEnergies[index098].ToString(),
                                                      InterpolateEPDL97_098.XrayEdgeEnergies[index098].ToString());
                row++;
                // Z = 99: the _099 pair supplies labels and energies.
                for (int index099 = 0; index099 < InterpolateEPICS2017_099.XrayEdgeEnergies.Count; index099++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_099.XrayEdgeLabels[index099],
                                                      InterpolateEPICS2017_099.XrayEdgeEnergies[index099].ToString(),
                                                      InterpolateEPDL97_099.XrayEdgeEnergies[index099].ToString());
                // Last increment: row becomes 100 for the final block and is not advanced after
                // it, so 100 is the highest Z in the table and index 99 the highest array index
                // read.
                row++;
                // Z = 100: row is 100, so the text uses Z_symbol[99] and Z_name[99]. This is the
                // final block; the loop structure reads no element past the _100 pair.
                for (int index100 = 0; index100 < InterpolateEPICS2017_100.XrayEdgeEnergies.Count; index100++)
                    dt.Rows.Add(row, MyConstants.Z_symbol[row - 1] + " (" + MyConstants.Z_name[row - 1] + ")", InterpolateEPICS2017_100.XrayEdgeLabels[index100],
                                                      InterpolateEPICS2017_100.XrayEdgeEnergies[index100].ToString(),
                                                      InterpolateEPDL97_100.XrayEdgeEnergies[index100].ToString());

                // Binding happens only after all hundred blocks have run. The sort that follows
                // orders rows by the int Z column ascending, the same order the rows were added
                // in, and leaves the grid reporting column 0 as its sorted column.
                dataGridViewExtract.DataSource = dt;
                //then Sorting datagridview on certain columns 
                dataGridViewExtract.Sort(dataGridViewExtract.Columns[0], ListSortDirection.Ascending);
            }
        }
    }
}
