/*
 * Splash window built in code: fixed texts on white, no control box, kept on top and centred on
 * screen. Its WinForms timer has a 2000 ms interval and starts when the form loads. The first tick
 * stops the timer and closes the form, so the window closes once.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelraRen
{
	/// <summary>
	/// Splash window shown when the program opens. It closes itself after two seconds.
	/// </summary>
	public class FormSplash : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblTitulo;
		private System.Windows.Forms.Label lblDescricao;
		private System.Windows.Forms.Label lblCarregando;
		private System.Windows.Forms.Timer timer1;

		public FormSplash()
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
			// The timer was created with components, so disposing the container disposes the timer
			// as well.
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
			this.lblCarregando = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			//
			// lblTitulo
			//
			this.lblTitulo.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14F, System.Drawing.FontStyle.Bold);
			this.lblTitulo.Location = new System.Drawing.Point(12, 30);
			this.lblTitulo.Name = "lblTitulo";
			this.lblTitulo.Size = new System.Drawing.Size(376, 30);
			this.lblTitulo.TabIndex = 0;
			this.lblTitulo.Text = "Dimensionamento de terças";
			this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblDescricao
			//
			this.lblDescricao.Location = new System.Drawing.Point(12, 70);
			this.lblDescricao.Name = "lblDescricao";
			this.lblDescricao.Size = new System.Drawing.Size(376, 40);
			this.lblDescricao.TabIndex = 1;
			this.lblDescricao.Text = "Terças de cobertura e fechamento em perfis de aço formados a frio\nAISI 2001 (ASD)";
			this.lblDescricao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblCarregando
			//
			this.lblCarregando.Location = new System.Drawing.Point(12, 130);
			this.lblCarregando.Name = "lblCarregando";
			this.lblCarregando.Size = new System.Drawing.Size(376, 20);
			this.lblCarregando.TabIndex = 2;
			this.lblCarregando.Text = "Carregando...";
			this.lblCarregando.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// timer1
			//
			this.timer1.Interval = 2000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			//
			// FormSplash
			//
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(400, 180);
			this.Controls.Add(this.lblTitulo);
			this.Controls.Add(this.lblDescricao);
			this.Controls.Add(this.lblCarregando);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.ControlBox = false;
			this.Name = "FormSplash";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.TopMost = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Load += new System.EventHandler(this.FormSplash_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void FormSplash_Load(object sender, System.EventArgs e)
		{
			this.timer1.Start();
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			this.timer1.Stop();
			this.Close();
		}
	}
}
