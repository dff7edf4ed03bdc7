using System.Windows.Forms;

namespace Duty
{
	public class frmConsultarRecursos : frmDialogo
	{

		public DialogResult LoadForm()
		{
			return this.ShowDialog();
		}
	}
}
