using System.Windows.Forms;

namespace Duty
{
	public class frmGestionTareas : frmDialogo
	{

		public DialogResult LoadForm()
		{
			return this.ShowDialog();
		}
	}
}
