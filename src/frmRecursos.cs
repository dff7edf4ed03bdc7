using System.Windows.Forms;

namespace Duty
{
	public class frmRecursos : frmDialogo
	{

		public DialogResult LoadForm()
		{
			return this.ShowDialog();
		}
	}
}
