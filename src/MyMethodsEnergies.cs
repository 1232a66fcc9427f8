/*
 * Fills a DataGridView with a table pairing each constant grid name with its energy in keV, sorted
 * by name.
 */
using System;
using System.Windows.Forms;

namespace ObriTra
{
    partial class MyMethodsEnergies
    {
        public static void BindDefaultEnergiesToDataGridView(DataGridView dataGridViewExtract)
        {

            using (System.Data.DataTable dataTable = new System.Data.DataTable())
            {
                dataTable.Columns.Add("Grid", typeof(string));
                dataTable.Columns.Add("Energy (keV)", typeof(double));

                for (int i = 0; i < MyConstants.Energy_Grid.Length; i++)
                {
                    // Matched by index, so Energy_Value needs at least as many entries as
                    // Energy_Grid.
                    dataTable.Rows.Add(MyConstants.Energy_Grid[i], MyConstants.Energy_Value[i]);
                }

                dataGridViewExtract.DataSource = dataTable;
                // Sorts on the string Grid column, so rows follow text order of names, not energy.
                dataGridViewExtract.Sort(dataGridViewExtract.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
            }
        }
    

    }
}
