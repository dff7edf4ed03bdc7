using System.Windows.Forms;

namespace Duty
{
	public class frmRestaurar : frmDialogo
	{

		public DialogResult LoadForm()
		{
			return this.ShowDialog();
		}
	}
}
