namespace TelraRen
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;

    public partial class Form1
    {
        /// <summary>
        /// Clears the form for a new job. A pending change makes it ask about saving first, through
        /// Form1_Cancel as on close.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Form1_Cancel(sender, new CancelEventArgs());
            this.vLimpaDadosFormulario();
            this.btnCalcular.Enabled = false;
            this.btnGerar.Enabled = false;
            this.btnAlterar.Enabled = false;
            this.btnApagar.Enabled = false;
            Module1.bOcorreuModificacao = false;
        }

        /// <summary>
        /// Reads a project file written by saveToolStripMenuItem_Click. A file that does not start
        /// with FileInitialTag is refused. Numbers written under another decimal separator are
        /// turned to the current one. Each row is built as btnInserir_Click builds it, its spans and
        /// loads passing through the span dialog and the load grid.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cells holding numbers: quantity, span count, spacings, equal span, limits, the five
            // distributed loads and the two weights.
            int[] celulasNumericas = new int[] { 2, 5, 9, 10, 12, 15, 16, 17, 18, 19, 20, 21, 25, 27 };
            this.vDefineFormatoArquivo();
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamReader arquivo = new StreamReader(this.openFileDialog1.FileName);
                if (arquivo.ReadLine() != Form1.FileInitialTag)
                {
                    arquivo.Close();
                    MessageBox.Show("O arquivo selecionado não é um projeto de terças!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                string separadorArquivo = arquivo.ReadLine();
                this.vLimpaDadosFormulario();
                this.forUsuarioObra.txtEmpresa.Text = arquivo.ReadLine();
                this.forUsuarioObra.txtFuncionario.Text = arquivo.ReadLine();
                this.forUsuarioObra.txtTelefone.Text = arquivo.ReadLine();
                this.forUsuarioObra.txtEmail.Text = arquivo.ReadLine();
                this.forUsuarioObra.txtCliente.Text = arquivo.ReadLine();
                this.forUsuarioObra.txtObra.Text = arquivo.ReadLine();
                this.forUsuarioObra.txtCidade.Text = arquivo.ReadLine();
                this.forUsuarioObra.txtUF.Text = arquivo.ReadLine();
                int quantidadeLinhas = Convert.ToInt32(arquivo.ReadLine());
                for (int linha = 0; linha < quantidadeLinhas; linha++)
                {
                    string[] celulas = new string[29];
                    for (int coluna = 0; coluna < 29; coluna++)
                    {
                        if (coluna == 13 || coluna == 22)
                        {
                            // Rows with no span length or no load type are left out, as when a
                            // row is read back into the fields.
                            DataGridView grade = this.dataGridViewCarga;
                            if (coluna == 13)
                            {
                                grade = this.forVao.dataGridViewVao;
                            }
                            grade.Rows.Clear();
                            int quantidadeGrade = Convert.ToInt32(arquivo.ReadLine());
                            for (int linhaGrade = 0; linhaGrade < quantidadeGrade; linhaGrade++)
                            {
                                string[] valores = arquivo.ReadLine().Split('\t');
                                if (coluna == 13 && valores[1] != "")
                                {
                                    valores[1] = valores[1].Replace(separadorArquivo, Form1.sDecimalSeparator);
                                    grade.Rows.Add(valores);
                                }
                                else if (coluna == 22 && valores[0] != "")
                                {
                                    valores[2] = valores[2].Replace(separadorArquivo, Form1.sDecimalSeparator);
                                    valores[3] = valores[3].Replace(separadorArquivo, Form1.sDecimalSeparator);
                                    grade.Rows.Add(valores);
                                }
                            }
                        }
                        else
                        {
                            celulas[coluna] = arquivo.ReadLine();
                            if (Array.IndexOf(celulasNumericas, coluna) >= 0)
                            {
                                celulas[coluna] = celulas[coluna].Replace(separadorArquivo, Form1.sDecimalSeparator);
                            }
                        }
                    }
                    object[] values = this.fMontaValoresLinha();
                    for (int coluna = 0; coluna < 29; coluna++)
                    {
                        if (coluna != 13 && coluna != 22)
                        {
                            values[coluna] = celulas[coluna];
                        }
                    }
                    // The cells are filled before the row joins the grid: under Mono the first
                    // row added may be selected at once, and dataGridView1_RowStateChanged then
                    // reads it back.
                    DataGridViewRow linhaNova = new DataGridViewRow();
                    linhaNova.CreateCells(this.dataGridView1, values);
                    this.dataGridView1.Rows.Add(linhaNova);
                }
                arquivo.Close();
                this.forVao.dataGridViewVao.Rows.Clear();
                this.dataGridViewCarga.Rows.Clear();
                // The engine's results are not in the file, so the report waits for a new run.
                this.btnGerar.Enabled = false;
                if (quantidadeLinhas > 0)
                {
                    // The last row is made current, as after an insert: painting the rows reads
                    // each back into the fields, the last one last.
                    this.dataGridView1.CurrentCell = this.dataGridView1[0, quantidadeLinhas - 1];
                    this.vRecuperaDadosLinhaDataGridViewEventoApagar(quantidadeLinhas - 1);
                    this.btnCalcular.Enabled = true;
                    this.btnAlterar.Enabled = true;
                    this.btnApagar.Enabled = true;
                }
                Module1.bOcorreuModificacao = false;
            }
        }

        /// <summary>
        /// Writes the job as plain text, one value a line: FileInitialTag, the decimal separator,
        /// the eight job-data fields, the row count and, for each row, its 29 cells. The span grid
        /// (cell 13) and the load grid (cell 22) are written as their row count followed by one
        /// line a row, its cells separated by tabs.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.vDefineFormatoArquivo();
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StreamWriter arquivo = new StreamWriter(this.saveFileDialog1.FileName);
                arquivo.WriteLine(Form1.FileInitialTag);
                arquivo.WriteLine(Form1.sDecimalSeparator);
                arquivo.WriteLine(this.forUsuarioObra.txtEmpresa.Text);
                arquivo.WriteLine(this.forUsuarioObra.txtFuncionario.Text);
                arquivo.WriteLine(this.forUsuarioObra.txtTelefone.Text);
                arquivo.WriteLine(this.forUsuarioObra.txtEmail.Text);
                arquivo.WriteLine(this.forUsuarioObra.txtCliente.Text);
                arquivo.WriteLine(this.forUsuarioObra.txtObra.Text);
                arquivo.WriteLine(this.forUsuarioObra.txtCidade.Text);
                arquivo.WriteLine(this.forUsuarioObra.txtUF.Text);
                arquivo.WriteLine(this.dataGridView1.Rows.Count);
                for (int linha = 0; linha < this.dataGridView1.Rows.Count; linha++)
                {
                    for (int coluna = 0; coluna < 29; coluna++)
                    {
                        if (coluna == 13 || coluna == 22)
                        {
                            DataGridView grade = (DataGridView) this.dataGridView1[coluna, linha].Value;
                            arquivo.WriteLine(grade.Rows.Count);
                            for (int linhaGrade = 0; linhaGrade < grade.Rows.Count; linhaGrade++)
                            {
                                string[] valores = new string[grade.ColumnCount];
                                for (int colunaGrade = 0; colunaGrade < grade.ColumnCount; colunaGrade++)
                                {
                                    valores[colunaGrade] = Convert.ToString(grade[colunaGrade, linhaGrade].Value);
                                }
                                arquivo.WriteLine(string.Join("\t", valores));
                            }
                        }
                        else
                        {
                            arquivo.WriteLine(Convert.ToString(this.dataGridView1[coluna, linha].Value));
                        }
                    }
                }
                arquivo.Close();
                Module1.bOcorreuModificacao = false;
            }
        }

        /// <summary>
        /// Closing runs Form1_Cancel, which asks about unsaved changes.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Replaces the current row with the fields, under the rules of an insert. The row's own
        /// ID may stay. Its results are cleared, so the report waits for a new run.
        /// </summary>
        private void btnAlterar_Click(object sender, EventArgs e)
        {
            if (this.fValidaCamposEntrada())
            {
                int linhaCorrente = this.dataGridView1.CurrentRow.Index;
                if (this.dataGridViewCarga.Rows.Count > 16)
                {
                    MessageBox.Show("A terça deve possuir no máximo 15 cargas concentradas!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                for (int index = 0; index < this.dataGridView1.Rows.Count; index++)
                {
                    if (index != linhaCorrente && this.dataGridView1.Rows[index].Cells[1].Value.ToString() == this.txtCodTerca.Text)
                    {
                        MessageBox.Show("Não é possível alterar o registro pois\njá existe uma terça com essa identificação!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.txtCodTerca.Focus();
                        this.txtCodTerca.SelectAll();
                        return;
                    }
                }
                this.dataGridView1.Rows[linhaCorrente].SetValues(this.fMontaValoresLinha());
                this.btnCalcular.Enabled = true;
                this.btnGerar.Enabled = false;
                Module1.bOcorreuModificacao = true;
            }
        }

        /// <summary>
        /// Removes the current row and shows the row that becomes current in the fields.
        /// </summary>
        private void btnApagar_Click(object sender, EventArgs e)
        {
            this.dataGridView1.Rows.RemoveAt(this.dataGridView1.CurrentRow.Index);
            if (this.dataGridView1.CurrentRow != null)
            {
                this.vRecuperaDadosLinhaDataGridViewEventoApagar(this.dataGridView1.CurrentRow.Index);
            }
            else
            {
                this.btnCalcular.Enabled = false;
                this.btnAlterar.Enabled = false;
                this.btnApagar.Enabled = false;
            }
            this.btnGerar.Enabled = false;
            Module1.bOcorreuModificacao = true;
        }

        /// <summary>
        /// The file kind's tag, the separator of the numbers written now and the dialogs' filter.
        /// </summary>
        private void vDefineFormatoArquivo()
        {
            Form1.FileInitialTag = "TelraRen - Projeto de terças";
            Form1.sDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            this.saveFileDialog1.Filter = "Projeto de terças (*.ter)|*.ter";
            this.openFileDialog1.Filter = "Projeto de terças (*.ter)|*.ter";
        }
    }
}
