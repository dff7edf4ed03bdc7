/*
 * Runs an analysis query on top of frmConsulta. The constructor adds the two date boxes and the
 * calculate button through Filtro. Consultar copies FechaInicial and FechaFinal into those boxes
 * before calculating, so both properties must be set first. The calculation passes its result to
 * Mostrar with column title ids and writes the three sums into lblTotal.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Duty
{
	// Horas del usuario activo en el periodo por aplicación y tarea, productivas e improductivas; las
	// filas sin tarea son improductivos generales. Una fecha vacía deja abierto ese lado.
	public class frmAnalisis : frmConsulta
	{
		public TextBox txtDesde;
		public TextBox txtHasta;
		public Button cmdCalcular;
		public DataTable dtbAnalisis;

		public string FechaInicial { get; set; }
		public string FechaFinal { get; set; }

		public frmAnalisis()
		{
			gintTitulo = 278;
			txtDesde = Filtro(new TextBox(), 5, 120);
			txtHasta = Filtro(new TextBox(), 135, 120);
			cmdCalcular = Filtro(new Button(), 270, 99);
			cmdCalcular.Click += new EventHandler(this.cmdCalcular_Click);
		}

		protected override void Consultar()
		{
			txtDesde.Text = FechaInicial;
			txtHasta.Text = FechaFinal;
			cmdCalcular_Click(null, null);
		}

		private void cmdCalcular_Click(System.Object sender, System.EventArgs e)
		{
			// Productive hours need both Improductivo = 0 and a task, and every other hour counts
			// as unproductive, so Productivas plus Improductivas equals Total in each row.
			// Grouping by IdTarea puts all entries without a task into one row labelled with
			// translation 329, and ORDER BY IdTarea IS NULL places that row last.
			dtbAnalisis = clsFunciones.ObtenerDatos("SELECT a.Nombre AS Aplicacion, COALESCE(t.Descripcion, @p3) AS Tarea," +
				" SUM(CASE WHEN d.Improductivo = 0 AND d.IdTarea IS NOT NULL THEN d.Horas ELSE 0.0 END) AS Productivas," +
				" SUM(CASE WHEN d.Improductivo = 0 AND d.IdTarea IS NOT NULL THEN 0.0 ELSE d.Horas END) AS Improductivas, SUM(d.Horas) AS Total" +
				" FROM Diario d LEFT JOIN Tareas t ON t.IdTarea = d.IdTarea LEFT JOIN Aplicaciones a ON a.IdAplicacion = t.IdAplicacion" +
				" WHERE d.IdUsuario = @p0 AND (@p1 = '' OR d.Fecha >= @p1) AND (@p2 = '' OR d.Fecha <= @p2)" +
				" GROUP BY d.IdTarea ORDER BY d.IdTarea IS NULL, a.Nombre, t.Descripcion",
				clsFunciones.gtypUsuarioActivo.gintIdUsuario, txtDesde.Text.Trim(), txtHasta.Text.Trim(), clsFunciones.ObtenerTraduccion(329));
			Mostrar(dtbAnalisis, 381, 392, 434, 435, 436);
			lblTotal.Text = clsFunciones.ObtenerTraduccion(434) + ": " + Sumar(dtbAnalisis, "Productivas") + "   " + clsFunciones.ObtenerTraduccion(435) + ": " + Sumar(dtbAnalisis, "Improductivas") + "   " + clsFunciones.ObtenerTraduccion(436) + ": " + Sumar(dtbAnalisis, "Total");
		}

		protected override void EjecutarTraduccion()
		{
			base.EjecutarTraduccion();
			cmdCalcular.Text = clsFunciones.ObtenerTraduccion(433);
		}
	}
}
