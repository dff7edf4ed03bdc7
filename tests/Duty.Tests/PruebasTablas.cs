/*
 * Tests the grid-based table forms for applications, tasks and fixed entries. Each test adds rows
 * through PruebasUsuarios.Nueva, checks the validation messages and counts the saved rows with
 * SQL; Clic raises the form's private cell-click handler the way a user click does.
 */
using System.Windows.Forms;
using Xunit;

namespace Duty.Tests
{
	public class PruebasTablas
	{
		private readonly frmPrincipal frmMenu = new frmPrincipal();

		public PruebasTablas()
		{
			Ayudante.BaseDatosNueva();
			Ayudante.IniciarSesion();
		}

		[Fact]
		public void AplicacionesGuardaYRechazaSinNombre()
		{
			var lstMensajes = Ayudante.Ejecutar(() => Ayudante.Pulsar(frmMenu, "mnuAplicaciones_Click"), DialogResult.OK,
				f => PruebasUsuarios.Nueva(f, "Nombre", "Web"),
				f => PruebasUsuarios.Nueva(f),
				f =>
				{
					// Supr sobre la fila rechazada la quita, y Guardar ya no la pide
					typeof(frmTabla).GetMethod("grdDatos_KeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, new object[] { null, new KeyEventArgs(Keys.Delete) });
					((frmTabla)f).cmdGuardar.PerformClick();
					((frmTabla)f).cmdSalir.PerformClick();
				});
			// Only the named row reached the table; the deleted empty row never did.
			Assert.Equal(new[] { "El campo Nombre es obligatorio" }, lstMensajes);
			Assert.Equal(1, clsFunciones.ObtenerTotalAplicaciones());
		}

		// Un clic en la celda de una columna, como el del usuario
		private static void Clic(frmTabla pfrm, string pstrColumna, int pintFila)
		{
			// The event args carry the column index looked up by name and the row index; the
			// sender is null.
			typeof(frmTabla).GetMethod("grdDatos_CellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(pfrm, new object[] { null, new DataGridViewCellEventArgs(pfrm.grdDatos.Columns[pstrColumna].Index, pintFila) });
		}

		[Fact]
		public void TareasNuevasDelUsuarioConAplicacionDelComboYCasilla()
		{
			clsFunciones.EjecutarSql("INSERT INTO Aplicaciones (Nombre) VALUES ('Web')");
			string strAplicacion = null;
			var lstMensajes = Ayudante.Ejecutar(() => Ayudante.Pulsar(frmMenu, "mnuTareasAux_Click"), DialogResult.OK,
				f => PruebasUsuarios.Nueva(f, "Descripcion", "Sin aplicación"),
				f =>
				{
					// La aplicación se elige en el combo puesto sobre la celda; un clic cierra la tarea
					Clic((frmTabla)f, "IdAplicacion", 0);
					((frmTabla)f).cboEditor.SelectedIndex = 0;
					Clic((frmTabla)f, "Abierta", 0);
					((frmTabla)f).cmdGuardar.PerformClick();
				},
				f => { strAplicacion = (string)((frmTabla)f).grdDatos.Rows[0].Cells["IdAplicacion"].FormattedValue; f.Dispose(); });
			// The first save, with no application, is rejected; the second uses Web from the
			// combo.
			Assert.Equal(new[] { "El campo Aplicación es obligatorio" }, lstMensajes);
			// FormattedValue shows the application name rather than its id.
			Assert.Equal("Web", strAplicacion);
			// The task was saved closed, so user 1 has no open tasks.
			Assert.Equal(0, clsFunciones.ObtenerTareasAbiertas(1));
			Assert.Equal(1, clsFunciones.ObtenerTotal("SELECT COUNT(*) FROM Tareas WHERE IdUsuario = 1 AND IdAplicacion = 1"));
		}

		[Fact]
		public void EntradasFijasDelUsuarioConHorasPositivas()
		{
			var lstMensajes = Ayudante.Ejecutar(() => Ayudante.Pulsar(frmMenu, "mnuEntradasFijas_Click"), DialogResult.OK,
				f => PruebasUsuarios.Nueva(f, "DiaSemana", 3L, "Horas", 0.0),
				f => { ((frmTabla)f).dtbDatos.Rows[0]["Horas"] = 1.5; ((frmTabla)f).cmdGuardar.PerformClick(); },
				f => f.Dispose());
			// The 0-hour row is rejected; after setting 1.5 it saves for the session user with no
			// task.
			Assert.Equal(new[] { "Las horas deben ser más de 0" }, lstMensajes);
			Assert.Equal(1, clsFunciones.ObtenerTotal("SELECT COUNT(*) FROM EntradasFijas WHERE IdUsuario = 1 AND DiaSemana = 3 AND Horas = 1.5 AND IdTarea IS NULL"));
		}
	}
}
