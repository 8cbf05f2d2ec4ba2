/*
 * Dialog listing profiles in three read-only columns (depth in mm, profile, kg/m) that closes with
 * OK or Cancel through the buttons' DialogResult, which Enter and Escape also trigger. The caller
 * fills dataGridViewSeries and sets iLinhaAtual before showing it, and the Shown handler then
 * moves the current cell to that row.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelraRen
{
	/// <summary>
	/// "Alterar Série": the lightest passing profile of each depth for a group; OK keeps the
	/// selected row, whose Tag is the profile's catalogue index.
	/// </summary>
	public class FormPossibleDepths : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		public System.Windows.Forms.Label lblGrupo;
		/// <summary>
		/// Full-row, single selection with no user-added rows, so the selection on OK is at most
		/// one of the rows the caller added.
		/// </summary>
		public System.Windows.Forms.DataGridView dataGridViewSeries;
		private System.Windows.Forms.DataGridViewTextBoxColumn Altura;
		private System.Windows.Forms.DataGridViewTextBoxColumn Perfil;
		private System.Windows.Forms.DataGridViewTextBoxColumn PesoPorMetro;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancelar;
		/// <summary>
		/// The row the dialog opens on: the group's current profile.
		/// </summary>
		public int iLinhaAtual;

		public FormPossibleDepths()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblGrupo = new System.Windows.Forms.Label();
			this.dataGridViewSeries = new System.Windows.Forms.DataGridView();
			this.Altura = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Perfil = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PesoPorMetro = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancelar = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewSeries)).BeginInit();
			this.SuspendLayout();
			//
			// lblGrupo
			//
			this.lblGrupo.Location = new System.Drawing.Point(12, 12);
			this.lblGrupo.Name = "lblGrupo";
			this.lblGrupo.Size = new System.Drawing.Size(316, 20);
			this.lblGrupo.TabIndex = 0;
			this.lblGrupo.Text = "Escolha a série";
			//
			// dataGridViewSeries
			//
			this.dataGridViewSeries.AllowUserToAddRows = false;
			this.dataGridViewSeries.AllowUserToDeleteRows = false;
			this.dataGridViewSeries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Altura,
			this.Perfil,
			this.PesoPorMetro});
			this.dataGridViewSeries.Location = new System.Drawing.Point(12, 36);
			this.dataGridViewSeries.MultiSelect = false;
			this.dataGridViewSeries.Name = "dataGridViewSeries";
			this.dataGridViewSeries.ReadOnly = true;
			this.dataGridViewSeries.RowHeadersVisible = false;
			this.dataGridViewSeries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewSeries.Size = new System.Drawing.Size(316, 180);
			this.dataGridViewSeries.TabIndex = 1;
			//
			// Altura
			//
			this.Altura.HeaderText = "Altura (mm)";
			this.Altura.Name = "Altura";
			this.Altura.Width = 80;
			//
			// Perfil
			//
			this.Perfil.HeaderText = "Perfil";
			this.Perfil.Name = "Perfil";
			this.Perfil.Width = 140;
			//
			// PesoPorMetro
			//
			this.PesoPorMetro.HeaderText = "kg/m";
			this.PesoPorMetro.Name = "PesoPorMetro";
			this.PesoPorMetro.Width = 80;
			//
			// btnOK
			//
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(142, 226);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(90, 26);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			//
			// btnCancelar
			//
			this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancelar.Location = new System.Drawing.Point(238, 226);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(90, 26);
			this.btnCancelar.TabIndex = 3;
			this.btnCancelar.Text = "Cancelar";
			//
			// FormPossibleDepths
			//
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancelar;
			this.ClientSize = new System.Drawing.Size(340, 264);
			this.Controls.Add(this.lblGrupo);
			this.Controls.Add(this.dataGridViewSeries);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancelar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormPossibleDepths";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Alterar Série";
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Shown += new System.EventHandler(this.FormPossibleDepths_Shown);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewSeries)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The current row is set once shown: showing the grid makes its first row current.
		/// </summary>
		private void FormPossibleDepths_Shown(object sender, System.EventArgs e)
		{
			// Throws if iLinhaAtual is negative or not below the row count, for example 3 when the
			// grid has only three rows.
			this.dataGridViewSeries.CurrentCell = this.dataGridViewSeries[0, this.iLinhaAtual];
		}
	}
}
