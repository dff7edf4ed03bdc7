using System.Windows.Forms;

namespace Duty
{
	public class frmConsultarDiario : frmDialogo
	{

		public DialogResult LoadForm()
		{
			return this.ShowDialog();
		}
	}
}
