/*
 * Main purlin input window: the user describes one purlin in the fields, the validation methods
 * check them, and each accepted purlin becomes a row of dataGridView1. That row holds the field
 * values as text plus two detached DataGridView copies: one of the span sizes from the forVao
 * dialog and one of the concentrated loads. Selecting a row copies its cells back into the same
 * fields, so insert and read-back must agree on cell positions 0 to 28. Calculation runs on a
 * background thread, and the UI work it needs goes through small wrappers that re-invoke
 * themselves on the UI thread. The file also draws PDF page headers and footers, and keeps the
 * shared modified flag Module1.bOcorreuModificacao up to date.
 */
#pragma warning disable 1591

namespace TelraRen
{
    using PDFCreatorPilotLib;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        private DataGridView dataGridView1;
        private Button btnInserir;
        /// <summary>
        /// Span dialog whose dataGridViewVao holds one row per span (number, size in metres).
        /// Validation, row building, position checks and row read-back all read or rewrite this
        /// same grid, so it is form-wide state and not per-row state.
        /// </summary>
        private forVaodiferente forVao;
        private FormPossibleDepths FormPD;
        /// <summary>
        /// Project and user data dialog; its text boxes are printed by fCabecalhoPagina and emptied
        /// by vLimpaDadosFormulario.
        /// </summary>
        private forUsuario forUsuarioObra;
        private FormSplash forSplash;
        private FormSobreSistema forSobreSistema;
        /// <summary>
        /// Shown modally by ThreadForCalculandoShow while a calculation runs.
        /// </summary>
        private FormCalculando forCalculando;
        private static string FileInitialTag;
        private static string sDecimalSeparator;
        /// <summary>
        /// Raw pointers to unmanaged structures; declaring them requires the assembly to be
        /// compiled with unsafe code enabled.
        /// </summary>
        private unsafe DepthRecordList* ProfilesList_ExistingDepths;
        private unsafe ProfileList* ProfilesList;
        private unsafe ProfileDepthList* ExistingProfileDepths;
        private unsafe CombinationVector* CombVec;
        private unsafe AnalysisList* AllAnalysis;
        private unsafe GroupList* AllGroups;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private ProgressBar progressBar1;
        private Thread thread_btnCalcular;
        /// <summary>
        /// BringButtons checks IsAlive on this thread and aborts it, so it must already be assigned
        /// before BringButtons runs.
        /// </summary>
        private Thread threadForCalculando;
        private Thread threadKillButtons;
        private Thread threadBringButtons;
        private Thread threadSetProgressBarMaximum;
        private Thread threadPerformStepInProgressBar;
        private Thread threadRefreshLabel22;
        /// <summary>
        /// Number of purlins in the current calculation; SetProgressBarMaximum doubles it to size
        /// the progress bar.
        /// </summary>
        private int i_npurlins_to_calculate;
        /// <summary>
        /// Text inserted into the status label by RefreshLabel22, so it must be set before that
        /// wrapper is called.
        /// </summary>
        private string CurrentAnalysisID;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox txtCodTerca;
        private GroupBox groupBox2;
        private RadioButton rdoTipoTerca2;
        private RadioButton rdoTipoTerca1;
        private GroupBox groupBox3;
        private GroupBox groupBox5;
        private RadioButton rdoFechamento;
        private RadioButton rdoCobertura;
        private GroupBox groupBox4;
        private Label label2;
        private TextBox txtQtd;
        private Label label4;
        private TextBox txtVaosIguais;
        private RadioButton rdoVaosDiferentes;
        private RadioButton rdoVaosIguais;
        private Label label3;
        private TextBox txtQtdVao;
        private Label label7;
        private Label label6;
        private TextBox txtEspacamentoDireita;
        private Label label5;
        private TextBox txtEspacamentoEsquerda;
        private Button btnVaoDiferente;
        private PictureBox pictureBox1;
        private GroupBox groupBox6;
        private Label label8;
        private TextBox txtGravitacional;
        private CheckBox chkNorma;
        private Label label11;
        private Label label12;
        private TextBox txtVentoSuccao;
        private Label label10;
        private Button btnCalcular;
        private Button btnAlterar;
        private Button btnApagar;
        private Button btnGerar;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem customizeToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private GroupBox groupCargas;
        private Label label9;
        private TextBox txtCargaPermanente;
        private Label label16;
        private TextBox txtVentopressao;
        private Label label15;
        private TextBox txtVentosuccaoCarga;
        private Label label14;
        private TextBox txtUtilidades;
        private Label label13;
        private TextBox txtSobrecarga;
        private DataGridView dataGridViewCarga;
        private GroupBox groupBox7;
        private CheckBox chkTravamento;
        private GroupBox groupBox8;
        private ToolStripMenuItem toolDadosObra;
        private DataGridViewComboBoxColumn Tipos;
        private DataGridViewTextBoxColumn Descricao;
        private DataGridViewTextBoxColumn Posicao;
        private DataGridViewTextBoxColumn ValorCarga;
        private PictureBox pictureBox2;
        private Label label18;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private Label label19;
        private Label label20;
        private ComboBox cboGrupo;
        private Label label21;
        private Label label22;
        private GroupBox groupBox9;
        private ComboBox cboAco;
        private RadioButton rdoBiapoiada;
        private RadioButton rdoTranspasse;
        private RadioButton rdoLuva;
        /// <summary>
        /// dataGridView1 cells are written and read by position, from 0 (group) to 28 (steel type).
        /// Reordering these columns would shift every index used by fMontaValoresLinha,
        /// vRecuperaDadosLinhaDataGridViewEventoApagar and dataGridView1_RowStateChanged.
        /// </summary>
        private DataGridViewTextBoxColumn Grupo;
        private DataGridViewTextBoxColumn IDTerca;
        private DataGridViewTextBoxColumn Quantidade;
        private DataGridViewTextBoxColumn unvTipoEsquemaEstrutural;
        private DataGridViewTextBoxColumn Funcao;
        private DataGridViewTextBoxColumn NumeroVaos;
        private DataGridViewTextBoxColumn TipoVao;
        private DataGridViewTextBoxColumn Serie;
        private DataGridViewTextBoxColumn CargasEspeciais;
        private DataGridViewTextBoxColumn EspacamentoEsquerdo;
        private DataGridViewTextBoxColumn EspacamentoDireito;
        private DataGridViewTextBoxColumn unvTipoPerfil;
        private DataGridViewTextBoxColumn unvNumeroVaosIguais;
        private DataGridViewTextBoxColumn unvDataGridVaosDiferentes;
        private DataGridViewTextBoxColumn unvFlechaNorma;
        private DataGridViewTextBoxColumn unvGravitacional;
        private DataGridViewTextBoxColumn unvVentoSuccao;
        private DataGridViewTextBoxColumn unvCargaPermanente;
        private DataGridViewTextBoxColumn unvSobrecarga;
        private DataGridViewTextBoxColumn unvUtilidades;
        private DataGridViewTextBoxColumn unvVentoSuccaoCarga;
        private DataGridViewTextBoxColumn unvVentoPressao;
        private DataGridViewTextBoxColumn unvDataGridCargasEspeciais;
        private DataGridViewTextBoxColumn unvCalculoOk;
        private DataGridViewButtonColumn AlterarPerfil;
        private DataGridViewTextBoxColumn Peso;
        private DataGridViewTextBoxColumn unvTravamentodaTelha;
        private DataGridViewTextBoxColumn PesoPorMetro;
        private DataGridViewTextBoxColumn invTipoAco;
        /// <summary>
        /// Designer container; DisposeComponents releases it during disposal.
        /// </summary>
        private IContainer components;

