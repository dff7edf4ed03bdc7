using System.Windows.Forms;

namespace Duty
{
	public class frmCambiarClave : frmDialogo
	{
		public int IDUsuario { get; set; }
		public string ClaveActual { get; set; }
		public string Origen { get; set; }

		public DialogResult LoadForm()
		{
			return this.ShowDialog();
		}
	}
}
