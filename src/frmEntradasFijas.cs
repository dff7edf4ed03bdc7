/*
 * Edits the active user's fixed entries through frmTabla. This class supplies the query, the
 * column setup, an hours check and the user id for new rows.
 */
using System.Data;

namespace Duty
{
	// Entradas fijas del usuario activo: día, tarea (puede quedar vacía), horas (más de 0), improductivo y descripción
	public class frmEntradasFijas : frmTabla
	{
		public frmEntradasFijas()
		{
			gstrTabla = "EntradasFijas";
			gstrClave = "IdEntradaFija";
			gintTitulo = 18;
			gstrObligatorios = new string[] { "DiaSemana", "Horas" };
		}

		protected override DataTable ObtenerDatos()
		{
			return clsFunciones.ObtenerDatos("SELECT IdEntradaFija, IdUsuario, DiaSemana, IdTarea, Horas, Improductivo, Descripcion FROM EntradasFijas WHERE IdUsuario = @p0 ORDER BY DiaSemana", clsFunciones.gtypUsuarioActivo.gintIdUsuario);
		}

		protected override void PrepararColumnas()
		{
			DataTable dtbDias = new DataTable();
			dtbDias.Columns.Add("Dia", typeof(long));
			dtbDias.Columns.Add("Nombre", typeof(string));
			for (int intDia = 1; intDia <= 7; intDia++)
				dtbDias.Rows.Add(intDia, clsFunciones.ObtenerTraduccion(384 + intDia));
			Columna("IdEntradaFija", 0);
			Columna("IdUsuario", 0);
			ColumnaCombo("DiaSemana", 384, dtbDias, "Dia", "Nombre");
			ColumnaCombo("IdTarea", 392, ConVacio(clsFunciones.ObtenerTareas("", "", ""), "Tarea"), "IdTarea", "Tarea");
			Columna("Horas", 393);
			Columna("Improductivo", 395);
			Columna("Descripcion", 382);
		}

		// Las horas han de ser más de 0 (también en el diario)
		public static string ValidarHoras(DataRow pdrFila)
		{
			// Only a double at or below 0 fails: 0 returns text 394 and 1.5 returns null. An empty
			// cell is not a double, so it passes here.
			return pdrFila["Horas"] is double dblHoras && dblHoras <= 0 ? clsFunciones.ObtenerTraduccion(394) : null;
		}

		protected override string ValidarFila(DataRow pdrFila)
		{
			return ValidarHoras(pdrFila);
		}

		protected override void CompletarFila(DataRow pdrFila)
		{
			// Stamping the active user keeps the row inside this form's own IdUsuario filter when
			// the data is read again.
			pdrFila["IdUsuario"] = clsFunciones.gtypUsuarioActivo.gintIdUsuario;
		}
	}
}
