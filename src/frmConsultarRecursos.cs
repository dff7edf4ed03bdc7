/*
 * Searches resources by a text found in their description or location, limited to one application
 * or to all of them. Consultar fills the application list on Load and then runs the first search.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Duty
{
	// Los recursos cuya descripción o ubicación contiene el texto, de una aplicación o de todas
	public class frmConsultarRecursos : frmConsulta
	{
		public TextBox txtTexto;
		public ComboBox cboAplicacion;
		public Button cmdBuscar;

		public frmConsultarRecursos()
		{
			gintTitulo = 22;
			txtTexto = Filtro(new TextBox(), 5, 200);
			cboAplicacion = Filtro(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 215, 200);
			cmdBuscar = Filtro(new Button(), 425, 99);
			cmdBuscar.Click += new EventHandler(this.cmdBuscar_Click);
		}

		protected override void Consultar()
		{
			DataTable dtbAplicaciones = frmTabla.ConVacio(clsFunciones.ObtenerDatos("SELECT IdAplicacion, Nombre FROM Aplicaciones ORDER BY Nombre"), "Nombre");
			// Row 0 is relabelled with text 431. When the selected value converts to an empty
			// string, the @p1 = '' test lets every application through.
			dtbAplicaciones.Rows[0]["Nombre"] = clsFunciones.ObtenerTraduccion(431);
			cboAplicacion.DisplayMember = "Nombre";
			cboAplicacion.ValueMember = "IdAplicacion";
			cboAplicacion.DataSource = dtbAplicaciones;
			// Runs the search once with an empty text, so the grid is filled on opening.
			cmdBuscar_Click(null, null);
		}

		private void cmdBuscar_Click(System.Object sender, System.EventArgs e)
		{
			// An empty box gives '%%', which matches every non-null description or location.
			Mostrar(clsFunciones.ObtenerDatos("SELECT a.Nombre AS Aplicacion, r.Descripcion, r.Ubicacion FROM Recursos r LEFT JOIN Aplicaciones a ON a.IdAplicacion = r.IdAplicacion" +
				" WHERE (r.Descripcion LIKE @p0 OR r.Ubicacion LIKE @p0) AND (@p1 = '' OR r.IdAplicacion = @p1) ORDER BY r.Descripcion",
				"%" + txtTexto.Text + "%", Convert.ToString(cboAplicacion.SelectedValue)), 381, 382, 400);
		}

		protected override void EjecutarTraduccion()
		{
			base.EjecutarTraduccion();
			cmdBuscar.Text = clsFunciones.ObtenerTraduccion(432);
		}
	}
}
