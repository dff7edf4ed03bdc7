using System.Windows.Forms;

namespace Duty
{
	public class frmGestionAplicaciones : frmDialogo
	{

		public DialogResult LoadForm()
		{
			return this.ShowDialog();
		}
	}
}
