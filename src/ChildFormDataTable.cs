using System;
using System.Linq;
using System.Windows.Forms;

namespace ObriTra
{
    /// <summary>
    /// Shows one DATA table: it runs the table's calculation, fills the grid through its Bind
    /// method, and copies the table to the clipboard or exports it as CSV. As the Zeq resolve
    /// table, a click on a Zeq value chooses it for that energy line.
    /// </summary>
    public partial class ChildFormDataTable : Form
    {
        private readonly string tableName;
        private readonly Action calculate;
        private readonly Action<DataGridView> bind;
        private readonly bool isZeqResolve;
        private readonly bool[] isZeqChosen = new bool[25];

        public ChildFormDataTable(string tableName, Action calculate, Action<DataGridView> bind, bool isZeqResolve = false)
        {
            InitializeComponent();
            this.tableName = tableName;
            this.calculate = calculate;
            this.bind = bind;
            this.isZeqResolve = isZeqResolve;
        }

        private void ChildFormDataTable_Load(object sender, EventArgs e)
        {
            MyMethodsDataResults.ExportLibraryString();
            labelDataTable.Text = tableName + "   *calculations are based on " + MyControlsChangeable.exportLibraryWriteString;

            calculate?.Invoke();
            bind(dataGridViewDataTable);

            // ResizeDGV_ScrollVertical measures the rows and columns with DataGridViewElementStates.None,
            // which Mono's grid counts as none of them, so every table takes the full area and scrolls.
            MyMethodsDataResults.ResizeDGV_ScrollBoth(dataGridViewDataTable, 400, 820);
        }

        private void ButtonDataTableCopy_Click(object sender, EventArgs e)
        {
            MyMethodsDataResults.ExportTableToClipboard(dataGridViewDataTable);
        }

        private void ButtonDataTableExportCSV_Click(object sender, EventArgs e)
        {
            MyMethodsDataResults.ExportTableToCSV(dataGridViewDataTable, tableName + MyMessages.FileSaveName());
        }

        /// <summary>
        /// Zeq resolve table: the clicked value becomes the Zeq of its energy line. When every line
        /// with several values is chosen, the choice is kept and the buildup factors can be computed.
        /// </summary>
        private void DataGridViewDataTable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!isZeqResolve || e.RowIndex < 0 || e.ColumnIndex < 2) return;
            DataGridViewRow row = dataGridViewDataTable.Rows[e.RowIndex];
            if (!double.TryParse(Convert.ToString(row.Cells[e.ColumnIndex].Value), out double Zeq)) return;

            int nEqui = Array.IndexOf(MyConstants.Energy_Value_For_BuildupFactor, Convert.ToDouble(row.Cells[1].Value));
            MyVariables.Zeq_Itpl_SingleColumn[nEqui] = Zeq;
            isZeqChosen[nEqui] = true;
            for (int i = 2; i < row.Cells.Count; i++)
            {
                row.Cells[i].Style.BackColor = i == e.ColumnIndex ? System.Drawing.Color.LightGreen : dataGridViewDataTable.DefaultCellStyle.BackColor;
            }

            bool isAllChosen = dataGridViewDataTable.Rows.Cast<DataGridViewRow>().All(r =>
                isZeqChosen[Array.IndexOf(MyConstants.Energy_Value_For_BuildupFactor, Convert.ToDouble(r.Cells[1].Value))]
                || r.Cells.Cast<DataGridViewCell>().Skip(2).Count(c => Convert.ToString(c.Value) != "") <= 1);
            if (isAllChosen && !MyVariables.isZeqResolvedManually)
            {
                MyVariables.isZeqResolvedManually = true;
                MessageBox.Show(MyMessages.Message_BuildupFactorMultipleZeqResolved);
            }
        }
    }
}
