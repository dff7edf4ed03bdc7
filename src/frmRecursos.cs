/*
 * Edits the Recursos table through frmTabla, ordered by description, with Descripcion required.
 */
using System.Data;

namespace Duty
{
	// Recursos: aplicación (puede quedar vacía), descripción obligatoria y ubicación (ruta o dirección)
	public class frmRecursos : frmTabla
	{
		public frmRecursos()
		{
			gstrTabla = "Recursos";
			gstrClave = "IdRecurso";
			gintTitulo = 20;
			gstrObligatorios = new string[] { "Descripcion" };
		}

		protected override DataTable ObtenerDatos()
		{
			return clsFunciones.ObtenerDatos("SELECT IdRecurso, IdAplicacion, Descripcion, Ubicacion FROM Recursos ORDER BY Descripcion");
		}

		protected override void PrepararColumnas()
		{
			Columna("IdRecurso", 0);
			// The application list goes through ConVacio on Nombre, unlike in frmGestionTareas,
			// where IdAplicacion is required.
			ColumnaCombo("IdAplicacion", 381, ConVacio(clsFunciones.ObtenerDatos("SELECT IdAplicacion, Nombre FROM Aplicaciones ORDER BY Nombre"), "Nombre"), "IdAplicacion", "Nombre");
			Columna("Descripcion", 382);
			Columna("Ubicacion", 400);
		}
	}
}
