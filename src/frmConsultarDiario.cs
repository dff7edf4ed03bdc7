/*
 * Shows the active user's diary rows between two dates with their total hours, and can export them
 * as CSV. The pickers start on the first and last day of the current month. Consultar runs on Load
 * and on each click, and the export writes whatever dtbDiario last held.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Duty
{
	// Diario del usuario activo entre dos fechas, con el total de horas; Informe lo guarda en CSV en Informes
	public class frmConsultarDiario : frmConsulta
	{
		public DateTimePicker dtpDesde;
		public DateTimePicker dtpHasta;
		public Button cmdConsultar;
		public Button cmdInforme;
		public DataTable dtbDiario;

		public frmConsultarDiario()
		{
			gintTitulo = 21;
			DateTime datHoy = DateTime.Today;
			dtpDesde = Filtro(new DateTimePicker { Format = DateTimePickerFormat.Short, Value = new DateTime(datHoy.Year, datHoy.Month, 1) }, 5, 120);
			// The first of the month plus one month minus one day is the month's last day, for
			// example day 30 in a 30-day month.
			dtpHasta = Filtro(new DateTimePicker { Format = DateTimePickerFormat.Short, Value = new DateTime(datHoy.Year, datHoy.Month, 1).AddMonths(1).AddDays(-1) }, 135, 120);
			cmdConsultar = Filtro(new Button(), 270, 99);
			cmdInforme = Filtro(new Button(), 380, 99);
			cmdConsultar.Click += new EventHandler(this.cmdConsultar_Click);
			cmdInforme.Click += new EventHandler(this.cmdInforme_Click);
		}

		protected override void Consultar()
		{
			// A reversed range only warns; the grid, the total and dtbDiario keep the previous
			// result.
			if (dtpDesde.Value.Date > dtpHasta.Value.Date) {
				Avisar(425);
				return;
			}
			dtbDiario = clsFunciones.ObtenerDatos("SELECT d.Fecha, a.Nombre AS Aplicacion, t.Descripcion AS Tarea, d.Horas, d.Improductivo, d.Descripcion" +
				" FROM Diario d LEFT JOIN Tareas t ON t.IdTarea = d.IdTarea LEFT JOIN Aplicaciones a ON a.IdAplicacion = t.IdAplicacion" +
				" WHERE d.IdUsuario = @p0 AND d.Fecha BETWEEN @p1 AND @p2 ORDER BY d.Fecha, d.IdDiario",
				clsFunciones.gtypUsuarioActivo.gintIdUsuario, dtpDesde.Value.ToString("yyyy-MM-dd"), dtpHasta.Value.ToString("yyyy-MM-dd"));
			Mostrar(dtbDiario, 427, 381, 392, 393, 395, 382);
			lblTotal.Text = clsFunciones.ObtenerTraduccion(424) + ": " + Sumar(dtbDiario, "Horas");
		}

		private void cmdConsultar_Click(System.Object sender, System.EventArgs e)
		{
			Consultar();
		}

		// Escribe las filas mostradas, con su cabecera, en Informes\Diario_<fecha y hora>.csv
		private void cmdInforme_Click(System.Object sender, System.EventArgs e)
		{
			string strCarpeta = clsFunciones.GetExecutionPath() + "Informes";
			Directory.CreateDirectory(strCarpeta);
			string strFichero = Path.Combine(strCarpeta, "Diario_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv");
			// Wraps each value in quotes and doubles any inner quotes, so commas and quotes in
			// descriptions stay inside one CSV field.
			Func<object, string> objCampo = objValor => "\"" + objValor.ToString().Replace("\"", "\"\"") + "\"";
			// The first line comes from the grid's translated column titles, followed by one line
			// per row of dtbDiario.
			File.WriteAllLines(strFichero, new[] { string.Join(",", grdDatos.Columns.Cast<DataGridViewColumn>().Select(c => objCampo(c.HeaderText))) }
				.Concat(dtbDiario.Rows.Cast<DataRow>().Select(dr => string.Join(",", dr.ItemArray.Select(objCampo)))));
			Avisar(426, " " + strFichero);
		}

		protected override void EjecutarTraduccion()
		{
			base.EjecutarTraduccion();
			cmdConsultar.Text = clsFunciones.ObtenerTraduccion(422);
			cmdInforme.Text = clsFunciones.ObtenerTraduccion(423);
		}
	}
}
