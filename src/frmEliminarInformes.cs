using System.Windows.Forms;

namespace Duty
{
	public class frmEliminarInformes : frmDialogo
	{

		public DialogResult LoadForm()
		{
			return this.ShowDialog();
		}
	}
}
