/*
 * Builds whole purlin sets through the main form, runs the calculation and generates the PDF
 * report, then reads the PDF back to check what was written. Insere fills and inserts one purlin
 * with a chosen number of 6 m spans and point loads. Calcula shows the form and reuses the
 * calculation path, and Gera answers the save dialog with a fresh temporary file and returns each
 * page's decompressed content. Text drawn in a PDF appears as literal strings in parentheses, so
 * the checks wrap expected values in ( and ).
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using Xunit;

namespace TelraRen.Tests
{
    public class RelatorioTests
    {
        private static void Insere(Form1 form, string id, int vaos, int cargas)
        {
            Ui.Get<ComboBox>(form, "cboGrupo").Text = id;
            Ui.Get<TextBox>(form, "txtCodTerca").Text = id;
            Ui.Get<TextBox>(form, "txtQtd").Text = "4";
            Ui.Get<RadioButton>(form, "rdoTipoTerca2").Checked = true;
            Ui.Get<RadioButton>(form, "rdoLuva").Checked = true;
            Ui.Get<RadioButton>(form, "rdoCobertura").Checked = true;
            Ui.Get<ComboBox>(form, "cboAco").Text = "ZAR 345";
            Ui.Get<TextBox>(form, "txtQtdVao").Text = vaos.ToString();
            Ui.Get<TextBox>(form, "txtEspacamentoEsquerda").Text = "1500";
            Ui.Get<TextBox>(form, "txtEspacamentoDireita").Text = "1500";
            Ui.Get<CheckBox>(form, "chkNorma").Checked = true;
            foreach (string nome in new[] { "txtCargaPermanente", "txtSobrecarga", "txtUtilidades", "txtVentosuccaoCarga", "txtVentopressao" })
            {
                Ui.Get<TextBox>(form, nome).Text = "0";
            }
            Ui.Get<TextBox>(form, "txtSobrecarga").Text = "1";
            // The grid of the form's spans dialog is filled directly, without opening the dialog,
            // with one 6 m row per span numbered from 1.
            DataGridView grade = Ui.Get<forVaodiferente>(form, "forVao").dataGridViewVao;
            grade.Rows.Clear();
            Ui.Get<RadioButton>(form, "rdoVaosDiferentes").Checked = true;
            for (int i = 1; i <= vaos; i++)
            {
                grade.Rows.Add(i.ToString(), "6");
            }
            grade = Ui.Get<DataGridView>(form, "dataGridViewCarga");
            grade.Rows.Clear();
            for (int i = 1; i <= cargas; i++)
            {
                // Load i sits at 6·i − 3 m, the middle of span i: load 1 at 3 m and load 2 at 9 m;
                // with 15 loads and 30 spans, the last load is at 87 m, inside the 180 m total.
                grade.Rows.Add("SC", "Talha " + i, (6 * i - 3).ToString(), "2");
            }
            Ui.Click(form, "btnInserir_Click");
        }

        private static void Calcula(Form1 form)
        {
            form.Show();
            CalculoTests.Calcula(form);
        }

        /// <summary>
        /// Clicks btnGerar, answers its save dialog with a new file and returns the text drawn on each
        /// page (the PDF's content streams).
        /// </summary>
        private static string[] Gera(Form1 form, string nome, out string[] mensagens)
        {
            string arquivo = Path.Combine(Path.GetTempPath(), nome);
            // Deleting the file first ensures that the PDF read back was written by this click.
            File.Delete(arquivo);
            mensagens = UiDialogs.Run(() => Ui.Click(form, "btnGerar_Click"), arquivo).ToArray();
            PdfDocument pdf = PdfReader.Open(arquivo, PdfDocumentOpenMode.Import);
            // Each page's content streams are merged into one, and the unfiltered bytes are turned
            // into a string so that drawn text can be searched.
            return pdf.Pages.Cast<PdfPage>().Select(p => Encoding.GetEncoding(28591).GetString(p.Contents.CreateSingleContent().Stream.UnfilteredValue)).ToArray();
        }

        [Fact]
        public void Gerar_EscreveTercasEPerfisESalvaOndePedido()
        {
            var form = new Form1();
            Insere(form, "T1", 2, 1);
            Insere(form, "T2", 3, 0);
            Calcula(form);
            DataGridView grade = Ui.Get<DataGridView>(form, "dataGridView1");
            string[] paginas = Gera(form, "relatorio-tercas.pdf", out string[] mensagens);
            string texto = string.Concat(paginas);
            // The only message shown after saving is expected to name the chosen path.
            Assert.Contains(Path.Combine(Path.GetTempPath(), "relatorio-tercas.pdf"), mensagens.Single());
            foreach (DataGridViewRow linha in grade.Rows)
            {
                Assert.Contains("(" + linha.Cells[1].Value + ")", texto);
                // Every row's column 7 must start with "Z " and must appear in the report text as
                // it stands.
                Assert.StartsWith("Z ", (string)linha.Cells[7].Value);
                Assert.Contains("(" + linha.Cells[7].Value + ")", texto);
            }
            Assert.Contains("(Resumo)", texto);
        }

        [Fact]
        public void Gerar_QuebraENumeraPaginas()
        {
            var form = new Form1();
            // Three purlins with 30 spans and 15 loads each make the report long enough to need
            // more than one page.
            Insere(form, "T1", 30, 15);
            Insere(form, "T2", 30, 15);
            Insere(form, "T3", 30, 15);
            Calcula(form);
            string[] paginas = Gera(form, "relatorio-paginas.pdf", out string[] mensagens);
            Assert.True(paginas.Length > 1);
            for (int i = 0; i < paginas.Length; i++)
            {
                // Page numbers are zero-padded to three digits, so page 1 of 4 must contain (001)
                // and (004).
                Assert.Contains("(" + (i + 1).ToString("000") + ")", paginas[i]);
                Assert.Contains("(" + paginas.Length.ToString("000") + ")", paginas[i]);
            }
            // T3, inserted last, is expected to be headed on one of the last two pages.
            Assert.Contains("(Terça T3)", paginas[paginas.Length - 2] + paginas[paginas.Length - 1]);
        }
    }
}
