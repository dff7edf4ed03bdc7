using System.Windows.Forms;

namespace Duty
{
	public class frmGestionUsuarios : frmDialogo
	{

		public DialogResult LoadForm()
		{
			return this.ShowDialog();
		}
	}
}
