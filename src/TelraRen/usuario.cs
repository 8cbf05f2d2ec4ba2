using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelraRen
{
	/// <summary>
	/// Summary description for usuario.
	/// </summary>
	public class usuario : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;

		public usuario()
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
				try
				{
					DisposeComponents();
				}
				finally
				{
					// The finally makes base.Dispose run even when disposing components throws, so
					// the form itself is still released.
					base.Dispose(true);
				}
			}
			else
			{
				// On the finalizer path, components are managed objects and are left alone.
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
			//
			// usuario
			//
			this.Size = new System.Drawing.Size(300, 300);
			this.Text = "usuario";
			this.Padding = new System.Windows.Forms.Padding(0);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
		#endregion
	}
}
