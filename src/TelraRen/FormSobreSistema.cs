/*
 * About dialog built in code from a bold title, a description label and an OK button. The OK
 * button returns DialogResult.OK and is both AcceptButton and CancelButton, so Enter, Esc and a
 * click all close it with that result. It opens centred on its parent and has no maximize or
 * minimize box.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelraRen
{
	/// <summary>
	/// About window: what the program does and the limit of the free version.
	/// </summary>
	public class FormSobreSistema : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label lblTitulo;
		private System.Windows.Forms.Label lblDescricao;
		private System.Windows.Forms.Button btnOK;

		public FormSobreSistema()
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
			this.lblTitulo = new System.Windows.Forms.Label();
			this.lblDescricao = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// lblTitulo
			//
			this.lblTitulo.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Location = new System.Drawing.Point(12, 12);
			this.lblTitulo.Name = "lblTitulo";
			this.lblTitulo.Size = new System.Drawing.Size(396, 26);
			this.lblTitulo.TabIndex = 0;
			this.lblTitulo.Text = "Dimensionamento de terças";
			//
			// lblDescricao
			//
			this.lblDescricao.Location = new System.Drawing.Point(12, 46);
			this.lblDescricao.Name = "lblDescricao";
			this.lblDescricao.Size = new System.Drawing.Size(396, 120);
			this.lblDescricao.TabIndex = 1;
			this.lblDescricao.Text = "Dimensionamento de terças de cobertura e de fechamento lateral em perfis de aço formados a frio (C e Z), segundo a especificação AISI 2001, método das tensões admissíveis (ASD).\n\nPara cada terça, o sistema escolhe o perfil mais leve do catálogo que atende à flexão e aos limites de flecha.\n\nA versão gratuita permite no máximo 3 terças.";
			//
			// btnOK
			//
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(318, 176);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(90, 26);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			//
			// FormSobreSistema
			//
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(420, 214);
			this.Controls.Add(this.lblTitulo);
			this.Controls.Add(this.lblDescricao);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormSobreSistema";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Sobre o sistema";
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ResumeLayout(false);
		}
		#endregion
	}
}
