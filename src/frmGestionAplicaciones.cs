/*
 * Edits the Aplicaciones table through frmTabla, ordered by name, with Nombre required and
 * IdAplicacion passed to Columna with 0 instead of a header number.
 */
using System.Data;

namespace Duty
{
	// Aplicaciones: nombre obligatorio
	public class frmGestionAplicaciones : frmTabla
	{
		public frmGestionAplicaciones()
		{
			gstrTabla = "Aplicaciones";
			gstrClave = "IdAplicacion";
			gintTitulo = 16;
			gstrObligatorios = new string[] { "Nombre" };
		}

		protected override DataTable ObtenerDatos()
		{
			return clsFunciones.ObtenerDatos("SELECT IdAplicacion, Nombre FROM Aplicaciones ORDER BY Nombre");
		}

		protected override void PrepararColumnas()
		{
			Columna("IdAplicacion", 0);
			Columna("Nombre", 380);
		}
	}
}
