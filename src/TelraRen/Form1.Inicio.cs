namespace TelraRen
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    public partial class Form1
    {
        /// <summary>
        /// Shows the splash window when the main window opens. The splash closes itself after a
        /// couple of seconds.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.forSplash.Show();
        }

        /// <summary>
        /// Folder of the program, without a trailing separator, e.g. "C:\Programas\Tercas".
        /// </summary>
        private string ApplicationPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Loads the clicked row back into the fields, as dataGridView1_RowStateChanged does. A
        /// click on the "Alterar Série" button (column 24) then offers the other profile depths.
        /// Header clicks report a row index of -1 and stop there.
        /// </summary>
        private void vRecuperaDadosLinhaDataGridView(DataGridViewCellMouseEventArgs e)
        {
            this.vRecuperaDadosLinhaDataGridViewEventoApagar(e.RowIndex);
            if (e.RowIndex >= 0 && e.ColumnIndex == 24)
            {
                this.vAlterarSerie(e.RowIndex);
            }
        }
    }
}
