using System.Windows.Forms;

namespace Duty
{
	public class frmCopia : frmDialogo
	{

		public DialogResult LoadForm()
		{
			return this.ShowDialog();
		}
	}
}
