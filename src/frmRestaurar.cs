/*
 * Lists the files in the Copias folder, newest first, and on Ejecutar copies the chosen one over
 * the database file. Ejecutar returns null to keep the dialog open, or a message that frmUtilidad
 * shows before closing.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Duty
{
	// Pone la copia elegida de la carpeta Copias (la más reciente primero) en lugar de la Base de Datos
	public class frmRestaurar : frmUtilidad
	{
		public ListBox lstCopias;

		public frmRestaurar()
		{
			gintTitulo = 27;
			gintPregunta = 442;
			lstCopias = new ListBox { Location = new System.Drawing.Point(15, 60), Size = new System.Drawing.Size(292, 95) };
			fraUtilidad.Controls.Add(lstCopias);
			lblPregunta.Height = 25;
			// The group box, the buttons and the window all grow or move by 110 pixels to make
			// room for the list; for example, the window goes from 152 to 262 pixels high.
			fraUtilidad.Height += 110;
			cmdEjecutar.Top += 110;
			cmdSalir.Top += 110;
			this.ClientSize = new System.Drawing.Size(330, 262);
			string strCarpeta = clsFunciones.GetExecutionPath() + "Copias";
			// Ties on write time fall back to descending name. A missing folder leaves the list
			// empty.
			if (Directory.Exists(strCarpeta))
				lstCopias.Items.AddRange(new DirectoryInfo(strCarpeta).GetFiles().OrderByDescending(f => f.LastWriteTime).ThenByDescending(f => f.Name).Select(f => f.Name).ToArray());
		}

		protected override string Ejecutar()
		{
			if (lstCopias.SelectedItem == null) {
				MessageBox.Show(clsFunciones.ObtenerTraduccion(443), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				lstCopias.Focus();
				return null;
			}
			// No is the default button, so pressing Enter does not overwrite the database.
			if (MessageBox.Show(clsFunciones.ObtenerTraduccion(444), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
				return null;
			File.Copy(Path.Combine(clsFunciones.GetExecutionPath() + "Copias", (string)lstCopias.SelectedItem), clsFunciones.RutaBaseDatos(), true);
			return clsFunciones.ObtenerTraduccion(445);
		}
	}
}
