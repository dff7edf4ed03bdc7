using System.Windows.Forms;

namespace Duty
{
	public class frmConfiguracion : frmDialogo
	{

		public DialogResult LoadForm()
		{
			return this.ShowDialog();
		}
	}
}
