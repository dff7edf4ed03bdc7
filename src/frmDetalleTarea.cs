using System.Windows.Forms;

namespace Duty
{
	public class frmDetalleTarea : frmDialogo
	{

		public DialogResult LoadForm()
		{
			return this.ShowDialog();
		}
	}
}
