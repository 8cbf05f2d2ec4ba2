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
        /// Fills the purlin fields as a user would and clicks Inserir. vaos: one length for equal
        /// spans, several for different ones; cargas: CP, SC, UT, VS, VP in kN/m²; pontuais: type,
        /// position (m), value (kN) in threes.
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
            Ui.Get<RadioButton>(form, vaos.Length == 1 ? "rdoVaosIguais" : "rdoVaosDiferentes").Checked = true;
            Ui.Get<TextBox>(form, "txtVaosIguais").Text = vaos.Length == 1 ? vaos[0].ToString() : "";
            DataGridView grade = Ui.Get<forVaodiferente>(form, "forVao").dataGridViewVao;
            grade.Rows.Clear();
            for (int i = 0; vaos.Length > 1 && i < vaos.Length; i++)
            {
                grade.Rows.Add((i + 1).ToString(), vaos[i].ToString());
            }
            Ui.Get<TextBox>(form, "txtEspacamentoEsquerda").Text = "1500";
            Ui.Get<TextBox>(form, "txtEspacamentoDireita").Text = "1500";
            Ui.Get<CheckBox>(form, "chkNorma").Checked = true;
            string[] campos = { "txtCargaPermanente", "txtSobrecarga", "txtUtilidades", "txtVentosuccaoCarga", "txtVentopressao" };
            for (int i = 0; i < 5; i++)
            {
                Ui.Get<TextBox>(form, campos[i]).Text = cargas[i].ToString();
            }
            Ui.Get<CheckBox>(form, "chkTravamento").Checked = travada;
            DataGridView grid = Ui.Get<DataGridView>(form, "dataGridViewCarga");
            grid.Rows.Clear();
            for (int i = 0; i < pontuais.Length; i += 3)
            {
                grid.Rows.Add(pontuais[i], "Carga", pontuais[i + 1], pontuais[i + 2]);
            }
            Assert.Empty(Ui.Messages(() => Ui.Click(form, "btnInserir_Click")));
        }

        /// <summary>
        /// Clicks Calcular and pumps messages until the run's thread ends; returns whether the
        /// calculating dialog showed and the window was locked meanwhile.
        /// </summary>
        private static bool Calcula(Form1 form)
        {
            bool dialogo = false, travado = false;
            Ui.Click(form, "btnCalcular_Click");
            Thread calculo = Ui.Get<Thread>(form, "thread_btnCalcular");
            while (calculo.IsAlive)
            {
                Application.DoEvents();
                dialogo |= Ui.Get<Form>(form, "forCalculando").Visible;
                travado |= !Ui.Get<DataGridView>(form, "dataGridView1").Enabled;
                Thread.Sleep(5);
            }
            Application.DoEvents();
            return dialogo && travado;
        }

        [Fact]
        public void Calcular_TresTercas_PreencheSerieEDestrava()
        {
            var form = new Form1();
            form.Show();
            Insere(form, "A", "T1", "rdoTipoTerca2", "rdoLuva", "rdoCobertura", 3, new[] { 6.0 }, new[] { 0.15, 0.25, 0, 0.6, 0.3 }, true);
            Insere(form, "B", "T2", "rdoTipoTerca1", "rdoBiapoiada", "rdoCobertura", 2, new[] { 5.0 }, new[] { 0.15, 0.25, 0, 0.6, 0.3 }, true);
            Insere(form, "C", "T3", "rdoTipoTerca2", "rdoBiapoiada", "rdoFechamento", 2, new[] { 5.0, 7.0 }, new[] { 0.0, 0, 0, 0.6, 0.6 }, false, "VP", "8", "1");
            Assert.True(Calcula(form));

            DataGridView grade = Ui.Get<DataGridView>(form, "dataGridView1");
            double[] comprimentos = { 18, 10, 12 };
            for (int linha = 0; linha < 3; linha++)
            {
                Assert.Equal(linha == 1 ? "C " : "Z ", Convert.ToString(grade[7, linha].Value).Substring(0, 2));
                Assert.Equal("S", grade[23, linha].Value);
                double kgm = double.Parse((string)grade[27, linha].Value);
                Assert.Equal((kgm * comprimentos[linha] * 2).ToString("0.00"), grade[25, linha].Value);
            }
            Assert.True(Ui.Get<Button>(form, "btnGerar").Enabled);
            Assert.True(grade.Enabled);
            Assert.False(Ui.Get<Form>(form, "forCalculando").Visible);
            Assert.Equal("Status de cálculo", Ui.Get<Label>(form, "label22").Text);
            form.Dispose();
        }

        [Fact]
        public void AlterarSerie_GrupoUmPerfilSemPerfilEEscolha()
        {
            var form = new Form1();
            form.Show();
            DataGridView grade = Ui.Get<DataGridView>(form, "dataGridView1");
            var botao = new DataGridViewCellMouseEventArgs(24, 0, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // Thirty spans with fifteen point loads; T2 in T1's group; T3 can carry nothing.
            string[] pontuais = Enumerable.Range(1, 15).SelectMany(i => new[] { "SC", (i * 11).ToString(), "0.5" }).ToArray();
            Insere(form, "A", "T1", "rdoTipoTerca2", "rdoTranspasse", "rdoCobertura", 30, new[] { 6.0 }, new[] { 0.15, 0.25, 0, 0.6, 0.3 }, true, pontuais);
            Insere(form, "A", "T2", "rdoTipoTerca2", "rdoLuva", "rdoCobertura", 2, new[] { 4.0 }, new[] { 0.1, 0.1, 0, 0.1, 0.1 }, true);
            Insere(form, "B", "T3", "rdoTipoTerca1", "rdoBiapoiada", "rdoCobertura", 1, new[] { 18.0 }, new[] { 50.0, 0, 0, 0, 0 }, true);
            Assert.Equal(new[] { "É necessário calcular as terças antes de alterar a série!" }, Ui.Messages(() => Ui.Call(form, "dataGridView1_CellMouseContentClick", grade, botao)));
            var relogio = Stopwatch.StartNew();
            Assert.True(Calcula(form));
            Assert.True(relogio.Elapsed.TotalSeconds < 10);

            Assert.Equal(grade[7, 0].Value, grade[7, 1].Value);
            Assert.Equal(new object[] { "Sem perfil", "N", "", "" }, new[] { grade[7, 2].Value, grade[23, 2].Value, grade[25, 2].Value, grade[27, 2].Value });
            Assert.Equal(new[] { "Nenhum perfil atende às terças deste grupo!" }, Ui.Messages(() => Ui.Call(form, "dataGridView1_CellMouseContentClick", grade, new DataGridViewCellMouseEventArgs(24, 2, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)))));

            // The dialog lists one profile a depth; choosing another depth rewrites both rows.
            string[] series = null;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                FormPossibleDepths dialogo = Application.OpenForms.OfType<FormPossibleDepths>().FirstOrDefault(f => f.Visible);
                if (dialogo != null)
                {
                    DataGridView lista = dialogo.dataGridViewSeries;
                    series = lista.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToArray();
                    lista.Rows[lista.Rows.Count - 1].Selected = true;
                    dialogo.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            Ui.Call(form, "dataGridView1_CellMouseContentClick", grade, botao);
            timer.Dispose();
            Assert.Contains(grade[7, 0].Value, series);
            Assert.Equal(series.Length, series.Select(n => n.Split('x')[0]).Distinct().Count());
            Assert.Equal(series.Last(), grade[7, 0].Value);
            Assert.Equal(series.Last(), grade[7, 1].Value);
            form.Dispose();
        }

        private static Form1.Terca Terca(string esquema, double[] vaos, double[] cargas, bool travada)
        {
            var terca = new Form1.Terca { Esquema = esquema, Vaos = vaos, Tipo = 'Z', Travada = travada, LimiteGravitacional = 180, LimiteSuccao = 120 };
            cargas.CopyTo(terca.Cargas, 0);
            return terca;
        }

        private static double Em(Form1.Terca terca, double[] valores, double x)
        {
            return valores[Array.FindIndex(terca.Xn, n => Math.Abs(n - x) < 1e-9)];
        }

        [Fact]
        public void Analise_VaoSimplesEDoisVaosContinuos()
        {
            TAnalysis analise;
            // Simple span, L = 6 m, q = 1 kN/m: qL²/8 = 4.5 at midspan, 5qL⁴/384 (×EI), reaction qL/2.
            Form1.Terca simples = Terca("Bi-apoiada", new[] { 6.0 }, new[] { 1.0, 0, 0, 0, 0 }, true);
            Form1.vAnalisaTerca(simples, &analise);
            Assert.Equal(4.5, simples.M[0][Array.IndexOf(simples.No, Array.FindIndex(simples.Xn, n => Math.Abs(n - 3) < 1e-9))], 9);
            Assert.Equal(5.0 * 1296 / 384, Em(simples, simples.D[0], 3), 9);
            Assert.Equal(3.0, simples.V[0][0], 9);
            Assert.Equal(6.0, analise.TotalLength);

            // Two equal continuous spans: support moment -qL²/8, end reactions 3qL/8.
            Form1.Terca luva = Terca("Luva", new[] { 6.0, 6.0 }, new[] { 1.0, 0, 0, 0, 0 }, true);
            Form1.vAnalisaTerca(luva, &analise);
            int apoio = Array.IndexOf(luva.No, Array.FindIndex(luva.Xn, n => Math.Abs(n - 6) < 1e-9));
            Assert.Equal(-4.5, luva.M[0][apoio], 9);
            Assert.Equal(2.25, luva.V[0][0], 9);
            Assert.Equal(-2.25, luva.V[0][luva.V[0].Length - 1] - 0.6, 9);

            // Bi-apoiada: each span a simple beam; Transpasse draws more moment to the support.
            Form1.Terca biapoiada = Terca("Bi-apoiada", new[] { 6.0, 6.0 }, new[] { 1.0, 0, 0, 0, 0 }, true);
            Form1.vAnalisaTerca(biapoiada, &analise);
            Assert.Equal(new[] { 4.5, 4.5 }, new[] { 3.0, 9.0 }.Select(x => Math.Round(biapoiada.M[0][Array.IndexOf(biapoiada.No, Array.FindIndex(biapoiada.Xn, n => Math.Abs(n - x) < 1e-9))], 9)));
            Form1.Terca transpasse = Terca("Transpasse", new[] { 6.0, 6.0 }, new[] { 1.0, 0, 0, 0, 0 }, true);
            Form1.vAnalisaTerca(transpasse, &analise);
            Assert.True(transpasse.M[0][apoio] < -4.6);
        }

        [Fact]
        public void TensaoCritica_TresFaixas()
        {
            double fy = Form1.Fy;
            Assert.Equal(fy, Form1.fTensaoCritica(3 * fy));
            Assert.Equal(10.0 / 9 * fy * (1 - 10.0 / 36), Form1.fTensaoCritica(fy), 6);
            Assert.Equal(0.5 * fy, Form1.fTensaoCritica(0.5 * fy));
        }

        [Fact]
        public void Verificacao_MesaTravadaLivreELimiteDeSuccao()
        {
            TProfile perfil = new TProfile { Type = 'Z', Depth = 200, Width = 75, Lip = 20, Thickness = 2.3 };
            Form1.vPropriedadesPerfil(&perfil);
            CombinationVector* combinacoes = Form1.fCriaCombinacoes();
            TAnalysis analise;
            double cb = 12.5 / 11, me = cb * Math.PI * Math.PI * Form1.E * 0.2 * perfil.Iy / 2 / 36 / 2;
            double livre = perfil.Sx * Form1.fTensaoCritica(me / perfil.Sx) / 1.67;

            // Gravity, L = 6 m, q = 1 kN/m: the braced top flange gives Sx·Fy/Ω, an unbraced one less.
            Form1.Terca gravidade = Terca("Bi-apoiada", new[] { 6.0 }, new[] { 1.0, 0, 0, 0, 0 }, true);
            Form1.vAnalisaTerca(gravidade, &analise);
            TCheck travada = Form1.fVerificaPerfil(gravidade, &analise, &perfil, combinacoes);
            Assert.Equal(4.5, travada.Moment, 9);
            Assert.Equal(perfil.Sx * 345000 / 1.67, travada.AllowableMoment, 9);
            Assert.Equal(6000.0 / 180, travada.DeflectionLimit, 9);
            gravidade.Travada = false;
            Assert.Equal(livre, Form1.fVerificaPerfil(gravidade, &analise, &perfil, combinacoes).AllowableMoment, 9);

            // Suction lifts the purlin: the bottom flange, never braced, is compressed; L/120.
            Form1.Terca succao = Terca("Bi-apoiada", new[] { 6.0 }, new[] { 0.0, 0, 0, -1.0, 0 }, true);
            Form1.vAnalisaTerca(succao, &analise);
            TCheck vento = Form1.fVerificaPerfil(succao, &analise, &perfil, combinacoes);
            Assert.Equal(3, vento.BendingCombination);
            Assert.Equal(livre, vento.AllowableMoment, 9);
            Assert.Equal(3, vento.DeflectionCombination);
            Assert.Equal(50.0, vento.DeflectionLimit, 9);
            Assert.Equal(5.0 * 1296 / 384 / (Form1.E * perfil.Ix) * 1000, vento.Deflection, 9);
            Assert.Equal(vento.Moment / vento.AllowableMoment <= 1 && vento.Deflection <= 50 ? 1 : 0, vento.Passes);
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
            Assert.Equal(1, Form1.fPerfilDoGrupo(&todas, 0, &lista, 'Z', 0));
            Assert.Equal(2, Form1.fPerfilDoGrupo(&todas, 0, &lista, 'Z', 250));
            Assert.Equal(-1, Form1.fPerfilDoGrupo(&todas, 0, &lista, 'Z', 150));
            Assert.Equal(-1, Form1.fPerfilDoGrupo(&todas, 1, &lista, 'Z', 0));
        }
    }
}
