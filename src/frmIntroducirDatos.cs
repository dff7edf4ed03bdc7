/*
 * Edits the active user's diary for one day through frmTabla. A date picker above the grid chooses
 * the day, and changing it reloads the rows. New rows get the user and the picked date, and their
 * hours go through the same check as fixed entries.
 */
using System;
using System.Data;

namespace Duty
{
	// Diario laboral del usuario activo en la fecha elegida: tarea abierta (vacía: improductivo
	// general), horas (más de 0), improductivo y descripción
	public class frmIntroducirDatos : frmTabla
	{
		public System.Windows.Forms.DateTimePicker dtpFecha;

		public frmIntroducirDatos()
		{
			gstrTabla = "Diario";
			gstrClave = "IdDiario";
			gintTitulo = 19;
			gstrObligatorios = new string[] { "Horas" };
			this.dtpFecha = new System.Windows.Forms.DateTimePicker();
			this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpFecha.Location = new System.Drawing.Point(5, 5);
			// The value is set before ValueChanged is hooked, so construction does not trigger a
			// reload.
			this.dtpFecha.Value = DateTime.Today;
			this.dtpFecha.ValueChanged += new System.EventHandler(this.dtpFecha_ValueChanged);
			this.Controls.Add(this.dtpFecha);
			// The grid is moved down to y=35 to leave room for the picker at y=5.
			this.grdDatos.Top = 35;
			this.grdDatos.Height = 300;
		}

		private string Fecha()
		{
			// The same yyyy-MM-dd text is used in the WHERE clause and in new rows, so saved rows
			// match the reload filter.
			return dtpFecha.Value.ToString("yyyy-MM-dd");
		}

		protected override DataTable ObtenerDatos()
		{
			return clsFunciones.ObtenerDatos("SELECT IdDiario, IdUsuario, Fecha, IdTarea, Horas, Improductivo, Descripcion FROM Diario WHERE IdUsuario = @p0 AND Fecha = @p1 ORDER BY IdDiario", clsFunciones.gtypUsuarioActivo.gintIdUsuario, Fecha());
		}

		protected override void PrepararColumnas()
		{
			Columna("IdDiario", 0);
			Columna("IdUsuario", 0);
			Columna("Fecha", 0);
			// The filter offers only open tasks, plus the row with no task.
			ColumnaCombo("IdTarea", 392, ConVacio(clsFunciones.ObtenerTareas("", "", ""), "Tarea"), "IdTarea", "Tarea", "Abierta OR IdTarea IS NULL");
			Columna("Horas", 393);
			Columna("Improductivo", 395);
			Columna("Descripcion", 382);
		}

		protected override string ValidarFila(DataRow pdrFila)
		{
			return frmEntradasFijas.ValidarHoras(pdrFila);
		}

		protected override void CompletarFila(DataRow pdrFila)
		{
			pdrFila["IdUsuario"] = clsFunciones.gtypUsuarioActivo.gintIdUsuario;
			pdrFila["Fecha"] = Fecha();
		}

		private void dtpFecha_ValueChanged(System.Object sender, System.EventArgs e)
		{
			CargarDatos();
		}
	}
}
