using System.Windows.Forms;

namespace Duty
{
	// Base de los diálogos. Bajo Mono, un diálogo modal que se libera (Dispose) en lugar de cerrarse
	// deja desactivadas las ventanas que ShowDialog desactivó: aquí se reactivan como al cerrarlo.
	public class frmDialogo : System.Windows.Forms.Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.Modal)
				this.OnFormClosed(new FormClosedEventArgs(CloseReason.None));
			base.Dispose(disposing);
		}
	}
}
