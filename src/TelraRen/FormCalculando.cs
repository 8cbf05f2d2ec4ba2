using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelraRen
{
	/// <summary>
	/// Shown on its own thread while a calculation runs. "Cancelar" asks the run to stop after
	/// the purlin in hand.
	/// </summary>
	public class FormCalculando : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label lblCalculando;
		private System.Windows.Forms.Button btnCancelar;

		public FormCalculando()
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
			this.lblCalculando = new System.Windows.Forms.Label();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// lblCalculando
			//
			this.lblCalculando.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11F, System.Drawing.FontStyle.Bold);
			this.lblCalculando.Location = new System.Drawing.Point(12, 16);
			this.lblCalculando.Name = "lblCalculando";
			this.lblCalculando.Size = new System.Drawing.Size(236, 26);
			this.lblCalculando.TabIndex = 0;
			this.lblCalculando.Text = "Calculando...";
			this.lblCalculando.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// btnCancelar
			//
			this.btnCancelar.Location = new System.Drawing.Point(85, 54);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(90, 26);
			this.btnCancelar.TabIndex = 1;
			this.btnCancelar.Text = "Cancelar";
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			//
			// FormCalculando
			//
			this.ClientSize = new System.Drawing.Size(260, 92);
			this.Controls.Add(this.lblCalculando);
			this.Controls.Add(this.btnCancelar);
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FormCalculando";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ResumeLayout(false);
		}
		#endregion

		private void btnCancelar_Click(object sender, System.EventArgs e)
		{
			Module1.IsCancelled = true;
		}
	}
}
