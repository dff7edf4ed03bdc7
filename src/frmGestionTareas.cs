/*
 * Edits the tasks returned by ObtenerTareas through frmTabla. The application is chosen from a
 * list of Aplicaciones, and the active user is stamped on new rows.
 */
using System.Data;

namespace Duty
{
	// Tareas: aplicación y descripción obligatorias, abierta al crearla; una tarea nueva es del usuario activo
	public class frmGestionTareas : frmTabla
	{
		public frmGestionTareas()
		{
			gstrTabla = "Tareas";
			gstrClave = "IdTarea";
			gintTitulo = 17;
			gstrObligatorios = new string[] { "IdAplicacion", "Descripcion" };
		}

		protected override DataTable ObtenerDatos()
		{
			DataTable dtbTareas = clsFunciones.ObtenerTareas("", "", "");
			// A row added in the grid starts with Abierta set to true.
			dtbTareas.Columns["Abierta"].DefaultValue = true;
			return dtbTareas;
		}

		protected override void PrepararColumnas()
		{
			Columna("IdTarea", 0);
			Columna("IdUsuario", 0);
			Columna("Aplicacion", 0);
			Columna("Tarea", 0);
			// No blank entry is added to this list, matching IdAplicacion being required.
			ColumnaCombo("IdAplicacion", 381, clsFunciones.ObtenerDatos("SELECT IdAplicacion, Nombre FROM Aplicaciones ORDER BY Nombre"), "IdAplicacion", "Nombre");
			Columna("Descripcion", 382);
			Columna("Abierta", 383);
		}

		protected override void CompletarFila(DataRow pdrFila)
		{
			pdrFila["IdUsuario"] = clsFunciones.gtypUsuarioActivo.gintIdUsuario;
		}
	}
}
