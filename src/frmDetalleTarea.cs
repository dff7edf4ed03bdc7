/*
 * Lets the user pick a task and shows whether it is open, together with every user's diary rows
 * for it and their hours total. The query runs again on each change of the selected task.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Duty
{
	// Una tarea: si está abierta, sus filas del diario de todos los usuarios y el total de horas
	public class frmDetalleTarea : frmConsulta
	{
		public ComboBox cboTarea;
		public Label lblAbierta;

		public frmDetalleTarea()
		{
			gintTitulo = 23;
			cboTarea = Filtro(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 5, 300);
			lblAbierta = Filtro(new Label(), 320, 200);
			cboTarea.SelectedIndexChanged += new EventHandler(this.cboTarea_SelectedIndexChanged);
		}

		protected override void Consultar()
		{
			cboTarea.DisplayMember = "Tarea";
			cboTarea.ValueMember = "IdTarea";
			// Binding the list selects its first task and raises SelectedIndexChanged, which fills
			// the grid.
			cboTarea.DataSource = clsFunciones.ObtenerTareas("", "", "");
		}

		private void cboTarea_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// Returns before reading the row when nothing is selected, for example when the task
			// list is empty.
			if (!(cboTarea.SelectedItem is DataRowView drvTarea))
				return;
			lblAbierta.Text = clsFunciones.ObtenerTraduccion(383) + ": " + clsFunciones.ObtenerTraduccion((bool)drvTarea["Abierta"] ? 428 : 429);
			DataTable dtbFilas = clsFunciones.ObtenerDatos("SELECT d.Fecha, u.Usuario, d.Horas, d.Improductivo, d.Descripcion FROM Diario d" +
				" LEFT JOIN Usuarios u ON u.IdUsuario = d.IdUsuario WHERE d.IdTarea = @p0 ORDER BY d.Fecha, u.Usuario", drvTarea["IdTarea"]);
			Mostrar(dtbFilas, 427, 39, 393, 395, 382);
			lblTotal.Text = clsFunciones.ObtenerTraduccion(424) + ": " + Sumar(dtbFilas, "Horas");
		}
	}
}
