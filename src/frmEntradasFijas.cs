using System.Windows.Forms;

namespace Duty
{
	public class frmEntradasFijas : frmDialogo
	{

		public DialogResult LoadForm()
		{
			return this.ShowDialog();
		}
	}
}
