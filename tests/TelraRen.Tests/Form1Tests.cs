/*
 * Drives the main form by reflection through whole user paths: filling purlin fields, inserting
 * rows, editing the spans and site-data dialogs, opening the about and manual menu items, and
 * closing with a save prompt. Preenche sets the fields of a valid purlin before each insertion.
 * Ui.Messages collects message box texts, and Dialogo answers one modal form from a timer that
 * ticks while the modal loop runs. Each test builds its own Form1, and the insertion test depends
 * on the order of its steps, since rows added earlier are read back by index later.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TelraRen.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Fills a valid Z purlin, 2 equal spans of 6 m, and clears the load grid.
        /// </summary>
        private static void Preenche(Form1 form, string id)
        {
            Ui.Get<ComboBox>(form, "cboGrupo").Text = "1";
            Ui.Get<TextBox>(form, "txtCodTerca").Text = id;
            Ui.Get<TextBox>(form, "txtQtd").Text = "4";
            Ui.Get<RadioButton>(form, "rdoTipoTerca2").Checked = true;
            Ui.Get<RadioButton>(form, "rdoTranspasse").Checked = true;
            Ui.Get<RadioButton>(form, "rdoCobertura").Checked = true;
            Ui.Get<TextBox>(form, "txtQtdVao").Text = "2";
            Ui.Get<RadioButton>(form, "rdoVaosIguais").Checked = true;
            Ui.Get<TextBox>(form, "txtVaosIguais").Text = "6";
            Ui.Get<TextBox>(form, "txtEspacamentoEsquerda").Text = "1200";
            Ui.Get<TextBox>(form, "txtEspacamentoDireita").Text = "1800";
            Ui.Get<CheckBox>(form, "chkNorma").Checked = true;
            // All five load fields are zeroed first and then only the overload field is set to 1,
            // so each inserted purlin carries a single nonzero distributed load.
            foreach (string nome in new[] { "txtCargaPermanente", "txtSobrecarga", "txtUtilidades", "txtVentosuccaoCarga", "txtVentopressao" })
            {
                Ui.Get<TextBox>(form, nome).Text = "0";
            }
            Ui.Get<TextBox>(form, "txtSobrecarga").Text = "1";
            // Clearing the load grid keeps point loads from a previous insertion out of the next
            // one.
            Ui.Get<DataGridView>(form, "dataGridViewCarga").Rows.Clear();
        }

        /// <summary>
        /// Runs action and, when a dialog of type T shows, hands it to resposta (which closes it).
        /// Returns whether it showed.
        /// </summary>
        private static bool Dialogo<T>(Action action, Action<T> resposta) where T : Form
        {
            // Guards against answering the same dialog twice, because the timer keeps ticking
            // until action returns and the dialog may still be visible on the next tick.
            bool mostrado = false;
            // A UI-thread timer works here because the modal dialog opened by action pumps
            // messages, so Tick runs while action is still blocked; with a 50 ms interval the
            // dialog is picked up shortly after it appears.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a visible form counts, so an instance of T that exists but is hidden is
                // skipped.
                T dialogo = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialogo != null && !mostrado)
                {
                    mostrado = true;
                    resposta(dialogo);
                }
            };
            timer.Start();
            try
            {
                // Blocks until resposta closes the dialog; if resposta leaves it open, the test
                // waits here.
                action();
            }
            finally
            {
                // Disposing in finally stops the polling even when action throws, so this timer
                // does not answer dialogs from a later step.
                timer.Dispose();
            }
            // False means no visible T appeared while action ran.
            return mostrado;
        }

        [Fact]
        public void Inserir_TresTercasRecusaQuartaEInvalidas_CliqueRecuperaLinha()
        {
            var form = new Form1();
            DataGridView grade = Ui.Get<DataGridView>(form, "dataGridView1");
            DataGridView cargas = Ui.Get<DataGridView>(form, "dataGridViewCarga");

            // Three refusals come first, each checked by its exact message: an empty
            // identification, a quantity of 0, and a point load at 13 m, which lies past the 12 m
            // total of two 6 m spans.
            Preenche(form, "");
            Assert.Equal(new[] { "A IDENTIFICAÇÃO da terça deve ser informada!" }, Ui.Messages(() => Ui.Click(form, "btnInserir_Click")));
            Preenche(form, "T1");
            Ui.Get<TextBox>(form, "txtQtd").Text = "0";
            Assert.Equal(new[] { "Quantidade de terças deve ser menor ou igual a 300!" }, Ui.Messages(() => Ui.Click(form, "btnInserir_Click")));
            Preenche(form, "T1");
            cargas.Rows.Add("CP", "Talha", "13", "2");
            Assert.StartsWith("Por favor, preencha corretamente o campo posição.\nEle deve estar entre: 0 e 12m!", Ui.Messages(() => Ui.Click(form, "btnInserir_Click")).Single());
            // None of the refused attempts adds a row to the purlin grid.
            Assert.Equal(0, grade.Rows.Count);

            // T1: equal spans and one point load.
            cargas.Rows[0].Cells[2].Value = "3";
            Assert.Empty(Ui.Messages(() => Ui.Click(form, "btnInserir_Click")));

            // T2: two different spans typed in the spans dialog.
            Preenche(form, "T2");
            Ui.Get<RadioButton>(form, "rdoVaosDiferentes").Checked = true;
            // The spans dialog is expected to open; column 1 of rows 0 and 1 gets 5 m and 7 m
            // before OK is clicked.
            Assert.True(Dialogo<forVaodiferente>(() => Ui.Click(form, "btnVaoDiferente_Click"), d =>
            {
                d.dataGridViewVao[1, 0].Value = "5";
                d.dataGridViewVao[1, 1].Value = "7";
                Ui.Click(d, "btnOK_Click");
            }));
            Ui.Click(form, "btnInserir_Click");

            // T3: two point loads.
            Preenche(form, "T3");
            cargas.Rows.Add("VS", "Ventilador", "2", "1");
            cargas.Rows.Add("UT", "Calha", "9", "3");
            Ui.Click(form, "btnInserir_Click");

            // A fourth insertion is refused with the three-purlin limit message, and the grid
            // keeps T1 to T3 in insertion order.
            Preenche(form, "T4");
            Assert.Equal(new[] { "A versão gratuita do sistema permite a inserção de no máximo 3 terças!" }, Ui.Messages(() => Ui.Click(form, "btnInserir_Click")));
            Assert.Equal(new[] { "T1", "T2", "T3" }, grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
            Assert.Equal("Sim", grade[8, 0].Value);
            Assert.Equal("Diferentes", grade[6, 1].Value);
            // Right after insertion, the calculate button is expected to be enabled and the report
            // button disabled.
            Assert.True(Ui.Get<Button>(form, "btnCalcular").Enabled);
            Assert.False(Ui.Get<Button>(form, "btnGerar").Enabled);

            // A click on row 2 (T2) brings its fields back; then row 3 (T3) its loads.
            Ui.Call(form, "dataGridView1_CellMouseContentClick", grade, new DataGridViewCellMouseEventArgs(1, 1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
            Assert.Equal("T2", Ui.Get<TextBox>(form, "txtCodTerca").Text);
            Assert.True(Ui.Get<RadioButton>(form, "rdoVaosDiferentes").Checked);
            Assert.True(Ui.Get<RadioButton>(form, "rdoTranspasse").Checked);
            Assert.Equal("1200", Ui.Get<TextBox>(form, "txtEspacamentoEsquerda").Text);
            // The form keeps the spans dialog in its forVao field, and the row click refills that
            // dialog's grid with T2's 5 and 7.
            DataGridView vaos = Ui.Get<forVaodiferente>(form, "forVao").dataGridViewVao;
            Assert.Equal(new object[] { "5", "7" }, vaos.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
            Ui.Call(form, "dataGridView1_CellMouseContentClick", grade, new DataGridViewCellMouseEventArgs(1, 2, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
            Assert.Equal("T3", Ui.Get<TextBox>(form, "txtCodTerca").Text);
            // The placeholder new row is skipped, and each load row is joined with | so that all
            // four cells of T3's two loads are compared in order.
            Assert.Equal(new[] { "VS|Ventilador|2|1", "UT|Calha|9|3" }, cargas.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));
            form.Dispose();
        }

        [Fact]
        public void DadosDaObraSobreEManual()
        {
            var form = new Form1();
            forUsuario dados = Ui.Get<forUsuario>(form, "forUsuarioObra");
            // Saving through the dialog is expected to set bFoiGravado on the form's
            // forUsuarioObra instance.
            Assert.True(Dialogo<forUsuario>(() => Ui.Click(form, "toolDadosObra_Click"), d =>
            {
                d.txtEmpresa.Text = "Estruturas Ltda";
                d.txtFuncionario.Text = "Ana";
                d.txtUF.Text = "MG";
                Ui.Click(d, "btnGravar_Click");
            }));
            Assert.True(dados.bFoiGravado);
            string empresa = null;
            // Reopening shows the saved company, and cancelling clears bFoiGravado while the saved
            // texts stay in the fields.
            Assert.True(Dialogo<forUsuario>(() => Ui.Click(form, "toolDadosObra_Click"), d =>
            {
                empresa = d.txtEmpresa.Text;
                Ui.Click(d, "btnCancelar_Click");
            }));
            Assert.Equal("Estruturas Ltda", empresa);
            Assert.False(dados.bFoiGravado);
            Assert.Equal("Ana", dados.txtFuncionario.Text);
            Assert.Equal("MG", dados.txtUF.Text);

            string sobre = null;
            Assert.True(Dialogo<FormSobreSistema>(() => Ui.Click(form, "optionsToolStripMenuItem_Click"), d =>
            {
                // The about box text is gathered from all its top-level controls, so the checks do
                // not depend on which control holds each phrase.
                sobre = string.Join(" ", d.Controls.Cast<Control>().Select(c => c.Text));
                // Setting DialogResult on a modal form closes it, which lets the menu handler
                // return.
                d.DialogResult = DialogResult.OK;
            }));
            Assert.Contains("AISI 2001", sobre);
            Assert.Contains("no máximo 3 terças", sobre);

            // Ui.Call with no extra arguments picks the parameterless ApplicationPath member, and
            // Manual.pdf is expected in that folder; the manual menu item is then expected to show
            // the not-available message.
            Assert.True(File.Exists(Path.Combine((string)Ui.Call(form, "ApplicationPath"), "Manual.pdf")));
            Assert.Equal(new[] { "Manual não disponível no momento!" }, Ui.Messages(() => Ui.Click(form, "customizeToolStripMenuItem_Click")));
            form.Dispose();
        }

        [Fact]
        public void Fechar_AposInserir_PerguntaESalva()
        {
            var form = new Form1();
            Preenche(form, "T1");
            Ui.Click(form, "btnInserir_Click");
            // The form is shown so that Close runs the closing path and disposes it.
            form.Show();
            string arquivo = Path.Combine(Path.GetTempPath(), "fechar-salva.ter");
            // Deleting the file first makes the later read prove that the file was written during
            // this close.
            File.Delete(arquivo);
            // The save question is answered OK, and the save dialog that follows receives this
            // path.
            Assert.Equal(new[] { "Deseja salvar as informações?" }, UiDialogs.Run(() => form.Close(), arquivo));
            Assert.True(form.IsDisposed);
            Assert.Contains("T1", File.ReadAllText(arquivo));
        }
    }
}