        public Form1()
        {
            // The flag is set only after InitializeComponent returns. If it throws, the finally
            // block still sees false and disposes the half-built form before the exception
            // propagates.
            bool initialized = false;
            try
            {
                this.InitializeComponent();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    // This calls Form.Dispose(bool) directly, so the override below, with its
                    // event unhook and DisposeComponents call, does not run on this path.
                    base.Dispose(true);
                }
            }
        }

        private void DisposeComponents()
        {
            if (this.components != null)
            {
                IDisposable components = this.components;
                if (components != null)
                {
                    components.Dispose();
                }
            }
        }

        /// <summary>
        /// Puts the window in its busy state for a calculation. It disables every input, menu and
        /// button, removes the close box, shows the wait cursor and clears the row selection. When
        /// called from a worker thread it re-invokes itself through Control.Invoke. Invoke blocks
        /// the worker until the UI thread has finished the change.
        /// </summary>
        private void KillButtons()
        {
            if (!this.InvokeRequired)
            {
                this.dataGridView1.Enabled = false;
                this.ControlBox = false;
                this.fileToolStripMenuItem.Enabled = false;
                this.toolDadosObra.Enabled = false;
                this.toolsToolStripMenuItem.Enabled = false;
                this.btnCalcular.Enabled = false;
                this.btnGerar.Enabled = false;
                this.chkNorma.Enabled = false;
                this.btnInserir.Enabled = false;
                this.btnAlterar.Enabled = false;
                this.btnApagar.Enabled = false;
                this.cboGrupo.Enabled = false;
                this.cboAco.Enabled = false;
                this.txtCodTerca.Enabled = false;
                this.txtQtd.Enabled = false;
                this.txtQtdVao.Enabled = false;
                this.txtCargaPermanente.Enabled = false;
                this.txtSobrecarga.Enabled = false;
                this.txtUtilidades.Enabled = false;
                this.txtVentopressao.Enabled = false;
                this.txtVentosuccaoCarga.Enabled = false;
                this.txtEspacamentoDireita.Enabled = false;
                this.txtEspacamentoEsquerda.Enabled = false;
                this.dataGridViewCarga.Enabled = false;
                this.txtVaosIguais.Enabled = false;
                this.groupBox1.Enabled = false;
                this.chkTravamento.Enabled = false;
                // Refresh paints the disabled state at once instead of waiting for the next normal
                // paint.
                this.Cursor = Cursors.WaitCursor;
                this.Refresh();
                int count = this.dataGridView1.Rows.Count;
                for (int index = 0; index < count; index++)
                {
                    // Clearing the selection raises RowStateChanged for rows that were selected,
                    // which reloads their data into the fields already disabled above.
                    this.dataGridView1.Rows[index].Selected = false;
                }
                this.dataGridView1.Refresh();
            }
            else
            {
                // Invoke runs the same method on the UI thread, where InvokeRequired is false and
                // the first branch executes.
                DelegateThreadTask method = new DelegateThreadTask(this.KillButtons);
                base.Invoke(method);
            }
        }

        /// <summary>
        /// Reverses KillButtons after a calculation: it enables the controls, restores the cursor,
        /// resets the progress bar and status label, and ends the progress dialog's thread if it is
        /// still alive. Like the other wrappers, it re-invokes itself on the UI thread when called
        /// from a worker.
        /// </summary>
        private void BringButtons()
        {
            if (!this.InvokeRequired)
            {
                this.dataGridView1.Enabled = true;
                this.ControlBox = true;
                this.fileToolStripMenuItem.Enabled = true;
                this.toolDadosObra.Enabled = true;
                this.toolsToolStripMenuItem.Enabled = true;
                this.btnCalcular.Enabled = true;
                this.chkNorma.Enabled = true;
                this.btnInserir.Enabled = true;
                this.btnAlterar.Enabled = true;
                this.btnApagar.Enabled = true;
                this.cboGrupo.Enabled = true;
                this.txtCodTerca.Enabled = true;
                this.txtQtd.Enabled = true;
                this.txtQtdVao.Enabled = true;
                this.txtCargaPermanente.Enabled = true;
                this.txtSobrecarga.Enabled = true;
                this.txtUtilidades.Enabled = true;
                this.txtVentopressao.Enabled = true;
                this.txtVentosuccaoCarga.Enabled = true;
                this.txtEspacamentoDireita.Enabled = true;
                this.txtEspacamentoEsquerda.Enabled = true;
                this.dataGridViewCarga.Enabled = true;
                this.txtVaosIguais.Enabled = true;
                this.groupBox1.Enabled = true;
                this.chkTravamento.Enabled = true;
                this.btnGerar.Enabled = true;
                // Re-enables the form itself too, on top of the individual controls.
                base.Enabled = true;
                this.Cursor = Cursors.Default;
                this.progressBar1.Value = this.progressBar1.Minimum;
                this.progressBar1.Refresh();
                this.Refresh();
                if (this.threadForCalculando.IsAlive)
                {
                    this.threadForCalculando.Abort();
                }
                this.label22.Text = "Status de cálculo";
                this.label22.Refresh();
                int count = this.dataGridView1.Rows.Count;
                // Selecting row 0 raises RowStateChanged, which copies row 0 back into the input
                // fields. The later deselection and the CurrentCell change leave that row loaded
                // in the fields but not highlighted.
                this.dataGridView1.Rows[0].Selected = true;
                for (int index = 0; index < count; index++)
                {
                    this.dataGridView1.Rows[index].Selected = false;
                }
                this.dataGridView1.CurrentCell = this.dataGridView1[0, 0];
                this.dataGridView1.Rows[0].Selected = false;
                // cboAco is left out of the bulk enabling above. It follows the profile type, as
                // in rdoTipoTerca1_CheckedChanged: locked for the first type and editable for the
                // second.
                if (this.rdoTipoTerca1.Checked)
                {
                    this.cboAco.Enabled = false;
                }
                else
                {
                    this.cboAco.Enabled = true;
                }
                this.dataGridView1.Refresh();
            }
            else
            {
                DelegateThreadTask method = new DelegateThreadTask(this.BringButtons);
                base.Invoke(method);
            }
        }

        /// <summary>
        /// Sets the bar so that it is full after two steps per purlin. With i_npurlins_to_calculate
        /// = 4 the maximum is 8, and the value goes back to the minimum.
        /// </summary>
        private void SetProgressBarMaximum()
        {
            if (!this.InvokeRequired)
            {
                this.progressBar1.Maximum = 2 * this.i_npurlins_to_calculate;
                this.progressBar1.Value = this.progressBar1.Minimum;
            }
            else
            {
                DelegateThreadTask method = new DelegateThreadTask(this.SetProgressBarMaximum);
                base.Invoke(method);
            }
        }

        /// <summary>
        /// Advances the progress bar by its Step and repaints at once, on the UI thread.
        /// </summary>
        private void PerformStepInProgressBar()
        {
            if (!this.InvokeRequired)
            {
                this.progressBar1.PerformStep();
                this.progressBar1.Refresh();
                this.Refresh();
            }
            else
            {
                DelegateThreadTask method = new DelegateThreadTask(this.PerformStepInProgressBar);
                base.Invoke(method);
            }
        }

        /// <summary>
        /// Shows CurrentAnalysisID in the status label. Read that field only after it has been set
        /// for the analysis in progress.
        /// </summary>
        private void RefreshLabel22()
        {
            if (!this.InvokeRequired)
            {
                this.label22.Text = "Otimizando " + this.CurrentAnalysisID + "...";
                this.label22.Refresh();
            }
            else
            {
                DelegateThreadTask method = new DelegateThreadTask(this.RefreshLabel22);
                base.Invoke(method);
            }
        }

        /// <summary>
        /// ShowDialog runs a modal message loop on the calling thread and returns only when the
        /// dialog closes, so the caller is blocked for that whole time.
        /// </summary>
        private void ThreadForCalculandoShow()
        {
            this.forCalculando.ShowDialog();
        }

        /// <summary>
        /// Thread body started by btnCalcular_Click; Calcular runs off the UI thread and must reach
        /// controls through the Invoke wrappers above.
        /// </summary>
        private void ThreadCalcular()
        {
            this.Calcular();
            // Sleep(0) gives up the rest of this thread's time slice before the thread ends.
            Thread.Sleep(0);
        }

        /// <summary>
        /// Checks every input field in a fixed order and stops at the first failure. On failure it
        /// focuses and selects the field where it can, shows a warning, and returns false. Numeric
        /// checks use TryParse before Convert, so a failed check shows a message instead of
        /// throwing.
        /// </summary>
        private bool fValidaCamposEntrada()
        {
            bool valid;
            // The current culture's decimal separator decides which separator is rejected. With
            // "," a value such as "6.5" is refused, and with "." the value "6,5" is refused. The
            // messages then name the expected separator.
            CultureInfo culture = CultureInfo.CurrentCulture;
            NumberFormatInfo numberFormat = (NumberFormatInfo) culture.NumberFormat.Clone();
            string decimalSeparator = numberFormat.NumberDecimalSeparator;
            string wrongSeparator = "";
            if (decimalSeparator == ",")
            {
                wrongSeparator = ".";
            }
            else if (decimalSeparator == ".")
            {
                wrongSeparator = ",";
            }
            if (this.txtCodTerca.Text == "")
            {
                this.txtCodTerca.Focus();
                this.txtCodTerca.SelectAll();
                MessageBox.Show("A IDENTIFICAÇÃO da terça deve ser informada!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                valid = false;
            }
            else if (this.cboGrupo.Text == "")
            {
                this.cboGrupo.Focus();
                this.cboGrupo.SelectAll();
                MessageBox.Show("O GRUPO deve ser informado!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                valid = false;
            }
            else if (this.txtQtd.Text == "" || !short.TryParse(this.txtQtd.Text, out short _) || Convert.ToInt16(this.txtQtd.Text) > 300 || Convert.ToInt16(this.txtQtd.Text) <= 0)
            {
                this.txtQtd.Focus();
                this.txtQtd.SelectAll();
                MessageBox.Show("Quantidade de terças deve ser menor ou igual a 300!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                valid = false;
            }
            else if (!(this.rdoTipoTerca1.Checked || this.rdoTipoTerca2.Checked))
            {
                MessageBox.Show("O TIPO DE PERFIL deve ser informado!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                valid = false;
            }
            else if (!(this.rdoBiapoiada.Checked || this.rdoLuva.Checked || this.rdoTranspasse.Checked))
            {
                MessageBox.Show("O ESQUEMA ESTRUTURAL deve ser informado!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                valid = false;
            }
            else if (!(this.rdoCobertura.Checked || this.rdoFechamento.Checked))
            {
                MessageBox.Show("A FUNÇÃO deve ser informada!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                valid = false;
            }
            else if (this.cboAco.Text == "")
            {
                this.cboAco.Focus();
                this.cboAco.SelectAll();
                MessageBox.Show("O TIPO DE AÇO deve ser informado!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                valid = false;
            }
            else if (this.txtQtdVao.Text == "" || !short.TryParse(this.txtQtdVao.Text, out short _) || Convert.ToInt16(this.txtQtdVao.Text) > 30)
            {
                this.txtQtdVao.Focus();
                this.txtQtdVao.SelectAll();
                MessageBox.Show("Quantidade de vãos deve ser menor ou igual a 30!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                valid = false;
            }
            else if (!(this.rdoVaosIguais.Checked || this.rdoVaosDiferentes.Checked))
            {
                MessageBox.Show("O TIPO de vão ('Iguais' ou 'Diferentes' deve ser informado", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                valid = false;
            }
            else
            {
                if (this.rdoVaosIguais.Checked)
                {
                    // Equal spans must be between 2.5 and 18 metres inclusive, written with the
                    // culture's separator.
                    if (this.txtVaosIguais.Text == "" || this.txtVaosIguais.Text.Contains(wrongSeparator) || !double.TryParse(this.txtVaosIguais.Text, out double _) || Convert.ToDouble(this.txtVaosIguais.Text) > 18.0 || Convert.ToDouble(this.txtVaosIguais.Text) < 2.5)
                    {
                        this.txtVaosIguais.Focus();
                        this.txtVaosIguais.SelectAll();
                        MessageBox.Show("O tamanho dos vãos deve estar entre 2,5 e 18 metros!\n\nUtilizar '" + decimalSeparator + "' como separador decimal", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                else if (this.forVao.dataGridViewVao.Rows.Count == 0)
                {
                    MessageBox.Show("É necessário definir os vãos diferentes.\nClique no botão 'Definir'", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                // Left and right spacing must lie in the range 0 to 5000 inclusive.
                if (this.txtEspacamentoEsquerda.Text.Contains(wrongSeparator) || this.txtEspacamentoEsquerda.Text == "" || !double.TryParse(this.txtEspacamentoEsquerda.Text, out double _) || Convert.ToDouble(this.txtEspacamentoEsquerda.Text) > 5000.0 || Convert.ToDouble(this.txtEspacamentoEsquerda.Text) < 0.0)
                {
                    this.txtEspacamentoEsquerda.Focus();
                    this.txtEspacamentoEsquerda.SelectAll();
                    MessageBox.Show("O espaçamento à esquerda deve ser menor ou igual a 5000 mm!\n\nUsar '" + decimalSeparator + "' como separador decimal", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    valid = false;
                }
                else if (this.txtEspacamentoDireita.Text.Contains(wrongSeparator) || this.txtEspacamentoDireita.Text == "" || !double.TryParse(this.txtEspacamentoDireita.Text, out double _) || Convert.ToDouble(this.txtEspacamentoDireita.Text) > 5000.0 || Convert.ToDouble(this.txtEspacamentoDireita.Text) < 0.0)
                {
                    this.txtEspacamentoDireita.Focus();
                    this.txtEspacamentoDireita.SelectAll();
                    MessageBox.Show("O espaçamento à direita deve ser menor ou igual a 5000 mm!\n\nUsar '" + decimalSeparator + "' como separador decimal", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    valid = false;
                }
                else
                {
                    // When the standard deflection option is on, chkNorma_CheckedChanged has
                    // already fixed the limits at 180 and 120, so they are validated only when the
                    // user typed them.
                    if (!this.chkNorma.Checked)
                    {
                        if (this.txtGravitacional.Text == "" || !short.TryParse(this.txtGravitacional.Text, out short _) || Convert.ToInt16(this.txtGravitacional.Text) < 180)
                        {
                            this.txtGravitacional.Focus();
                            this.txtGravitacional.SelectAll();
                            MessageBox.Show("O limite de flecha GRAVITACIONAL deve ser maior ou igual a 180!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }
                        if (this.txtVentoSuccao.Text == "" || !short.TryParse(this.txtVentoSuccao.Text, out short _) || Convert.ToInt16(this.txtVentoSuccao.Text) < 120)
                        {
                            this.txtVentoSuccao.Focus();
                            this.txtVentoSuccao.SelectAll();
                            MessageBox.Show("O limite de flecha VENTO DE SUCÇÃO deve ser maior ou igual a 120!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }
                    }
                    if (this.txtCargaPermanente.Text == "" || this.txtCargaPermanente.Text.Contains(wrongSeparator) || !double.TryParse(this.txtCargaPermanente.Text, out double _) || Convert.ToDouble(this.txtCargaPermanente.Text) < 0.0)
                    {
                        this.txtCargaPermanente.Focus();
                        this.txtCargaPermanente.SelectAll();
                        MessageBox.Show("Carga Permanente (CP) deve ser um valor numérico positivo!\n\nUtilizar '" + decimalSeparator + "' como separador decimal", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        valid = false;
                    }
                    else
                    {
                        // Sobrecarga and utilidades are checked only for roofing. For cladding,
                        // rdoFechamento_CheckedChanged has set them to "0", which the all-zero
                        // test below still converts.
                        if (this.rdoCobertura.Checked)
                        {
                            if (this.txtSobrecarga.Text == "" || this.txtSobrecarga.Text.Contains(wrongSeparator) || !double.TryParse(this.txtSobrecarga.Text, out double _) || Convert.ToDouble(this.txtSobrecarga.Text) < 0.0)
                            {
                                this.txtSobrecarga.Focus();
                                this.txtSobrecarga.SelectAll();
                                MessageBox.Show("Sobrecarga (SC) deve ser um valor numérico positivo!\n\nUtilizar '" + decimalSeparator + "' como separador decimal", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return false;
                            }
                            if (this.txtUtilidades.Text == "" || this.txtUtilidades.Text.Contains(wrongSeparator) || !double.TryParse(this.txtUtilidades.Text, out double _) || Convert.ToDouble(this.txtUtilidades.Text) < 0.0)
                            {
                                this.txtUtilidades.Focus();
                                this.txtUtilidades.SelectAll();
                                MessageBox.Show("Utilidades (UT) deve ser um valor numérico positivo!\n\nUtilizar '" + decimalSeparator + "' como separador decimal", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return false;
                            }
                        }
                        if (this.txtVentosuccaoCarga.Text == "" || this.txtVentosuccaoCarga.Text.Contains(wrongSeparator) || !double.TryParse(this.txtVentosuccaoCarga.Text, out double _) || Convert.ToDouble(this.txtVentosuccaoCarga.Text) < 0.0)
                        {
                            this.txtVentosuccaoCarga.Focus();
                            this.txtVentosuccaoCarga.SelectAll();
                            MessageBox.Show("Vento Sucção (VS) deve ser um valor numérico positivo!\n\nUtilizar '" + decimalSeparator + "' como separador decimal", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            valid = false;
                        }
                        else if (this.txtVentopressao.Text == "" || this.txtVentopressao.Text.Contains(wrongSeparator) || !double.TryParse(this.txtVentopressao.Text, out double _) || Convert.ToDouble(this.txtVentopressao.Text) < 0.0)
                        {
                            this.txtVentopressao.Focus();
                            this.txtVentopressao.SelectAll();
                            MessageBox.Show("Vento Pressão (VP) deve ser um valor numérico positivo!\n\nUtilizar '" + decimalSeparator + "' como separador decimal", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            valid = false;
                        }
                        else if ((((Convert.ToDouble(this.txtCargaPermanente.Text) == 0.0) && (Convert.ToDouble(this.txtSobrecarga.Text) == 0.0)) && (Convert.ToDouble(this.txtUtilidades.Text) == 0.0)) && ((Convert.ToDouble(this.txtVentosuccaoCarga.Text) == 0.0) && (Convert.ToDouble(this.txtVentopressao.Text) == 0.0)))
                        {
                            MessageBox.Show("Deve haver ao menos um valor de carregamento NÃO NULO!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            valid = false;
                        }
                        else if (!this.fValidaDataGridViewCargas())
                        {
                            valid = false;
                        }
                        else
                        {
                            valid = true;
                        }
                    }
                }
            }
            return valid;
        }

        private void txtCodTerca_GetFocus(object sender, EventArgs e)
        {
            this.txtCodTerca.SelectAll();
        }

        private void txtQtd_GetFocus(object sender, EventArgs e)
        {
            this.txtQtd.SelectAll();
        }

        private void txtQtdVao_GetFocus(object sender, EventArgs e)
        {
            this.txtQtdVao.SelectAll();
        }

        private void txtEspacamentoDireita_GetFocus(object sender, EventArgs e)
        {
            this.txtEspacamentoDireita.SelectAll();
        }

        private void txtEspacamentoEsquerda_GetFocus(object sender, EventArgs e)
        {
            this.txtEspacamentoEsquerda.SelectAll();
        }

        private void txtGravitacional_GetFocus(object sender, EventArgs e)
        {
            this.txtGravitacional.SelectAll();
        }

        private void txtVentoSuccao_GetFocus(object sender, EventArgs e)
        {
            this.txtVentoSuccao.SelectAll();
        }

        private void txtCargaPermanente_GetFocus(object sender, EventArgs e)
        {
            this.txtCargaPermanente.SelectAll();
        }

        private void txtSobrecarga_GetFocus(object sender, EventArgs e)
        {
            this.txtSobrecarga.SelectAll();
        }

        private void txtUtilidades_GetFocus(object sender, EventArgs e)
        {
            this.txtUtilidades.SelectAll();
        }

        private void txtVentosuccaoCarga_GetFocus(object sender, EventArgs e)
        {
            this.txtVentosuccaoCarga.SelectAll();
        }

        private void txtVentopressao_GetFocus(object sender, EventArgs e)
        {
            this.txtVentopressao.SelectAll();
        }

        /// <summary>
        /// Adds the validated fields as a new dataGridView1 row. It refuses a fourth row, a load
        /// grid with more than 16 rows, and an ID already present in cell 1 of any row. On success
        /// it marks the data as modified and disables report generation until the next calculation.
        /// </summary>
        private void btnInserir_Click(object sender, EventArgs e)
        {
            if (this.fValidaCamposEntrada())
            {
                if (this.dataGridView1.Rows.Count >= 3)
                {
                    // The row limit is 3: with three rows present, the insert stops here.
                    MessageBox.Show("A versão gratuita do sistema permite a inserção de no máximo 3 terças!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (this.dataGridViewCarga.Rows.Count > 16)
                {
                    MessageBox.Show("A terça deve possuir no máximo 15 cargas concentradas!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    string idExistente = "";
                    // IDs are compared as exact strings, so "T1" and "t1" count as different
                    // purlins.
                    for (int index = 0; index < this.dataGridView1.Rows.Count; index++)
                    {
                        idExistente = this.dataGridView1.Rows[index].Cells[1].Value.ToString();
                        if (idExistente == this.txtCodTerca.Text)
                        {
                            MessageBox.Show("Não é possível inserir um novo registro pois\njá existe uma terça com essa identificação!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            this.txtCodTerca.Focus();
                            this.txtCodTerca.SelectAll();
                            return;
                        }
                    }
                    object[] values = this.fMontaValoresLinha();
                    // The row gets its cells before it joins the grid, so a selection change
                    // fired by the add already finds them filled.
                    DataGridViewRow linha = new DataGridViewRow();
                    linha.CreateCells(this.dataGridView1, values);
                    this.dataGridView1.Rows.Add(linha);
                    // Selects the new row's first cell; the selection change reloads the row into
                    // the fields through RowStateChanged.
                    this.dataGridView1.Rows[this.dataGridView1.Rows.Count - 1].Cells[0].Selected = true;
                    this.btnCalcular.Enabled = true;
                    // A new row has not been calculated, so report generation is switched off
                    // until the next calculation.
                    this.btnGerar.Enabled = false;
                    this.btnAlterar.Enabled = true;
                    this.btnApagar.Enabled = true;
                    Module1.bOcorreuModificacao = true;
                }
            }
        }

        /// <summary>
        /// Builds the cells of a dataGridView1 row from the input fields, the span dialog and the
        /// load grid, in the cell layout given below.
        /// </summary>
        private object[] fMontaValoresLinha()
        {
            // Converts each radio and check box to the code stored in the row. Profile "C" or "Z",
            // structural scheme, function, span type, "S" or "N" flags, and "Sim" when the load
            // grid has at least two rows.
            string tipoPerfil = "";
            string esquemaEstrutural = "";
            string funcao = "";
            string tipoVao = "";
            string cargasEspeciais = "";
            string flechaNorma = "";
            string travamento = "";
            if (this.rdoTipoTerca1.Checked)
            {
                tipoPerfil = "C";
            }
            else
            {
                tipoPerfil = "Z";
            }
            if (this.rdoBiapoiada.Checked)
            {
                esquemaEstrutural = "Bi-apoiada";
            }
            else if (this.rdoLuva.Checked)
            {
                esquemaEstrutural = "Luva";
            }
            else if (this.rdoTranspasse.Checked)
            {
                esquemaEstrutural = "Transpasse";
            }
            if (this.rdoCobertura.Checked)
            {
                funcao = "Cobertura";
            }
            else
            {
                funcao = "Fechamento";
            }
            if (this.rdoVaosDiferentes.Checked)
            {
                tipoVao = "Diferentes";
            }
            else
            {
                tipoVao = "Iguais";
            }
            if (this.dataGridViewCarga.Rows.Count >= 2)
            {
                cargasEspeciais = "Sim";
            }
            else
            {
                cargasEspeciais = "Não";
            }
            if (this.chkNorma.Checked)
            {
                flechaNorma = "S";
            }
            else
            {
                flechaNorma = "N";
            }
            if (this.chkTravamento.Checked)
            {
                travamento = "S";
            }
            else
            {
                travamento = "N";
            }
            // Snapshot of the span dialog as a detached grid stored in cell 13. When the dialog
            // has no rows, no columns are added, so the snapshot stays empty and the read-back
            // loop copies nothing.
            DataGridView vaos = new DataGridView();
            string coluna1 = "";
            string coluna2 = "";
            if (this.forVao.dataGridViewVao.Rows.Count > 0)
            {
                vaos.ColumnCount = 2;
                vaos.Columns[0].Name = "Nº Vãos";
                vaos.Columns[1].Name = "Tamanho";
                for (int linhaVao = 0; linhaVao < this.forVao.dataGridViewVao.Rows.Count; linhaVao++)
                {
                    coluna1 = Convert.ToString(this.forVao.dataGridViewVao[0, linhaVao].Value);
                    coluna2 = Convert.ToString(this.forVao.dataGridViewVao[1, linhaVao].Value);
                    vaos.Rows.Add(new object[] { coluna1, coluna2 });
                }
            }
            // Snapshot of the concentrated loads for cell 22, holding the four columns as strings;
            // the read-back methods rebuild dataGridViewCarga from it.
            DataGridView cargas = new DataGridView();
            string coluna3 = "";
            string coluna4 = "";
            if (this.dataGridViewCarga.Rows.Count > 0)
            {
                cargas.ColumnCount = 4;
                cargas.Columns[0].Name = "Tipo";
                cargas.Columns[1].Name = "Descricao";
                cargas.Columns[2].Name = "Posicao";
                cargas.Columns[3].Name = "Valor";
                for (int linhaCarga = 0; linhaCarga < this.dataGridViewCarga.Rows.Count; linhaCarga++)
                {
                    coluna1 = Convert.ToString(this.dataGridViewCarga[0, linhaCarga].Value);
                    coluna2 = Convert.ToString(this.dataGridViewCarga[1, linhaCarga].Value);
                    coluna3 = Convert.ToString(this.dataGridViewCarga[2, linhaCarga].Value);
                    coluna4 = Convert.ToString(this.dataGridViewCarga[3, linhaCarga].Value);
                    cargas.Rows.Add(new object[] { coluna1, coluna2, coluna3, coluna4 });
                }
            }
            // A blank equal-span field is written back into the text box as "0" before it is
            // stored, so rows with unequal spans keep 0 in cell 12.
            if (this.txtVaosIguais.Text == "")
            {
                this.txtVaosIguais.Text = Convert.ToString(0);
            }
            // Cell layout: 0 group, 1 ID, 2 quantity, 3 scheme, 4 function, 5 span count, 6 span
            // type, 8 special loads flag, 9 and 10 spacings, 11 profile, 12 equal span, 13 span
            // grid, 14 standard flag, 15 and 16 deflection limits, 17 to 21 distributed loads, 22
            // load grid, 24 button text, 26 bracing flag, 28 trimmed steel type. Cells 7, 23, 25
            // and 27 start empty.
            object[] values = new object[] { 
                this.cboGrupo.Text, this.txtCodTerca.Text, this.txtQtd.Text, esquemaEstrutural, funcao, this.txtQtdVao.Text, tipoVao, "", cargasEspeciais, this.txtEspacamentoEsquerda.Text, this.txtEspacamentoDireita.Text, tipoPerfil, this.txtVaosIguais.Text, vaos, flechaNorma, 
                this.txtGravitacional.Text, this.txtVentoSuccao.Text, this.txtCargaPermanente.Text, this.txtSobrecarga.Text, this.txtUtilidades.Text, this.txtVentosuccaoCarga.Text, this.txtVentopressao.Text, cargas, "", "Alterar Série", "", travamento, "", 
                this.cboAco.Text.Trim()
             };
            return values;
        }

        /// <summary>
        /// Validates the concentrated-load grid row by row: a load code of CP, SC, UT, VS or VP, a
        /// description, a numeric position inside the beam and a numeric value. It moves the
        /// current cell to the first bad cell and returns false there.
        /// </summary>
        private bool fValidaDataGridViewCargas()
        {
            bool valid = false;
            string tipo = "";
            string descricao = "";
            string posicao = "";
            string valor = "";
            CultureInfo culture = CultureInfo.CurrentCulture;
            NumberFormatInfo numberFormat = (NumberFormatInfo) culture.NumberFormat.Clone();
            string decimalSeparator = numberFormat.NumberDecimalSeparator;
            string wrongSeparator = "";
            if (decimalSeparator == ",")
            {
                wrongSeparator = ".";
            }
            else if (decimalSeparator == ".")
            {
                wrongSeparator = ",";
            }
            // A single row counts as the grid's blank entry row. If all four cells are empty it
            // passes; if any cell is filled, the whole row must be valid.
            if (this.dataGridViewCarga.Rows.Count == 1)
            {
                if (this.dataGridViewCarga.Rows[0].Cells[0].Value != null)
                {
                    tipo = this.dataGridViewCarga.Rows[0].Cells[0].Value.ToString();
                }
                else
                {
                    tipo = "";
                }
                if (this.dataGridViewCarga.Rows[0].Cells[1].Value != null)
                {
                    descricao = this.dataGridViewCarga.Rows[0].Cells[1].Value.ToString();
                }
                else
                {
                    descricao = "";
                }
                if (this.dataGridViewCarga.Rows[0].Cells[2].Value != null)
                {
                    posicao = this.dataGridViewCarga.Rows[0].Cells[2].Value.ToString();
                }
                else
                {
                    posicao = "";
                }
                if (this.dataGridViewCarga.Rows[0].Cells[3].Value != null)
                {
                    valor = this.dataGridViewCarga.Rows[0].Cells[3].Value.ToString();
                }
                else
                {
                    valor = "";
                }
                if (tipo != "" || descricao != "" || posicao != "" || valor != "")
                {
                    if (tipo != "CP" && tipo != "SC" && tipo != "UT" && tipo != "VS" && tipo != "VP")
                    {
                        MessageBox.Show("Por favor, escolha um caso de carga!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.dataGridViewCarga.CurrentCell = this.dataGridViewCarga[0, 0];
                        this.dataGridViewCarga.Refresh();
                        valid = false;
                    }
                    else if (descricao == "")
                    {
                        MessageBox.Show("Por favor, preencha o campo 'Descrição'!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.dataGridViewCarga.CurrentCell = this.dataGridViewCarga[1, 0];
                        this.dataGridViewCarga.Refresh();
                        valid = false;
                    }
                    else if (posicao == "" || posicao.Contains(wrongSeparator) || !double.TryParse(posicao, out double _) || !this.fValidaCampoPosicaoDataGridViewCarga(posicao))
                    {
                        // The message here covers parse failures only. A position that parses but
                        // lies outside the beam has already shown its own message inside
                        // fValidaCampoPosicaoDataGridViewCarga, so this avoids a second one.
                        if (posicao == "" || posicao.Contains(wrongSeparator) || !double.TryParse(posicao, out double _))
                        {
                            MessageBox.Show("Por favor, preencha corretamente o campo 'Posição (m)'!\n\nUtilizar '" + decimalSeparator + "' como separador decimal", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        this.dataGridViewCarga.CurrentCell = this.dataGridViewCarga[2, 0];
                        this.dataGridViewCarga.Refresh();
                        valid = false;
                    }
                    else if (valor == "" || valor.Contains(wrongSeparator) || !double.TryParse(valor, out double _))
                    {
                        MessageBox.Show("Por favor, preencha corretamente o campo 'Valor (kN)!\n\nUtilizar '" + decimalSeparator + "' como separador decimal", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.dataGridViewCarga.CurrentCell = this.dataGridViewCarga[3, 0];
                        this.dataGridViewCarga.Refresh();
                        valid = false;
                    }
                    else
                    {
                        valid = true;
                    }
                }
                else
                {
                    valid = true;
                }
            }
            else
            {
                string celula = "";
                for (int linha = 0; linha < this.dataGridViewCarga.Rows.Count; linha++)
                {
                    // The last row is treated as the blank entry row and is never checked. With 4
                    // rows, rows 0 to 2 are validated and reaching index 3 returns true.
                    if (linha == (this.dataGridViewCarga.Rows.Count - 1))
                    {
                        return true;
                    }
                    if (this.dataGridViewCarga.Rows[linha].Cells[0].Value != null)
                    {
                        celula = this.dataGridViewCarga.Rows[linha].Cells[0].Value.ToString();
                    }
                    else
                    {
                        celula = "";
                    }
                    if (celula != "CP" && celula != "SC" && celula != "UT" && celula != "VS" && celula != "VP")
                    {
                        MessageBox.Show("Por favor, escolha um caso de carga!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.dataGridViewCarga.CurrentCell = this.dataGridViewCarga[0, linha];
                        this.dataGridViewCarga.Refresh();
                        return false;
                    }
                    if (this.dataGridViewCarga.Rows[linha].Cells[1].Value != null)
                    {
                        celula = this.dataGridViewCarga.Rows[linha].Cells[1].Value.ToString();
                    }
                    else
                    {
                        celula = "";
                    }
                    if (celula == "")
                    {
                        MessageBox.Show("Por favor, preencha o campo 'Descrição'!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.dataGridViewCarga.CurrentCell = this.dataGridViewCarga[1, linha];
                        this.dataGridViewCarga.Refresh();
                        return false;
                    }
                    if (this.dataGridViewCarga.Rows[linha].Cells[2].Value != null)
                    {
                        celula = this.dataGridViewCarga.Rows[linha].Cells[2].Value.ToString();
                    }
                    else
                    {
                        celula = "";
                    }
                    if (celula == "" || celula.Contains(wrongSeparator) || !double.TryParse(celula, out double _) || !this.fValidaCampoPosicaoDataGridViewCarga(celula))
                    {
                        if (celula == "" || celula.Contains(wrongSeparator) || !double.TryParse(celula, out double _))
                        {
                            MessageBox.Show("Por favor, preencha corretamente o campo 'Posição (m)'!\n\nUtilizar '" + decimalSeparator + "' como separador decimal", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        this.dataGridViewCarga.CurrentCell = this.dataGridViewCarga[2, linha];
                        this.dataGridViewCarga.Refresh();
                        return false;
                    }
                    if (this.dataGridViewCarga.Rows[linha].Cells[3].Value != null)
                    {
                        celula = this.dataGridViewCarga.Rows[linha].Cells[3].Value.ToString();
                    }
                    else
                    {
                        celula = "";
                    }
                    if (celula == "" || celula.Contains(wrongSeparator) || !double.TryParse(celula, out double _))
                    {
                        MessageBox.Show("Por favor, preencha corretamente o campo 'Valor (kN)'!\n\nUtilizar '" + decimalSeparator + "' como separador decimal", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.dataGridViewCarga.CurrentCell = this.dataGridViewCarga[3, linha];
                        return false;
                    }
                }
                valid = true;
            }
            return valid;
        }

        /// <summary>
        /// Resizes the span dialog's rows to the typed span count and then opens the dialog.
        /// Existing sizes are kept where they fit. A different count first asks for confirmation,
        /// because shrinking drops rows from the end.
        /// </summary>
        private void btnVaoDiferente_Click(object sender, EventArgs e)
        {
            if (this.txtQtdVao.Text == "" || !short.TryParse(this.txtQtdVao.Text, out short _) || Convert.ToInt16(this.txtQtdVao.Text) > 30)
            {
                this.txtQtdVao.Focus();
                this.txtQtdVao.SelectAll();
                MessageBox.Show("Quantidade de vãos deve ser menor ou igual a 30!", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                int quantidadeVaos = Convert.ToInt16(this.txtQtdVao.Text);
                if (this.forVao.dataGridViewVao.Rows.Count > 0)
                {
                    if (this.forVao.dataGridViewVao.Rows.Count != quantidadeVaos)
                    {
                        if (MessageBox.Show("O novo número de vãos é diferente. Caso ele seja menor que o anterior,\nos dados serão perdidos. Deseja continuar?", "Mensagem de aviso", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                        {
                            return;
                        }
                        if (this.forVao.dataGridViewVao.Rows.Count > quantidadeVaos)
                        {
                            // Trims from the end. With 5 rows and a new count of 3, it removes the
                            // rows at indices 4 and 3, and the first three sizes survive.
                            for (int i = this.forVao.dataGridViewVao.Rows.Count; i > quantidadeVaos; i--)
                            {
                                this.forVao.dataGridViewVao.Rows.RemoveAt(i - 1);
                            }
                        }
                        if (this.forVao.dataGridViewVao.Rows.Count < quantidadeVaos)
                        {
                            // Appends numbered rows with empty sizes. Going from 2 to 4 adds rows
                            // numbered 3 and 4, which must be filled in the dialog before any
                            // position check passes.
                            int index = this.forVao.dataGridViewVao.Rows.Count + 1;
                            while (index <= quantidadeVaos)
                            {
                                object[] values = new object[] { index, "" };
                                this.forVao.dataGridViewVao.Rows.Add(values);
                                index++;
                            }
                        }
                        this.forVao.ShowDialog();
                    }
                    else
                    {
                        this.forVao.ShowDialog();
                    }
                }
                else
                {
                    // First use: creates rows numbered 1 to the count. A count of 0 adds none and
                    // opens the dialog empty.
                    for (int i = 0; i < quantidadeVaos; i++)
                    {
                        object[] values = new object[] { i + 1, "" };
                        this.forVao.dataGridViewVao.Rows.Add(values);
                    }
                    this.forVao.ShowDialog();
                }
            }
        }

        /// <summary>
        /// The first profile type allows only the simply supported scheme and a fixed steel choice
        /// (combo index 1). Both controls are locked until the second type is chosen.
        /// </summary>
        private void rdoTipoTerca1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoTipoTerca1.Checked)
            {
                this.rdoLuva.Enabled = false;
                this.rdoTranspasse.Enabled = false;
                this.rdoBiapoiada.Enabled = false;
                this.rdoBiapoiada.Checked = true;
                this.cboAco.SelectedIndex = 1;
                this.cboAco.Enabled = false;
            }
        }

        /// <summary>
        /// The second profile type unlocks the schemes and clears them, so validation demands an
        /// explicit choice. It also resets the steel combo to index 0.
        /// </summary>
        private void rdoTipoTerca2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoTipoTerca2.Checked)
            {
                this.rdoLuva.Enabled = true;
                this.rdoTranspasse.Enabled = true;
                this.rdoBiapoiada.Enabled = true;
                this.rdoLuva.Checked = false;
                this.rdoTranspasse.Checked = false;
                this.rdoBiapoiada.Checked = false;
                this.cboAco.SelectedIndex = 0;
                this.cboAco.Enabled = true;
            }
        }

        /// <summary>
        /// Does not test Checked, so it also runs when this button is being unchecked; the final
        /// state depends on which handler runs last.
        /// </summary>
        private void rdoVaosIguais_CheckedChanged(object sender, EventArgs e)
        {
            this.txtVaosIguais.Enabled = true;
            this.btnVaoDiferente.Enabled = false;
            this.dataGridViewCarga.Enabled = true;
        }

        private void rdoVaosDiferentes_CheckedChanged(object sender, EventArgs e)
        {
            this.txtVaosIguais.Enabled = false;
            this.btnVaoDiferente.Enabled = true;
            this.dataGridViewCarga.Enabled = true;
        }

        private void btnCargasConcentradas_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checking the box fills in the standard deflection limits 180 and 120 and locks them.
        /// Unchecking clears both, so the user must type values that are at least those minimums.
        /// </summary>
        private void chkNorma_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkNorma.Checked)
            {
                this.txtGravitacional.Text = "180";
                this.txtGravitacional.Enabled = false;
                this.txtVentoSuccao.Text = "120";
                this.txtVentoSuccao.Enabled = false;
            }
            else
            {
                this.txtGravitacional.Text = "";
                this.txtGravitacional.Enabled = true;
                this.txtVentoSuccao.Text = "";
                this.txtVentoSuccao.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on both check and uncheck. It unlocks the load fields and blanks any "0" left by
        /// the cladding handler, so roofing loads are typed fresh.
        /// </summary>
        private void rdoCobertura_CheckedChanged(object sender, EventArgs e)
        {
            this.txtCargaPermanente.Enabled = true;
            this.txtSobrecarga.Enabled = true;
            this.txtUtilidades.Enabled = true;
            this.txtVentosuccaoCarga.Enabled = true;
            this.txtVentopressao.Enabled = true;
            if (this.txtSobrecarga.Text == "0")
            {
                this.txtSobrecarga.Text = "";
            }
            if (this.txtUtilidades.Text == "0")
            {
                this.txtUtilidades.Text = "";
            }
            if (this.txtCargaPermanente.Text == "0")
            {
                this.txtCargaPermanente.Text = "";
            }
        }

        /// <summary>
        /// Cladding forces permanent load, live load and utilities to "0" and locks them; the two
        /// wind loads stay editable.
        /// </summary>
        private void rdoFechamento_CheckedChanged(object sender, EventArgs e)
        {
            this.txtSobrecarga.Text = "0";
            this.txtUtilidades.Text = "0";
            this.txtCargaPermanente.Text = "0";
            this.txtSobrecarga.Enabled = false;
            this.txtUtilidades.Enabled = false;
            this.txtCargaPermanente.Enabled = false;
        }

        /// <summary>
        /// Only the position column (index 2) is checked when an edit ends; the result is
        /// discarded, so the call serves for the warning it may show.
        /// </summary>
        private void dataGridViewCarga_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string conteudo = "";
            conteudo = Convert.ToString(this.dataGridViewCarga[e.ColumnIndex, e.RowIndex].Value);
            if (e.ColumnIndex == 2)
            {
                this.fValidaCampoPosicaoDataGridViewCarga(conteudo);
            }
        }

        /// <summary>
        /// Checks that a load position parses with the right separator and lies between 0 and the
        /// total beam length, showing a message otherwise. For equal spans the length is count
        /// times span, so 4 spans of 6.0 give 0 to 24.0. For unequal spans it is the sum of the
        /// dialog's sizes, so 5.5, 6 and 7 give 18.5. If neither span type is chosen, it returns
        /// true.
        /// </summary>
        private bool fValidaCampoPosicaoDataGridViewCarga(string sValorConteudoCelula)
        {
            double comprimentoVaosIguais = 0.0;
            double comprimentoVaosDiferentes = 0.0;
            string tamanhoVao = "";
            string mensagem = "";
            CultureInfo culture = CultureInfo.CurrentCulture;
            NumberFormatInfo numberFormat = (NumberFormatInfo) culture.NumberFormat.Clone();
            string decimalSeparator = numberFormat.NumberDecimalSeparator;
            string wrongSeparator = "";
            if (decimalSeparator == ",")
            {
                wrongSeparator = ".";
            }
            else if (decimalSeparator == ".")
            {
                wrongSeparator = ",";
            }
            if (this.rdoVaosIguais.Checked)
            {
                if (this.txtQtdVao.Text == "" || !short.TryParse(this.txtQtdVao.Text, out short _) || Convert.ToInt16(this.txtQtdVao.Text) > 30)
                {
                    MessageBox.Show("Por favor, preencha corretamente o campo\n'Quantidade de vãos' para que a posição possa ser verificada.", "Alerta", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                if (this.txtVaosIguais.Text == "" || !double.TryParse(this.txtVaosIguais.Text, out double _) || Convert.ToDouble(this.txtVaosIguais.Text) > 18.0 || Convert.ToDouble(this.txtVaosIguais.Text) < 2.5)
                {
                    MessageBox.Show("Por favor, preencha corretamente o campo\nespaçamento de vãos iguais para que a posição possa ser verificada.\nO valor deve estar entre 2,5 e 18 metros.\n\nUtilizar '" + decimalSeparator + "' como separador decimal", "Mensagem de Erro", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                // The span count and span size were checked just above, so both conversions
                // succeed here.
                comprimentoVaosIguais = Convert.ToInt16(this.txtQtdVao.Text) * Convert.ToDouble(this.txtVaosIguais.Text);
                if (sValorConteudoCelula == "" || sValorConteudoCelula.Contains(wrongSeparator) || !double.TryParse(sValorConteudoCelula, out double _) || Convert.ToDouble(sValorConteudoCelula) < 0.0 || Convert.ToDouble(sValorConteudoCelula) > comprimentoVaosIguais)
                {
                    mensagem = "Por favor, preencha corretamente o campo posição.\nEle deve estar entre: 0 e " + Convert.ToString(comprimentoVaosIguais) + "m!\n\nUtilizar '" + decimalSeparator + "' como separador decimal";
                    MessageBox.Show(mensagem, "Mensagem de Erro", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            if (this.rdoVaosDiferentes.Checked)
            {
                if (this.forVao.dataGridViewVao.Rows.Count > 0)
                {
                    for (int index = 0; index < this.forVao.dataGridViewVao.Rows.Count; index++)
                    {
                        // Every span row needs a numeric size; the empty sizes added by
                        // btnVaoDiferente_Click fail this parse and stop the check.
                        tamanhoVao = this.forVao.dataGridViewVao.Rows[index].Cells[1].Value.ToString();
                        if (double.TryParse(tamanhoVao, out double _))
                        {
                            comprimentoVaosDiferentes += Convert.ToDouble(tamanhoVao);
                        }
                        else
                        {
                            MessageBox.Show("Existem erros nos valores dos tamanhos dos vãos diferentes.\nFavor corrigir os valores clicando no botão 'Definir'.", "Mensagem de Erro", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }
                    }
                    if (sValorConteudoCelula == "" || sValorConteudoCelula.Contains(wrongSeparator) || !double.TryParse(sValorConteudoCelula, out double _) || Convert.ToDouble(sValorConteudoCelula) < 0.0 || Convert.ToDouble(sValorConteudoCelula) > comprimentoVaosDiferentes)
                    {
                        mensagem = ("Por favor, preencha corretamente o campo posição.\nEle deve estar entre: 0 e " + Convert.ToString(comprimentoVaosDiferentes) + "m\n\nUtilizar '" + decimalSeparator + "' como separador decimal") + sValorConteudoCelula;
                        MessageBox.Show(mensagem, "Mensagem de Erro", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show("É necessário definir os vãos diferentes para\nque a validação possa ser realizada.", "Mensagem de Erro", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
            }
            return true;
        }

        private void dataGridView1_CellMouseContentClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.vRecuperaDadosLinhaDataGridView(e);
        }

        /// <summary>
        /// Resets the form for a new project. It clears the purlin grid, every field, the span and
        /// load grids and the project data dialog. All radio buttons end unchecked and enabled, and
        /// the equal-span field and span button end disabled. It does not touch
        /// Module1.bOcorreuModificacao.
        /// </summary>
        public void vLimpaDadosFormulario()
        {
            this.dataGridView1.Rows.Clear();
            this.txtCodTerca.Text = "";
            this.cboGrupo.Text = "";
            this.txtQtd.Text = "";
            this.rdoCobertura.Checked = false;
            this.rdoCobertura.Enabled = true;
            this.rdoFechamento.Checked = false;
            this.rdoFechamento.Enabled = true;
            this.chkTravamento.Checked = false;
            this.txtQtdVao.Text = "";
            this.rdoVaosIguais.Checked = false;
            this.rdoVaosIguais.Enabled = true;
            this.rdoVaosDiferentes.Checked = false;
            this.rdoVaosDiferentes.Enabled = true;
            this.txtEspacamentoEsquerda.Text = "";
            this.txtEspacamentoDireita.Text = "";
            this.rdoTipoTerca1.Checked = false;
            this.rdoTipoTerca1.Enabled = true;
            this.rdoTipoTerca2.Checked = false;
            this.rdoTipoTerca2.Enabled = true;
            this.rdoBiapoiada.Checked = false;
            this.rdoBiapoiada.Enabled = true;
            this.rdoLuva.Checked = false;
            this.rdoLuva.Enabled = true;
            this.rdoTranspasse.Checked = false;
            this.rdoTranspasse.Enabled = true;
            this.txtVaosIguais.Text = "";
            this.txtVaosIguais.Enabled = false;
            this.btnVaoDiferente.Enabled = false;
            // Span sizes live in the dialog, so they must be cleared there as well as in the main
            // form.
            this.forVao.dataGridViewVao.Rows.Clear();
            this.chkNorma.Checked = false;
            this.txtGravitacional.Enabled = true;
            this.txtVentoSuccao.Enabled = true;
            this.txtGravitacional.Text = "";
            this.txtVentoSuccao.Text = "";
            this.txtCargaPermanente.Text = "";
            this.txtSobrecarga.Text = "";
            this.txtUtilidades.Text = "";
            this.txtCargaPermanente.Enabled = true;
            this.txtSobrecarga.Enabled = true;
            this.txtUtilidades.Enabled = true;
            this.txtVentosuccaoCarga.Text = "";
            this.txtVentopressao.Text = "";
            this.cboAco.Text = "";
            this.dataGridViewCarga.Rows.Clear();
            this.forUsuarioObra.txtEmpresa.Text = "";
            this.forUsuarioObra.txtFuncionario.Text = "";
            this.forUsuarioObra.txtTelefone.Text = "";
            this.forUsuarioObra.txtEmail.Text = "";
            this.forUsuarioObra.txtCliente.Text = "";
            this.forUsuarioObra.txtObra.Text = "";
            this.forUsuarioObra.txtCidade.Text = "";
            this.forUsuarioObra.txtUF.Text = "";
        }

        /// <summary>
        /// Copies row dLinhaCorrente back into the input fields using the cell layout built by
        /// fMontaValoresLinha; a negative index does nothing. It does the same work as
        /// dataGridView1_RowStateChanged, so a layout change must be made in both.
        /// </summary>
        private void vRecuperaDadosLinhaDataGridViewEventoApagar(int dLinhaCorrente)
        {
            string valor = "";
            if (dLinhaCorrente >= 0)
            {
                this.cboGrupo.Text = Convert.ToString(this.dataGridView1[0, dLinhaCorrente].Value);
                valor = Convert.ToString(this.dataGridView1[11, dLinhaCorrente].Value);
                // The profile type is restored before steel and scheme, because its CheckedChanged
                // handler resets both; the stored values assigned later overwrite those resets.
                if (valor == "C")
                {
                    this.rdoTipoTerca1.Checked = true;
                }
                else
                {
                    this.rdoTipoTerca2.Checked = true;
                }
                this.cboAco.Text = Convert.ToString(this.dataGridView1[28, dLinhaCorrente].Value);
                this.txtCodTerca.Text = Convert.ToString(this.dataGridView1[1, dLinhaCorrente].Value);
                this.txtQtd.Text = Convert.ToString(this.dataGridView1[2, dLinhaCorrente].Value);
                valor = Convert.ToString(this.dataGridView1[4, dLinhaCorrente].Value);
                // Setting the function radio fires its handlers, which may write "0" into three
                // load fields. The stored loads are assigned further down, so they win.
                if (valor == "Cobertura")
                {
                    this.rdoCobertura.Checked = true;
                    this.txtSobrecarga.Enabled = true;
                    this.txtUtilidades.Enabled = true;
                    this.txtCargaPermanente.Enabled = true;
                }
                else
                {
                    this.rdoFechamento.Checked = true;
                    this.txtSobrecarga.Enabled = false;
                    this.txtUtilidades.Enabled = false;
                    this.txtCargaPermanente.Enabled = false;
                }
                this.txtQtdVao.Text = Convert.ToString(this.dataGridView1[5, dLinhaCorrente].Value);
                valor = Convert.ToString(this.dataGridView1[6, dLinhaCorrente].Value);
                if (valor == "Iguais")
                {
                    this.rdoVaosIguais.Checked = true;
                    this.txtVaosIguais.Enabled = true;
                    this.btnVaoDiferente.Enabled = false;
                }
                else
                {
                    this.rdoVaosDiferentes.Checked = true;
                    this.txtVaosIguais.Enabled = false;
                    this.btnVaoDiferente.Enabled = true;
                }
                this.txtEspacamentoEsquerda.Text = Convert.ToString(this.dataGridView1[9, dLinhaCorrente].Value);
                this.txtEspacamentoDireita.Text = Convert.ToString(this.dataGridView1[10, dLinhaCorrente].Value);
                valor = Convert.ToString(this.dataGridView1[3, dLinhaCorrente].Value);
                if (valor == "Transpasse")
                {
                    this.rdoTranspasse.Checked = true;
                }
                else if (valor == "Luva")
                {
                    this.rdoLuva.Checked = true;
                }
                else if (valor == "Bi-apoiada")
                {
                    this.rdoBiapoiada.Checked = true;
                }
                this.txtVaosIguais.Text = Convert.ToString(this.dataGridView1[12, dLinhaCorrente].Value);
                // Cell 13 holds the span snapshot grid, cast back so its rows can be copied into
                // the dialog.
                DataGridView vaos = (DataGridView) Convert.ChangeType(this.dataGridView1[13, dLinhaCorrente].Value, typeof(DataGridView));
                this.forVao.dataGridViewVao.Rows.Clear();
                string coluna1 = "";
                string coluna2 = "";
                for (int index = 0; index < vaos.Rows.Count; index++)
                {
                    // Spans are renumbered from their snapshot position and rows with an empty
                    // size are skipped. If snapshot rows 0 and 2 have sizes and row 1 is empty,
                    // the dialog gets rows numbered 1 and 3.
                    coluna1 = Convert.ToString(index + 1);
                    coluna2 = Convert.ToString(vaos.Rows[index].Cells[1].Value);
                    if (coluna2 != "")
                    {
                        object[] values = new object[] { coluna1, coluna2 };
                        this.forVao.dataGridViewVao.Rows.Add(values);
                    }
                }
                // Checking chkNorma fires its handler, which writes 180 and 120; the stored limits
                // set right after replace them.
                valor = Convert.ToString(this.dataGridView1[14, dLinhaCorrente].Value);
                if (valor == "S")
                {
                    this.chkNorma.Checked = true;
                    this.txtGravitacional.Enabled = false;
                    this.txtVentoSuccao.Enabled = false;
                }
                else
                {
                    this.chkNorma.Checked = false;
                    this.txtGravitacional.Enabled = true;
                    this.txtVentoSuccao.Enabled = true;
                }
                this.txtGravitacional.Text = Convert.ToString(this.dataGridView1[15, dLinhaCorrente].Value);
                this.txtVentoSuccao.Text = Convert.ToString(this.dataGridView1[16, dLinhaCorrente].Value);
                this.txtCargaPermanente.Text = Convert.ToString(this.dataGridView1[17, dLinhaCorrente].Value);
                this.txtSobrecarga.Text = Convert.ToString(this.dataGridView1[18, dLinhaCorrente].Value);
                this.txtUtilidades.Text = Convert.ToString(this.dataGridView1[19, dLinhaCorrente].Value);
                this.txtVentosuccaoCarga.Text = Convert.ToString(this.dataGridView1[20, dLinhaCorrente].Value);
                this.txtVentopressao.Text = Convert.ToString(this.dataGridView1[21, dLinhaCorrente].Value);
                DataGridView cargas = (DataGridView) Convert.ChangeType(this.dataGridView1[22, dLinhaCorrente].Value, typeof(DataGridView));
                this.dataGridViewCarga.Rows.Clear();
                string coluna3 = "";
                string coluna4 = "";
                // Copies all but the last two rows of the load snapshot and skips rows without a
                // load code. A 5-row snapshot copies indices 0 to 2. A snapshot with no columns
                // has 0 rows, so the bound is negative and nothing is copied.
                for (int index = 0; index < (cargas.Rows.Count - 2); index++)
                {
                    coluna1 = Convert.ToString(cargas.Rows[index].Cells[0].Value);
                    coluna2 = Convert.ToString(cargas.Rows[index].Cells[1].Value);
                    coluna3 = Convert.ToString(cargas.Rows[index].Cells[2].Value);
                    coluna4 = Convert.ToString(cargas.Rows[index].Cells[3].Value);
                    if (coluna1 != "")
                    {
                        object[] values = new object[] { coluna1, coluna2, coluna3, coluna4 };
                        this.dataGridViewCarga.Rows.Add(values);
                    }
                }
                valor = Convert.ToString(this.dataGridView1[26, dLinhaCorrente].Value);
                if (valor == "S")
                {
                    this.chkTravamento.Checked = true;
                }
                else
                {
                    this.chkTravamento.Checked = false;
                }
            }
        }

        private void Serie_Click(object sender, EventArgs e)
        {
            MessageBox.Show("TESTE", "TESTE", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Fires on every row state change, including selection, and reloads that row into the
        /// fields. Its body matches vRecuperaDadosLinhaDataGridViewEventoApagar, step for step.
        /// </summary>
        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            string valor = "";
            // Shared rows report index -1 and are ignored, since their cells cannot be read by
            // index.
            if (e.Row.Index >= 0)
            {
                valor = Convert.ToString(this.dataGridView1[1, e.Row.Index].Value);
                this.cboGrupo.Text = Convert.ToString(this.dataGridView1[0, e.Row.Index].Value);
                // As in the sibling method, profile type comes first, then function, standard flag
                // and loads, so each radio or check handler's side effects are overwritten by the
                // stored values that follow.
                valor = Convert.ToString(this.dataGridView1[11, e.Row.Index].Value);
                if (valor == "C")
                {
                    this.rdoTipoTerca1.Checked = true;
                }
                else
                {
                    this.rdoTipoTerca2.Checked = true;
                }
                this.cboAco.Text = Convert.ToString(this.dataGridView1[28, e.Row.Index].Value);
                this.txtCodTerca.Text = Convert.ToString(this.dataGridView1[1, e.Row.Index].Value);
                this.txtQtd.Text = Convert.ToString(this.dataGridView1[2, e.Row.Index].Value);
                valor = Convert.ToString(this.dataGridView1[4, e.Row.Index].Value);
                if (valor == "Cobertura")
                {
                    this.rdoCobertura.Checked = true;
                    this.txtSobrecarga.Enabled = true;
                    this.txtUtilidades.Enabled = true;
                    this.txtCargaPermanente.Enabled = true;
                }
                else
                {
                    this.rdoFechamento.Checked = true;
                    this.txtSobrecarga.Enabled = false;
                    this.txtUtilidades.Enabled = false;
                    this.txtCargaPermanente.Enabled = false;
                }
                this.txtQtdVao.Text = Convert.ToString(this.dataGridView1[5, e.Row.Index].Value);
                valor = Convert.ToString(this.dataGridView1[6, e.Row.Index].Value);
                if (valor == "Iguais")
                {
                    this.rdoVaosIguais.Checked = true;
                    this.txtVaosIguais.Enabled = true;
                    this.btnVaoDiferente.Enabled = false;
                }
                else
                {
                    this.rdoVaosDiferentes.Checked = true;
                    this.txtVaosIguais.Enabled = false;
                    this.btnVaoDiferente.Enabled = true;
                }
                this.txtEspacamentoEsquerda.Text = Convert.ToString(this.dataGridView1[9, e.Row.Index].Value);
                this.txtEspacamentoDireita.Text = Convert.ToString(this.dataGridView1[10, e.Row.Index].Value);
                valor = Convert.ToString(this.dataGridView1[3, e.Row.Index].Value);
                if (valor == "Transpasse")
                {
                    this.rdoTranspasse.Checked = true;
                }
                else if (valor == "Luva")
                {
                    this.rdoLuva.Checked = true;
                }
                else if (valor == "Bi-apoiada")
                {
                    this.rdoBiapoiada.Checked = true;
                }
                this.txtVaosIguais.Text = Convert.ToString(this.dataGridView1[12, e.Row.Index].Value);
                DataGridView vaos = (DataGridView) Convert.ChangeType(this.dataGridView1[13, e.Row.Index].Value, typeof(DataGridView));
                this.forVao.dataGridViewVao.Rows.Clear();
                string coluna1 = "";
                string coluna2 = "";
                for (int index = 0; index < vaos.Rows.Count; index++)
                {
                    coluna1 = Convert.ToString(index + 1);
                    coluna2 = Convert.ToString(vaos.Rows[index].Cells[1].Value);
                    if (coluna2 != "")
                    {
                        object[] values = new object[] { coluna1, coluna2 };
                        this.forVao.dataGridViewVao.Rows.Add(values);
                    }
                }
                valor = Convert.ToString(this.dataGridView1[14, e.Row.Index].Value);
                if (valor == "S")
                {
                    this.chkNorma.Checked = true;
                    this.txtGravitacional.Enabled = false;
                    this.txtVentoSuccao.Enabled = false;
                }
                else
                {
                    this.chkNorma.Checked = false;
                    this.txtGravitacional.Enabled = true;
                    this.txtVentoSuccao.Enabled = true;
                }
                this.txtGravitacional.Text = Convert.ToString(this.dataGridView1[15, e.Row.Index].Value);
                this.txtVentoSuccao.Text = Convert.ToString(this.dataGridView1[16, e.Row.Index].Value);
                this.txtCargaPermanente.Text = Convert.ToString(this.dataGridView1[17, e.Row.Index].Value);
                this.txtSobrecarga.Text = Convert.ToString(this.dataGridView1[18, e.Row.Index].Value);
                this.txtUtilidades.Text = Convert.ToString(this.dataGridView1[19, e.Row.Index].Value);
                this.txtVentosuccaoCarga.Text = Convert.ToString(this.dataGridView1[20, e.Row.Index].Value);
                this.txtVentopressao.Text = Convert.ToString(this.dataGridView1[21, e.Row.Index].Value);
                DataGridView cargas = (DataGridView) Convert.ChangeType(this.dataGridView1[22, e.Row.Index].Value, typeof(DataGridView));
                this.dataGridViewCarga.Rows.Clear();
                string coluna3 = "";
                string coluna4 = "";
                // Same two-row cut-off and blank-code filter as the sibling method.
                for (int index = 0; index < (cargas.Rows.Count - 2); index++)
                {
                    coluna1 = Convert.ToString(cargas.Rows[index].Cells[0].Value);
                    coluna2 = Convert.ToString(cargas.Rows[index].Cells[1].Value);
                    coluna3 = Convert.ToString(cargas.Rows[index].Cells[2].Value);
                    coluna4 = Convert.ToString(cargas.Rows[index].Cells[3].Value);
                    if (coluna1 != "")
                    {
                        object[] values = new object[] { coluna1, coluna2, coluna3, coluna4 };
                        this.dataGridViewCarga.Rows.Add(values);
                    }
                }
                valor = Convert.ToString(this.dataGridView1[26, e.Row.Index].Value);
                if (valor == "S")
                {
                    this.chkTravamento.Checked = true;
                }
                else
                {
                    this.chkTravamento.Checked = false;
                }
            }
        }

        /// <summary>
        /// Starts the calculation on a new background thread, so the UI stays responsive and the
        /// thread does not keep the process alive after the last foreground thread exits. Each
        /// click creates a new thread.
        /// </summary>
        private void btnCalcular_Click(object sender, EventArgs e)
        {
            this.thread_btnCalcular = new Thread(new ThreadStart(this.ThreadCalcular));
            this.thread_btnCalcular.IsBackground = true;
            this.thread_btnCalcular.Start();
        }

        /// <summary>
        /// Draws the page header on PDF: the logo image, a colour bar and rule in the given colour,
        /// the page number as "current/total" and the project data from forUsuarioObra. Page
        /// numbers are padded to three digits, so page 2 of 7 prints "002" and "007". The fonts are
        /// registered again on every call.
        /// </summary>
        private void fCabecalhoPagina(PDFDocument4Class PDF, int lImgLogo, double dCor1QuadradoLogo, double dCor2QuadradoLogo, double dCor3QuadradoLogo, int iPagAtual, int iPagTotal)
        {
            int fontRegular = PDF.AddFont("Times", false, false, false, false, fontCharset.fcDefault);
            int fontBold = PDF.AddFont("Times", true, false, false, false, fontCharset.fcDefault);
            int fontBoldItalicUnderline = PDF.AddFont("Times", true, true, true, false, fontCharset.fcDefault);
            int fontBoldItalic = PDF.AddFont("Times", true, true, false, false, fontCharset.fcDefault);
            PDF.ShowImage(lImgLogo, 15f, 25f);
            PDF.SetColorStroke((float) dCor1QuadradoLogo, (float) dCor2QuadradoLogo, (float) dCor3QuadradoLogo, 0f);
            PDF.SetColorFill((float) dCor1QuadradoLogo, (float) dCor2QuadradoLogo, (float) dCor3QuadradoLogo, 0f);
            PDF.DrawRectangle(110f, 20f, 290f, 10f, 0f);
            PDF.FillAndStroke();
            PDF.SetColorStroke((float) dCor1QuadradoLogo, (float) dCor2QuadradoLogo, (float) dCor3QuadradoLogo, 0f);
            PDF.MoveTo(400f, 20f);
            PDF.DrawLineTo(585f, 20f);
            PDF.Stroke();
            PDF.UseFont(fontBoldItalic, 11f);
            // Colour is reset to black before text, after the stroke and fill calls above used the
            // logo colour.
            PDF.SetColor(0f, 0f, 0f, 0f);
            PDF.ShowTextAt(115f, 7f, "WPurlin v1.0");
            PDF.UseFont(fontRegular, 10f);
            PDF.ShowTextAt(530f, 8f, "Pág.");
            int paginaAtual = iPagAtual;
            PDF.ShowTextAt(550f, 8f, paginaAtual.ToString("000"));
            PDF.ShowTextAt(566f, 8f, "/");
            int paginaTotal = iPagTotal;
            PDF.ShowTextAt(570f, 8f, paginaTotal.ToString("000"));
            PDF.SetColorStroke((float) dCor1QuadradoLogo, (float) dCor2QuadradoLogo, (float) dCor3QuadradoLogo, 0f);
            PDF.MoveTo(8f, 95f);
            PDF.DrawLineTo(585f, 95f);
            PDF.Stroke();
            PDF.UseFont(fontBold, 10f);
            PDF.ShowTextAt(120f, 35f, "Empresa:");
            PDF.ShowTextAt(320f, 35f, "Calculado por:");
            PDF.ShowTextAt(120f, 47f, "Telefone:");
            PDF.ShowTextAt(320f, 47f, "E-mail:");
            PDF.ShowTextAt(120f, 67f, "Cliente:");
            PDF.ShowTextAt(120f, 79f, "Obra:");
            PDF.ShowTextAt(320f, 79f, "Cidade:");
            PDF.ShowTextAt(470f, 79f, "UF:");
            PDF.UseFont(fontRegular, 9f);
            PDF.ShowTextAt(163f, 36f, this.forUsuarioObra.txtEmpresa.Text);
            PDF.ShowTextAt(385f, 36f, this.forUsuarioObra.txtFuncionario.Text);
            PDF.ShowTextAt(162f, 48f, this.forUsuarioObra.txtTelefone.Text);
            PDF.ShowTextAt(355f, 48f, this.forUsuarioObra.txtEmail.Text);
            PDF.ShowTextAt(155f, 68f, this.forUsuarioObra.txtCliente.Text);
            PDF.ShowTextAt(147f, 80f, this.forUsuarioObra.txtObra.Text);
            PDF.ShowTextAt(355f, 80f, this.forUsuarioObra.txtCidade.Text);
            PDF.ShowTextAt(489f, 80f, this.forUsuarioObra.txtUF.Text);
        }

        /// <summary>
        /// Shows a notice only when the load grid has no rows; otherwise it does nothing.
        /// </summary>
        private void fVisualizarCargasConcentradas()
        {
            if (this.dataGridViewCarga.Rows.Count <= 0)
            {
                MessageBox.Show("Não há cargas concentradas a serem visualizadas", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Draws the page footer: a rule at y 750, a block of fixed notes, contact lines on the
        /// right and the caller's date-time text at the bottom. Character spacing changes between
        /// lines to fit each line in the width, and it is set back to 0 before the contact block.
        /// </summary>
        private void fRodapePagina(PDFDocument4Class PDF, double dCor1QuadradoLogo, double dCor2QuadradoLogo, double dCor3QuadradoLogo, string sRodapeDataHora)
        {
            int fontRegular = PDF.AddFont("Times", false, false, false, false, fontCharset.fcDefault);
            int fontItalic = PDF.AddFont("Times", false, true, false, false, fontCharset.fcDefault);
            int fontBold = PDF.AddFont("Times", true, false, false, false, fontCharset.fcDefault);
            PDF.SetColorStroke((float) dCor1QuadradoLogo, (float) dCor2QuadradoLogo, (float) dCor3QuadradoLogo, 0f);
            PDF.MoveTo(8f, 750f);
            PDF.DrawLineTo(585f, 750f);
            PDF.Stroke();
            PDF.UseFont(fontBold, 8f);
            PDF.SetCharacterSpacing(1f);
            PDF.ShowTextAt(12f, 758f, "Nota:");
            PDF.UseFont(fontRegular, 8f);
            PDF.SetCharacterSpacing(1.5f);
            PDF.ShowTextAt(12f, 768f, "- As terças são dimensionadas para o aço ASTM-A570-GR50 ou ZAR 345. ");
            PDF.ShowTextAt(12f, 778f, "- O usuário é o responsável pela verificação e validação dos resultados. ");
            PDF.SetCharacterSpacing(0.3f);
            PDF.ShowTextAt(12f, 788f, "-  Nos casos em que a telha é usada como travamento, o usuário deve garantir que a telha atenda os critérios do AISI.");
            PDF.SetCharacterSpacing(1.5f);
            PDF.ShowTextAt(12f, 798f, "- Este programa não verifica a capacidade de suporte da telha. ");
            PDF.ShowTextAt(12f, 808f, "- A resistência de cálculo segue os critérios estabelecidos pela AISI 2001 (ASD). ");
            PDF.SetCharacterSpacing(0f);
            PDF.UseFont(fontItalic, 7f);
            // The contact lines are placed relative to this base, 8 to 9 units apart (766, 774,
            // 783, 792, 801).
            int posicaoY = 766;
            PDF.ShowTextAt(480f, (float) posicaoY, "DorroLix");
            PDF.ShowTextAt(460f, (float) (posicaoY + 8), "Soluções em engenharia.");
            PDF.ShowTextAt(460f, (float) (posicaoY + 17), "Fone: + 55 11 5555-0100");
            PDF.ShowTextAt(455f, (float) (posicaoY + 26), "http://www.solucoes-engenharia.example");
            PDF.ShowTextAt(455f, (float) (posicaoY + 35), "contato@solucoes-engenharia.example");
            PDF.UseFont(fontBold, 7f);
            PDF.ShowTextAt(180f, 832f, sRodapeDataHora);
        }

        /// <summary>
        /// Opens the project data dialog modally. The data counts as modified only when the dialog
        /// reports it was saved and at least one purlin row exists.
        /// </summary>
        private void toolDadosObra_Click(object sender, EventArgs e)
        {
            this.forUsuarioObra.ShowDialog();
            if (this.forUsuarioObra.bFoiGravado && (this.dataGridView1.Rows.Count > 0))
            {
                Module1.bOcorreuModificacao = true;
            }
        }

        private void Form1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.forSobreSistema.ShowDialog();
        }

        /// <summary>
        /// Opens Manual.pdf from the application folder with the program associated with the file.
        /// Any failure to start shows a notice instead of an exception, and the Process object is
        /// disposed either way.
        /// </summary>
        private void customizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process process = new Process();
            process.EnableRaisingEvents = false;
            process.StartInfo.FileName = this.ApplicationPath() + @"\Manual.pdf";
            try
            {
                process.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("Manual não disponível no momento!", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            process.Dispose();
        }

        /// <summary>
        /// On close with unsaved changes, OK saves through the Save menu handler and clears the
        /// flag. Cancel leaves e.Cancel untouched, so the close still proceeds without saving.
        /// </summary>
        private void Form1_Cancel(object sender, CancelEventArgs e)
        {
            if (Module1.bOcorreuModificacao)
            {
                if (MessageBox.Show("Deseja salvar as informações?", "Mensagem de aviso", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    this.saveToolStripMenuItem_Click(sender, e);
                    Module1.bOcorreuModificacao = false;
                }
            }
        }

        private void chkTravamento_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdoBiapoiada_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer components and then the base form. Unhooking RowStateChanged comes
        /// first, so disposal cannot reload rows into controls. The finally block makes sure base
        /// disposal runs even if component disposal throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Under Mono the grid clears its selection while it is disposed, and the row
                // read-back would then fill controls already disposed.
                this.dataGridView1.RowStateChanged -= new DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
                try
                {
                    this.DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Parameterless callback that the Invoke wrappers use to re-enter themselves on the UI
        /// thread.
        /// </summary>
        private delegate void DelegateThreadTask();
    }
}
