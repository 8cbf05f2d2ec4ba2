/*
 * Tests the purlin calculation in two ways. Through the form, Insere fills the fields and Calcula
 * clicks Calcular and pumps messages until the calculation thread ends. Directly, Form1's static
 * analysis, checking, critical-stress and selection routines run on Terca objects and on profile
 * data built on the stack. Hand-worked beam results such as qL²/8, 5qL⁴/384, qL/2 and 3qL/8 supply
 * the expected numbers. The class is unsafe because these calls take addresses of locals and
 * stackalloc arrays.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TelraRen.Tests
{
    public unsafe class CalculoTests
    {
        /// <summary>
        /// Fills the fields as a user would and clicks Inserir: one length for equal spans, more for
        /// different ones; CP, SC, UT, VS, VP in kN/m²; point loads as type, position, kN.
        /// </summary>
        private static void Insere(Form1 form, string grupo, string id, string tipo, string esquema, string funcao, int quantidadeVaos, double[] vaos, double[] cargas, bool travada, params string[] pontuais)
        {
            Ui.Get<ComboBox>(form, "cboGrupo").Text = grupo;
            Ui.Get<TextBox>(form, "txtCodTerca").Text = id;
            Ui.Get<TextBox>(form, "txtQtd").Text = "2";
            Ui.Get<RadioButton>(form, tipo).Checked = true;
            Ui.Get<RadioButton>(form, esquema).Checked = true;
            Ui.Get<RadioButton>(form, funcao).Checked = true;
            Ui.Get<TextBox>(form, "txtQtdVao").Text = quantidadeVaos.ToString();
            // A single length selects equal spans; several fill the spans grid numbered from 1 and
            // leave txtVaosIguais empty.
            Ui.Get<RadioButton>(form, vaos.Length == 1 ? "rdoVaosIguais" : "rdoVaosDiferentes").Checked = true;
            Ui.Get<TextBox>(form, "txtVaosIguais").Text = vaos.Length == 1 ? vaos[0].ToString() : "";
            DataGridView grade = Ui.Get<forVaodiferente>(form, "forVao").dataGridViewVao;
            grade.Rows.Clear();
            // The vaos.Length > 1 test skips the loop entirely for equal spans.
            for (int i = 0; vaos.Length > 1 && i < vaos.Length; i++)
            {
                grade.Rows.Add((i + 1).ToString(), vaos[i].ToString());
            }
            Ui.Get<TextBox>(form, "txtEspacamentoEsquerda").Text = "1500";
            Ui.Get<TextBox>(form, "txtEspacamentoDireita").Text = "1500";
            Ui.Get<CheckBox>(form, "chkNorma").Checked = true;
            string[] campos = { "txtCargaPermanente", "txtSobrecarga", "txtUtilidades", "txtVentosuccaoCarga", "txtVentopressao" };
            // cargas needs at least five values, in the order CP, SC, UT, VS, VP.
            for (int i = 0; i < 5; i++)
            {
                Ui.Get<TextBox>(form, campos[i]).Text = cargas[i].ToString();
            }
            Ui.Get<CheckBox>(form, "chkTravamento").Checked = travada;
            grade = Ui.Get<DataGridView>(form, "dataGridViewCarga");
            grade.Rows.Clear();
            // Point loads are read three at a time; a count that is not a multiple of 3 throws
            // when reading i + 1 or i + 2.
            for (int i = 0; i < pontuais.Length; i += 3)
            {
                grade.Rows.Add(pontuais[i], "Carga", pontuais[i + 1], pontuais[i + 2]);
            }
            // Insertion must raise no message.
            Assert.Empty(Ui.Messages(() => Ui.Click(form, "btnInserir_Click")));
        }

        /// <summary>
        /// Clicks Calcular, pumps messages till the run ends; true if the dialog showed and the grid locked.
        /// </summary>
        internal static bool Calcula(Form1 form)
        {
            // The flags are set from events, so a dialog or grid state that is reverted before the
            // run ends still counts.
            bool dialogo = false, travado = false;
            Form calculando = Ui.Get<Form>(form, "forCalculando");
            DataGridView grade = Ui.Get<DataGridView>(form, "dataGridView1");
            calculando.VisibleChanged += (s, e) => dialogo |= calculando.Visible;
            grade.EnabledChanged += (s, e) => travado |= !grade.Enabled;
            Ui.Click(form, "btnCalcular_Click");
            // The thread is read only after the click, which is what starts it.
            Thread calculo = Ui.Get<Thread>(form, "thread_btnCalcular");
            while (calculo.IsAlive)
            {
                // Events raised on the form during the run are handled here; the Sleep keeps the
                // loop from spinning.
                Application.DoEvents();
                Thread.Sleep(5);
            }
            // One last pass handles whatever was queued as the thread finished.
            Application.DoEvents();
            return dialogo && travado;
        }

        [Fact]
        public void Calcular_TresTercas_PreencheSerieEDestrava()
        {
            var form = new Form1();
            Insere(form, "A", "T1", "rdoTipoTerca2", "rdoLuva", "rdoCobertura", 3, new[] { 6.0 }, new[] { 0.15, 0.25, 0, 0.6, 0.3 }, true);
            Insere(form, "B", "T2", "rdoTipoTerca1", "rdoBiapoiada", "rdoCobertura", 2, new[] { 5.0 }, new[] { 0.15, 0.25, 0, 0.6, 0.3 }, true);
            Insere(form, "C", "T3", "rdoTipoTerca2", "rdoBiapoiada", "rdoFechamento", 2, new[] { 5.0, 7.0 }, new[] { 0.0, 0, 0, 0.3, 0.3 }, true, "VP", "8", "1");
            form.Show();
            Assert.True(Calcula(form));

            DataGridView grade = Ui.Get<DataGridView>(form, "dataGridView1");
            // Total lengths are 3 × 6 = 18, 2 × 5 = 10 and 5 + 7 = 12 m.
            double[] comprimentos = { 18, 10, 12 };
            for (int linha = 0; linha < 3; linha++)
            {
                // T2 is rdoTipoTerca1 and its profile starts with "C "; the others start with "Z
                // ".
                Assert.Equal(linha == 1 ? "C " : "Z ", Convert.ToString(grade[7, linha].Value).Substring(0, 2));
                Assert.Equal("S", grade[23, linha].Value);
                // Weight = kg/m (shown to 0.01) × length × quantity 2.
                double peso = double.Parse((string)grade[27, linha].Value) * comprimentos[linha] * 2;
                // A kg/m rounded to 0.01 is off by at most 0.005, which becomes ±0.01 × length
                // once multiplied by the length and the quantity 2.
                Assert.InRange(double.Parse((string)grade[25, linha].Value), peso - comprimentos[linha] * 0.01, peso + comprimentos[linha] * 0.01);
            }
            // When the run is done, Gerar is enabled, the grid is unlocked, the dialog is hidden
            // and the status label is restored.
            Assert.True(Ui.Get<Button>(form, "btnGerar").Enabled);
            Assert.True(grade.Enabled);
            Assert.False(Ui.Get<Form>(form, "forCalculando").Visible);
            Assert.Equal("Status de cálculo", Ui.Get<Label>(form, "label22").Text);
            form.Dispose();
        }

        private static void Clica(Form1 form, int linha)
        {
            // Simulates a left click in column 24 of the given row by calling the handler
            // directly.
            Ui.Call(form, "dataGridView1_CellMouseContentClick", Ui.Get<DataGridView>(form, "dataGridView1"), new DataGridViewCellMouseEventArgs(24, linha, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
        }

        [Fact]
        public void AlterarSerie_GrupoUmPerfilSemPerfilEEscolha()
        {
            var form = new Form1();
            DataGridView grade = Ui.Get<DataGridView>(form, "dataGridView1");
            // Thirty spans with fifteen point loads; T2 in T1's group; T3 can carry nothing.
            string[] pontuais = Enumerable.Range(1, 15).SelectMany(i => new[] { "SC", (i * 11).ToString(), "0.5" }).ToArray();
            Insere(form, "A", "T1", "rdoTipoTerca2", "rdoTranspasse", "rdoCobertura", 30, new[] { 6.0 }, new[] { 0.15, 0.25, 0, 0.6, 0.3 }, true, pontuais);
            Insere(form, "A", "T2", "rdoTipoTerca2", "rdoLuva", "rdoCobertura", 2, new[] { 4.0 }, new[] { 0.1, 0.1, 0, 0.1, 0.1 }, true);
            Insere(form, "B", "T3", "rdoTipoTerca1", "rdoBiapoiada", "rdoCobertura", 1, new[] { 18.0 }, new[] { 50.0, 0, 0, 0, 0 }, true);
            form.Show();
            // Before any calculation, clicking the series column only warns.
            Assert.Equal(new[] { "É necessário calcular as terças antes de alterar a série!" }, Ui.Messages(() => Clica(form, 0)));
            var relogio = Stopwatch.StartNew();
            Assert.True(Calcula(form));
            // The heaviest case must still finish within 10 seconds.
            Assert.True(relogio.Elapsed.TotalSeconds < 10);
            // T1 and T2 share group A, so they get the same profile.
            Assert.Equal(grade[7, 0].Value, grade[7, 1].Value);
            // T3, 50 kN/m over 18 m, gets "Sem perfil", "N" and empty weight and kg/m cells.
            Assert.Equal(new object[] { "Sem perfil", "N", "", "" }, new[] { grade[7, 2].Value, grade[23, 2].Value, grade[25, 2].Value, grade[27, 2].Value });
            Assert.Equal(new[] { "Nenhum perfil atende às terças deste grupo!" }, Ui.Messages(() => Clica(form, 2)));

            // The dialog lists one profile a depth, opened on the current one; another is chosen.
            string atual = (string)grade[7, 0].Value, escolhido = null;
            string[] series = null;
            // The tick runs on this thread while Clica is running; it records the listed names,
            // checks that the current profile is selected, selects the first row with another name
            // and closes the dialog with OK.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                FormPossibleDepths dialogo = Application.OpenForms.OfType<FormPossibleDepths>().FirstOrDefault(f => f.Visible);
                if (dialogo != null)
                {
                    DataGridView lista = dialogo.dataGridViewSeries;
                    series = lista.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToArray();
                    Assert.Equal(atual, lista.SelectedRows[0].Cells[1].Value);
                    DataGridViewRow outra = lista.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value != atual);
                    escolhido = (string)outra.Cells[1].Value;
                    outra.Selected = true;
                    dialogo.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            Clica(form, 0);
            timer.Dispose();
            // The part before 'x' is distinct for every name, so each depth appears once.
            Assert.Equal(series.Length, series.Select(n => n.Split('x')[0]).Distinct().Count());
            // The choice is applied to both rows of group A.
            Assert.Equal(new object[] { escolhido, escolhido }, new[] { grade[7, 0].Value, grade[7, 1].Value });
            form.Dispose();
        }

        private static Form1.Terca Terca(string esquema, double[] vaos, double[] cargas, bool travada)
        {
            // The deflection limits are L/180 for gravity and L/120 for suction; the type is
            // always 'Z'.
            var terca = new Form1.Terca { Esquema = esquema, Vaos = vaos, Tipo = 'Z', Travada = travada, LimiteGravitacional = 180, LimiteSuccao = 120 };
            // Copies into the existing Cargas array, which must already have room for the five
            // values.
            cargas.CopyTo(terca.Cargas, 0);
            return terca;
        }

        // The node at x, and the element that starts there.
        private static int No(Form1.Terca terca, double x)
        {
            // With two nodes at the same x, the later index is returned; a miss gives -1.
            return Array.FindLastIndex(terca.Xn, n => Math.Abs(n - x) < 1e-9);
        }

        private static int Elemento(Form1.Terca terca, double x)
        {
            // The first element whose start node is that node.
            return Array.IndexOf(terca.No, No(terca, x));
        }

        [Fact]
        public void Analise_VaoSimplesEDoisVaosContinuos()
        {
            TAnalysis analise;
            double[] q = { 1.0, 0, 0, 0, 0 };
            // Simple span, L = 6 m, q = 1 kN/m: qL²/8 = 4.5 at midspan, 5qL⁴/384 (×EI), reaction qL/2.
            Form1.Terca simples = Terca("Bi-apoiada", new[] { 6.0 }, q, true);
            Form1.vAnalisaTerca(simples, &analise);
            // 1 × 36 / 8 = 4.5 at x = 3.
            Assert.Equal(4.5, simples.M[0][Elemento(simples, 3)], 9);
            // 5 × 1296 / 384 = 16.875.
            Assert.Equal(5.0 * 1296 / 384, simples.D[0][No(simples, 3)], 9);
            // Left reaction 1 × 6 / 2 = 3.
            Assert.Equal(3.0, simples.V[0][0], 9);

            // Two equal continuous spans: support moment -qL²/8, end reactions 3qL/8.
            Form1.Terca luva = Terca("Luva", new[] { 6.0, 6.0 }, q, true);
            Form1.vAnalisaTerca(luva, &analise);
            // Support moment −1 × 36 / 8 = −4.5 at x = 6; the end reaction is 3 × 1 × 6 / 8 =
            // 2.25.
            Assert.Equal(-4.5, luva.M[0][Elemento(luva, 6)], 9);
            Assert.Equal(2.25, luva.V[0][0], 9);

            // Bi-apoiada: each span a simple beam; Transpasse draws more moment to the support.
            Form1.Terca biapoiada = Terca("Bi-apoiada", new[] { 6.0, 6.0 }, q, true);
            Form1.vAnalisaTerca(biapoiada, &analise);
            // Midspan of the second span, x = 9, carries 4.5, and the support at 6 carries none.
            Assert.Equal(4.5, biapoiada.M[0][Elemento(biapoiada, 9)], 9);
            Assert.Equal(0.0, biapoiada.M[0][Elemento(biapoiada, 6)], 9);
            Form1.Terca transpasse = Terca("Transpasse", new[] { 6.0, 6.0 }, q, true);
            Form1.vAnalisaTerca(transpasse, &analise);
            // Below −4.6, so more negative than the −4.5 of the continuous case.
            Assert.True(transpasse.M[0][Elemento(transpasse, 6)] < -4.6);
        }

        [Fact]
        public void TensaoCritica_TresFaixas()
        {
            double fy = Form1.Fy;
            // Three ranges: 3·Fy returns Fy; Fy returns 10/9 × 26/36 ≈ 0.802·Fy; 0.5·Fy is
            // returned unchanged.
            Assert.Equal(fy, Form1.fTensaoCritica(3 * fy));
            Assert.Equal(10.0 / 9 * fy * (1 - 10.0 / 36), Form1.fTensaoCritica(fy), 6);
            Assert.Equal(0.5 * fy, Form1.fTensaoCritica(0.5 * fy));
        }

        [Fact]
        public void Verificacao_MesaTravadaLivreELimiteDeSuccao()
        {
            TProfile perfil = new TProfile { Type = 'Z', Depth = 200, Width = 75, Lip = 20, Thickness = 2.3 };
            // Fills Ix, Iy, Sx and the other properties the check reads.
            Form1.vPropriedadesPerfil(&perfil);
            CombinationVector* combinacoes = Form1.fCriaCombinacoes();
            TAnalysis analise;
            // me is the expected elastic moment over 6 m (L² = 36) with Cb = 12.5/11 ≈ 1.136;
            // livre is Sx times the critical stress for me/Sx, divided by 1.67.
            double cb = 12.5 / 11, me = cb * Math.PI * Math.PI * Form1.E * 0.2 * perfil.Iy / 2 / 36 / 2;
            double livre = perfil.Sx * Form1.fTensaoCritica(me / perfil.Sx) / 1.67;

            // Gravity, L = 6 m, q = 1 kN/m: the braced top flange gives Sx·Fy/Ω, an unbraced one less.
            Form1.Terca gravidade = Terca("Bi-apoiada", new[] { 6.0 }, new[] { 1.0, 0, 0, 0, 0 }, true);
            Form1.vAnalisaTerca(gravidade, &analise);
            TCheck travada = Form1.fVerificaPerfil(gravidade, &analise, &perfil, combinacoes);
            Assert.Equal(4.5, travada.Moment, 9);
            // A braced flange gives Sx × 345000 / 1.67; the limit is 6000 / 180 ≈ 33.3 mm.
            Assert.Equal(perfil.Sx * 345000 / 1.67, travada.AllowableMoment, 9);
            Assert.Equal(6000.0 / 180, travada.DeflectionLimit, 9);
            // The same analysis is checked again with the top flange unbraced.
            gravidade.Travada = false;
            Assert.Equal(livre, Form1.fVerificaPerfil(gravidade, &analise, &perfil, combinacoes).AllowableMoment, 9);

            // Suction lifts the purlin: the bottom flange, never braced, is compressed; L/120.
            Form1.Terca succao = Terca("Bi-apoiada", new[] { 6.0 }, new[] { 0.0, 0, 0, -1.0, 0 }, true);
            Form1.vAnalisaTerca(succao, &analise);
            TCheck vento = Form1.fVerificaPerfil(succao, &analise, &perfil, combinacoes);
            // Combination 3 governs both bending and deflection.
            Assert.Equal(3, vento.BendingCombination);
            Assert.Equal(livre, vento.AllowableMoment, 9);
            Assert.Equal(3, vento.DeflectionCombination);
            // 6000 / 120 = 50 mm.
            Assert.Equal(50.0, vento.DeflectionLimit, 9);
            // 16.875 / (E·Ix) × 1000.
            Assert.Equal(5.0 * 1296 / 384 / (Form1.E * perfil.Ix) * 1000, vento.Deflection, 9);
        }

        [Fact]
        public void Escolha_RegraDoGrupoESemPerfil()
        {
            // Profiles 0..3: Z 150 (3 kg/m), Z 200 (5), Z 250 (5), C 200 (1).
            TProfile* perfis = stackalloc TProfile[4];
            double[][] dados = { new[] { 150.0, 3 }, new[] { 200.0, 5 }, new[] { 250.0, 5 }, new[] { 200.0, 1 } };
            for (int i = 0; i < 4; i++)
            {
                perfis[i] = new TProfile { Type = i == 3 ? 'C' : 'Z', Depth = dados[i][0], KgPerMeter = dados[i][1] };
            }
            ProfileList lista = new ProfileList { Count = 4, Items = perfis };
            // Rows 0 and 1 form group 0, row 2 group 1; each row's Checks tell which profiles pass.
            int[][] passa = { new[] { 1, 1, 1, 1 }, new[] { 0, 1, 1, 1 }, new[] { 0, 0, 0, 1 } };
            // Four checks per row; row i's Checks points at checks + i·4.
            TCheck* checks = stackalloc TCheck[12];
            TAnalysis* analises = stackalloc TAnalysis[3];
            for (int i = 0; i < 3; i++)
            {
                for (int p = 0; p < 4; p++)
                {
                    checks[i * 4 + p].Passes = passa[i][p];
                }
                analises[i] = new TAnalysis { Row = i, Group = i < 2 ? 0 : 1, Checks = checks + i * 4 };
            }
            AnalysisList todas = new AnalysisList { Count = 3, Items = analises };
            // Z 150 fails row 1, and Z 200 and Z 250 both weigh 5 kg/m, so index 1 is returned; C
            // 200, though lightest, is the wrong type.
            Assert.Equal(1, Form1.fPerfilDoGrupo(&todas, 0, &lista, 'Z', 0));
            // A depth of 250 restricts the choice to index 2.
            Assert.Equal(2, Form1.fPerfilDoGrupo(&todas, 0, &lista, 'Z', 250));
            // The only Z 150 fails row 1, so there is no profile.
            Assert.Equal(-1, Form1.fPerfilDoGrupo(&todas, 0, &lista, 'Z', 150));
            // Row 2 passes only the C profile, so group 1 has no Z.
            Assert.Equal(-1, Form1.fPerfilDoGrupo(&todas, 1, &lista, 'Z', 0));
        }
    }
}
