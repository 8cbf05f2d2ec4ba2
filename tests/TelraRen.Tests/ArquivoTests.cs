/*
 * xUnit tests that drive Form1 through named controls and private handlers to check project files.
 * One test inserts three purlins, saves, exits, reopens and compares every grid row, then edits,
 * deletes and clears the project. Another opens a plain text file and expects it to be refused. A
 * third saves numbers under pt-BR decimal commas and reads them back under en-US. Linhas flattens
 * the grid for comparison, and Modificado reads the modified flag by reflection.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TelraRen.Tests
{
    public class ArquivoTests
    {
        /// <summary>
        /// Inserts one purlin through the form; the same vao text fills all five load fields and
        /// the equal-span length. Only id "T2" uses different spans, vao and 7, and carga, when
        /// given, becomes one point-load row.
        /// </summary>
        private static void Insere(Form1 form, string id, string vao, params string[] carga)
        {
            Ui.Get<ComboBox>(form, "cboGrupo").Text = "1";
            Ui.Get<TextBox>(form, "txtCodTerca").Text = id;
            Ui.Get<TextBox>(form, "txtQtd").Text = "2";
            Ui.Get<RadioButton>(form, "rdoTipoTerca2").Checked = true;
            Ui.Get<RadioButton>(form, "rdoLuva").Checked = true;
            Ui.Get<RadioButton>(form, "rdoCobertura").Checked = true;
            Ui.Get<TextBox>(form, "txtQtdVao").Text = "2";
            Ui.Get<TextBox>(form, "txtEspacamentoEsquerda").Text = "1500";
            Ui.Get<TextBox>(form, "txtEspacamentoDireita").Text = "1500";
            Ui.Get<CheckBox>(form, "chkNorma").Checked = true;
            foreach (string nome in new[] { "txtCargaPermanente", "txtSobrecarga", "txtUtilidades", "txtVentosuccaoCarga", "txtVentopressao" })
            {
                Ui.Get<TextBox>(form, nome).Text = vao;
            }
            // Cleared first so that rows left over from the previous purlin do not carry over.
            DataGridView vaos = Ui.Get<forVaodiferente>(form, "forVao").dataGridViewVao;
            vaos.Rows.Clear();
            Ui.Get<RadioButton>(form, id == "T2" ? "rdoVaosDiferentes" : "rdoVaosIguais").Checked = true;
            Ui.Get<TextBox>(form, "txtVaosIguais").Text = vao;
            if (id == "T2")
            {
                vaos.Rows.Add("1", vao);
                vaos.Rows.Add("2", "7");
            }
            DataGridView cargas = Ui.Get<DataGridView>(form, "dataGridViewCarga");
            cargas.Rows.Clear();
            if (carga.Length > 0)
            {
                cargas.Rows.Add(carga);
            }
            Ui.Click(form, "btnInserir_Click");
        }

        /// <summary>
        /// Joins each row's cells with "|"; a cell holding a nested grid becomes its rows joined
        /// with ";" and their cells with ",". For example, T2's spans give "1,5;2,7" and T1's load
        /// gives "CP,Talha,3,2".
        /// </summary>
        private static string[] Linhas(Form1 form)
        {
            return Ui.Get<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value is DataGridView g ? string.Join(";", g.Rows.Cast<DataGridViewRow>().Select(l => string.Join(",", l.Cells.Cast<DataGridViewCell>().Select(d => d.Value)))) : c.Value))).ToArray();
        }

        private static bool Modificado()
        {
            // The field is static and non-public on Module1, so it is read with GetValue(null).
            return (bool)typeof(Form1).Assembly.GetType("Module1").GetField("bOcorreuModificacao", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        }

        /// <summary>
        /// Shows a new form, runs the open handler with the file path and returns every message
        /// raised while opening.
        /// </summary>
        private static Form1 Abre(string arquivo, out string[] mensagens)
        {
            var form = new Form1();
            form.Show();
            mensagens = UiDialogs.Run(() => Ui.Click(form, "openToolStripMenuItem_Click"), arquivo).ToArray();
            return form;
        }

        [Fact]
        public void Job_SalvaSaiAbreAlteraApagaNovo()
        {
            string arquivo = Path.Combine(Path.GetTempPath(), "arquivo-job.ter");
            var form = new Form1();
            form.Show();
            // T3 gets no point load, so its load grid stays empty.
            Insere(form, "T1", "6", "CP", "Talha", "3", "2");
            Insere(form, "T2", "5", "SC", "Monovia", "8", "4");
            Insere(form, "T3", "4");
            Ui.Get<forUsuario>(form, "forUsuarioObra").txtEmpresa.Text = "Estruturas Ltda";
            Ui.Get<forUsuario>(form, "forUsuarioObra").txtUF.Text = "SP";
            string[] linhas = Linhas(form);
            Assert.Equal(3, linhas.Length);
            Assert.Contains("CP,Talha,3,2", linhas[0]);
            Assert.Contains("1,5;2,7", linhas[1]);
            // A successful save must clear the modified flag.
            UiDialogs.Run(() => Ui.Click(form, "saveToolStripMenuItem_Click"), arquivo);
            Assert.False(Modificado());
            Ui.Click(form, "exitToolStripMenuItem_Click");
            Assert.True(form.IsDisposed);

            // After exit the form is disposed, so the project is reopened in a new one and must
            // match the saved rows exactly.
            form = Abre(arquivo, out string[] mensagens);
            Assert.Empty(mensagens);
            Assert.Equal(linhas, Linhas(form));
            Assert.Equal("Estruturas Ltda", Ui.Get<forUsuario>(form, "forUsuarioObra").txtEmpresa.Text);
            Assert.Equal("SP", Ui.Get<forUsuario>(form, "forUsuarioObra").txtUF.Text);
            DataGridView grade = Ui.Get<DataGridView>(form, "dataGridView1");

            // Selects T2's row and renames it T1, which clashes with row 0 and must be refused
            // with a message.
            grade.CurrentCell = grade[0, 1];
            Ui.Get<TextBox>(form, "txtCodTerca").Text = "T1";
            Assert.Contains("já existe uma terça", Ui.Messages(() => Ui.Click(form, "btnAlterar_Click")).Single());
            Ui.Get<TextBox>(form, "txtCodTerca").Text = "T2";
            Ui.Get<TextBox>(form, "txtQtd").Text = "7";
            // Altering in place keeps three rows, sets quantity 7 in column 2, disables Gerar and
            // marks the project modified.
            Ui.Click(form, "btnAlterar_Click");
            Assert.Equal("7", grade[2, 1].Value);
            Assert.Equal(3, grade.Rows.Count);
            Assert.False(Ui.Get<Button>(form, "btnGerar").Enabled);
            Assert.True(Modificado());

            // Deletes the current row, T2, and the code field must then show the row that becomes
            // current.
            Ui.Click(form, "btnApagar_Click");
            Assert.Equal(new[] { "T1", "T3" }, grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
            Assert.Equal(grade.CurrentRow.Cells[1].Value, Ui.Get<TextBox>(form, "txtCodTerca").Text);

            // New raises a single message, answered with Cancel, and still clears the grid, the
            // code field and the user's company.
            Assert.Single(Ui.Messages(() => Ui.Click(form, "newToolStripMenuItem_Click"), DialogResult.Cancel));
            Assert.Equal(0, grade.Rows.Count);
            Assert.Equal("", Ui.Get<TextBox>(form, "txtCodTerca").Text);
            Assert.Equal("", Ui.Get<forUsuario>(form, "forUsuarioObra").txtEmpresa.Text);
            form.Dispose();
        }

        [Fact]
        public void Abrir_RecusaArquivoQueNaoEProjeto()
        {
            string arquivo = Path.Combine(Path.GetTempPath(), "arquivo-texto.ter");
            // Text without the project format, which Abrir must reject before filling any row.
            File.WriteAllText(arquivo, "uma lista de compras\n");
            Form1 form = Abre(arquivo, out string[] mensagens);
            Assert.Contains("não é um projeto de terças", mensagens.Single());
            Assert.Equal(0, Ui.Get<DataGridView>(form, "dataGridView1").Rows.Count);
        }

        [Fact]
        public void Abrir_LeNumerosGravadosComOutroSeparador()
        {
            string arquivo = Path.Combine(Path.GetTempPath(), "arquivo-virgula.ter");
            CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
            try
            {
                // Under pt-BR, "6,5" and "1,25" are typed with decimal commas.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
                var form = new Form1();
                Insere(form, "T2", "6,5", "VP", "Placa", "1,25", "0,5");
                UiDialogs.Run(() => Ui.Click(form, "saveToolStripMenuItem_Click"), arquivo);
                // Reopening under en-US must still read 6.5 in the five load columns, in the first
                // span and in the point load.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                form = Abre(arquivo, out string[] mensagens);
                string linha = Linhas(form).Single();
                Assert.Contains("|6.5|6.5|6.5|6.5|6.5|", linha);
                Assert.Contains("1,6.5;2,7", linha);
                Assert.Contains("VP,Placa,1.25,0.5", linha);
            }
            finally
            {
                // The thread culture is restored even if an assertion fails.
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }
    }
}
