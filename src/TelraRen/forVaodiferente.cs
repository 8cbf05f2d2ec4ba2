using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelraRen
{
	/// <summary>
	/// Spans dialog: one row a span, with its length in metres. Form1 fills the span numbers
	/// before showing it and reads the lengths back from dataGridViewVao.
	/// </summary>
	public class forVaodiferente : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		public System.Windows.Forms.DataGridView dataGridViewVao;
		private System.Windows.Forms.DataGridViewTextBoxColumn NumeroVao;
		private System.Windows.Forms.DataGridViewTextBoxColumn TamanhoVao;
		private System.Windows.Forms.Button btnOK;

		public forVaodiferente()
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
			this.dataGridViewVao = new System.Windows.Forms.DataGridView();
			this.NumeroVao = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TamanhoVao = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnOK = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewVao)).BeginInit();
			this.SuspendLayout();
			//
			// dataGridViewVao
			//
			this.dataGridViewVao.AllowUserToAddRows = false;
			this.dataGridViewVao.AllowUserToDeleteRows = false;
			this.dataGridViewVao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.NumeroVao,
			this.TamanhoVao});
			this.dataGridViewVao.Location = new System.Drawing.Point(12, 12);
			this.dataGridViewVao.Name = "dataGridViewVao";
			this.dataGridViewVao.RowHeadersWidth = 20;
			this.dataGridViewVao.Size = new System.Drawing.Size(236, 260);
			this.dataGridViewVao.TabIndex = 0;
			//
			// NumeroVao
			//
			this.NumeroVao.HeaderText = "Nº Vão";
			this.NumeroVao.Name = "NumeroVao";
			this.NumeroVao.ReadOnly = true;
			this.NumeroVao.Width = 70;
			//
			// TamanhoVao
			//
			this.TamanhoVao.HeaderText = "Tamanho (m)";
			this.TamanhoVao.Name = "TamanhoVao";
			this.TamanhoVao.Width = 110;
			//
			// btnOK
			//
			this.btnOK.Location = new System.Drawing.Point(158, 282);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(90, 26);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			// forVaodiferente
			//
			this.ClientSize = new System.Drawing.Size(260, 320);
			this.Controls.Add(this.dataGridViewVao);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "forVaodiferente";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Vãos diferentes";
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewVao)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
