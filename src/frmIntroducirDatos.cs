using System.Windows.Forms;

namespace Duty
{
	public class frmIntroducirDatos : frmDialogo
	{

		public DialogResult LoadForm()
		{
			return this.ShowDialog();
		}
	}
}
