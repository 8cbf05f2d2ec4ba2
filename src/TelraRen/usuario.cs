/*
 * A dialog titled "Dados da obra" with eight text boxes (company, calculated by, phone, e-mail,
 * client, work, city, UF). It records in bFoiGravado whether the user closed it with Gravar or
 * Cancelar. The text boxes and the flag are public, so the code that opens the form fills or reads
 * them directly.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelraRen
{
	/// <summary>
	/// Summary description for forUsuario.
	/// </summary>
	public class forUsuario : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label lblEmpresa;
		public System.Windows.Forms.TextBox txtEmpresa;
		private System.Windows.Forms.Label lblFuncionario;
		public System.Windows.Forms.TextBox txtFuncionario;
		private System.Windows.Forms.Label lblTelefone;
		public System.Windows.Forms.TextBox txtTelefone;
		private System.Windows.Forms.Label lblEmail;
		public System.Windows.Forms.TextBox txtEmail;
		private System.Windows.Forms.Label lblCliente;
		public System.Windows.Forms.TextBox txtCliente;
		private System.Windows.Forms.Label lblObra;
		public System.Windows.Forms.TextBox txtObra;
		private System.Windows.Forms.Label lblCidade;
		public System.Windows.Forms.TextBox txtCidade;
		private System.Windows.Forms.Label lblUF;
		public System.Windows.Forms.TextBox txtUF;
		private System.Windows.Forms.Button btnGravar;
		private System.Windows.Forms.Button btnCancelar;
		/// <summary>
		/// True when the dialog was closed with "Gravar", false when closed with "Cancelar".
		/// </summary>
		public bool bFoiGravado;

		/// <summary>
		/// All controls exist only after InitializeComponent runs here, so callers can touch the
		/// public text boxes right after construction.
		/// </summary>
		public forUsuario()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		private void DisposeComponents()
		{
			if( components != null )
				components.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				// The finally makes sure base.Dispose still runs if disposing the container
				// throws.
				try
				{
					DisposeComponents();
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblEmpresa = new System.Windows.Forms.Label();
			this.txtEmpresa = new System.Windows.Forms.TextBox();
			this.lblFuncionario = new System.Windows.Forms.Label();
			this.txtFuncionario = new System.Windows.Forms.TextBox();
			this.lblTelefone = new System.Windows.Forms.Label();
			this.txtTelefone = new System.Windows.Forms.TextBox();
			this.lblEmail = new System.Windows.Forms.Label();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.lblCliente = new System.Windows.Forms.Label();
			this.txtCliente = new System.Windows.Forms.TextBox();
			this.lblObra = new System.Windows.Forms.Label();
			this.txtObra = new System.Windows.Forms.TextBox();
			this.lblCidade = new System.Windows.Forms.Label();
			this.txtCidade = new System.Windows.Forms.TextBox();
			this.lblUF = new System.Windows.Forms.Label();
			this.txtUF = new System.Windows.Forms.TextBox();
			this.btnGravar = new System.Windows.Forms.Button();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// lblEmpresa
			//
			this.lblEmpresa.AutoSize = true;
			this.lblEmpresa.Location = new System.Drawing.Point(12, 18);
			this.lblEmpresa.Name = "lblEmpresa";
			this.lblEmpresa.TabIndex = 0;
			this.lblEmpresa.Text = "Empresa:";
			//
			// txtEmpresa
			//
			this.txtEmpresa.Location = new System.Drawing.Point(110, 15);
			this.txtEmpresa.Name = "txtEmpresa";
			this.txtEmpresa.Size = new System.Drawing.Size(250, 20);
			this.txtEmpresa.TabIndex = 1;
			//
			// lblFuncionario
			//
			this.lblFuncionario.AutoSize = true;
			this.lblFuncionario.Location = new System.Drawing.Point(12, 46);
			this.lblFuncionario.Name = "lblFuncionario";
			this.lblFuncionario.TabIndex = 2;
			this.lblFuncionario.Text = "Calculado por:";
			//
			// txtFuncionario
			//
			this.txtFuncionario.Location = new System.Drawing.Point(110, 43);
			this.txtFuncionario.Name = "txtFuncionario";
			this.txtFuncionario.Size = new System.Drawing.Size(250, 20);
			this.txtFuncionario.TabIndex = 3;
			//
			// lblTelefone
			//
			this.lblTelefone.AutoSize = true;
			this.lblTelefone.Location = new System.Drawing.Point(12, 74);
			this.lblTelefone.Name = "lblTelefone";
			this.lblTelefone.TabIndex = 4;
			this.lblTelefone.Text = "Telefone:";
			//
			// txtTelefone
			//
			this.txtTelefone.Location = new System.Drawing.Point(110, 71);
			this.txtTelefone.Name = "txtTelefone";
			this.txtTelefone.Size = new System.Drawing.Size(250, 20);
			this.txtTelefone.TabIndex = 5;
			//
			// lblEmail
			//
			this.lblEmail.AutoSize = true;
			this.lblEmail.Location = new System.Drawing.Point(12, 102);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.TabIndex = 6;
			this.lblEmail.Text = "E-mail:";
			//
			// txtEmail
			//
			this.txtEmail.Location = new System.Drawing.Point(110, 99);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(250, 20);
			this.txtEmail.TabIndex = 7;
			//
			// lblCliente
			//
			this.lblCliente.AutoSize = true;
			this.lblCliente.Location = new System.Drawing.Point(12, 130);
			this.lblCliente.Name = "lblCliente";
			this.lblCliente.TabIndex = 8;
			this.lblCliente.Text = "Cliente:";
			//
			// txtCliente
			//
			this.txtCliente.Location = new System.Drawing.Point(110, 127);
			this.txtCliente.Name = "txtCliente";
			this.txtCliente.Size = new System.Drawing.Size(250, 20);
			this.txtCliente.TabIndex = 9;
			//
			// lblObra
			//
			this.lblObra.AutoSize = true;
			this.lblObra.Location = new System.Drawing.Point(12, 158);
			this.lblObra.Name = "lblObra";
			this.lblObra.TabIndex = 10;
			this.lblObra.Text = "Obra:";
			//
			// txtObra
			//
			this.txtObra.Location = new System.Drawing.Point(110, 155);
			this.txtObra.Name = "txtObra";
			this.txtObra.Size = new System.Drawing.Size(250, 20);
			this.txtObra.TabIndex = 11;
			//
			// lblCidade
			//
			this.lblCidade.AutoSize = true;
			this.lblCidade.Location = new System.Drawing.Point(12, 186);
			this.lblCidade.Name = "lblCidade";
			this.lblCidade.TabIndex = 12;
			this.lblCidade.Text = "Cidade:";
			//
			// txtCidade
			//
			this.txtCidade.Location = new System.Drawing.Point(110, 183);
			this.txtCidade.Name = "txtCidade";
			this.txtCidade.Size = new System.Drawing.Size(250, 20);
			this.txtCidade.TabIndex = 13;
			//
			// lblUF
			//
			this.lblUF.AutoSize = true;
			this.lblUF.Location = new System.Drawing.Point(12, 214);
			this.lblUF.Name = "lblUF";
			this.lblUF.TabIndex = 14;
			this.lblUF.Text = "UF:";
			//
			// txtUF
			//
			this.txtUF.Location = new System.Drawing.Point(110, 211);
			this.txtUF.Name = "txtUF";
			this.txtUF.Size = new System.Drawing.Size(40, 20);
			this.txtUF.TabIndex = 15;
			//
			// btnGravar
			//
			this.btnGravar.Location = new System.Drawing.Point(174, 244);
			this.btnGravar.Name = "btnGravar";
			this.btnGravar.Size = new System.Drawing.Size(90, 26);
			this.btnGravar.TabIndex = 16;
			this.btnGravar.Text = "Gravar";
			this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
			//
			// btnCancelar
			//
			this.btnCancelar.Location = new System.Drawing.Point(270, 244);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(90, 26);
			this.btnCancelar.TabIndex = 17;
			this.btnCancelar.Text = "Cancelar";
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			//
			// forUsuario
			//
			this.AcceptButton = this.btnGravar;
			this.CancelButton = this.btnCancelar;
			this.ClientSize = new System.Drawing.Size(376, 284);
			this.Controls.Add(this.lblEmpresa);
			this.Controls.Add(this.txtEmpresa);
			this.Controls.Add(this.lblFuncionario);
			this.Controls.Add(this.txtFuncionario);
			this.Controls.Add(this.lblTelefone);
			this.Controls.Add(this.txtTelefone);
			this.Controls.Add(this.lblEmail);
			this.Controls.Add(this.txtEmail);
			this.Controls.Add(this.lblCliente);
			this.Controls.Add(this.txtCliente);
			this.Controls.Add(this.lblObra);
			this.Controls.Add(this.txtObra);
			this.Controls.Add(this.lblCidade);
			this.Controls.Add(this.txtCidade);
			this.Controls.Add(this.lblUF);
			this.Controls.Add(this.txtUF);
			this.Controls.Add(this.btnGravar);
			this.Controls.Add(this.btnCancelar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "forUsuario";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Dados da obra";
			this.Padding = new System.Windows.Forms.Padding(0);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// The flag is set before Close, so a caller reading it after the form closes sees true.
		/// Pressing Enter also lands here through AcceptButton.
		/// </summary>
		private void btnGravar_Click(object sender, System.EventArgs e)
		{
			this.bFoiGravado = true;
			this.Close();
		}

		/// <summary>
		/// Pressing Escape lands here through CancelButton. Closing by the title bar skips both
		/// handlers, so the flag keeps its prior value, which is false on a new instance.
		/// </summary>
		private void btnCancelar_Click(object sender, System.EventArgs e)
		{
			this.bFoiGravado = false;
			this.Close();
		}
	}
}
