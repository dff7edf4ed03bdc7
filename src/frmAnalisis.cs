using System.Windows.Forms;

namespace Duty
{
	public class frmAnalisis : frmDialogo
	{
		public string FechaInicial { get; set; }
		public string FechaFinal { get; set; }

		public DialogResult LoadForm()
		{
			return this.ShowDialog();
		}
	}
}
