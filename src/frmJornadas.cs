using System.Windows.Forms;

namespace Duty
{
	public class frmJornadas : frmDialogo
	{

		public DialogResult LoadForm()
		{
			return this.ShowDialog();
		}
	}
}
