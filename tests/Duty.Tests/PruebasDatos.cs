/*
 * Tests the data-entry forms opened from the main menu, the work diary, resources and the work
 * calendar, each on a fresh database with a signed-in user. Handlers act on each form in turn and
 * the tests then check the written rows with count queries. One test drives keys and clicks
 * through reflection and the helper's click to check where focus lands under Mono.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Duty.Tests
{
	public class PruebasDatos
	{
		private readonly frmPrincipal frmMenu = new frmPrincipal();

		public PruebasDatos()
		{
			Ayudante.BaseDatosNueva();
			Ayudante.IniciarSesion();
		}

		[Fact]
		public void DiarioGuardaLasFilasDeLaFechaElegida()
		{
			clsFunciones.EjecutarSql("INSERT INTO Diario (IdUsuario, Fecha, Horas) VALUES (1, '2026-03-02', 5), (1, '2026-03-03', 6)");
			int intFilas = -1;
			// The date is picked first and the grid shows one row; a new row with 0 hours is
			// rejected, row 1 is given 2 hours and saved, then the form is closed.
			var lstMensajes = Ayudante.Ejecutar(() => Ayudante.Pulsar(frmMenu, "mnuDiarioLaboral_Click"), DialogResult.OK,
				f => ((frmIntroducirDatos)f).dtpFecha.Value = new DateTime(2026, 3, 2),
				f => { intFilas = ((frmTabla)f).dtbDatos.Rows.Count; PruebasUsuarios.Nueva(f, "Horas", 0.0); },
				f => { ((frmTabla)f).dtbDatos.Rows[1]["Horas"] = 2.0; ((frmTabla)f).cmdGuardar.PerformClick(); },
				f => f.Dispose());
			Assert.Equal(1, intFilas);
			Assert.Equal(new[] { "Las horas deben ser más de 0" }, lstMensajes);
			// The 5-hour row plus the new 2-hour row on 2026-03-02.
			Assert.Equal(2, clsFunciones.ObtenerTotal("SELECT COUNT(*) FROM Diario WHERE IdUsuario = 1 AND Fecha = '2026-03-02'"));
			// All three rows of user 1 lack a task, and the expected count is 3.
			Assert.Equal(3, clsFunciones.ObtenerImprodGenerales(1));
		}

		// Bajo Mono la rejilla pierde el foco al dejar la celda con Tab y un clic ya no lo devuelve:
		// tras Guardar la fecha toma las teclas, y tras un rechazo el foco vuelve a la fila rechazada
		[Fact]
		public void DiarioDevuelveElFocoTrasGuardarYTrasUnRechazo()
		{
			bool bolFecha = false, bolFila = false;
			Ayudante.Ejecutar(() => Ayudante.Pulsar(frmMenu, "mnuDiarioLaboral_Click"), DialogResult.OK,
				f =>
				{
					frmIntroducirDatos frm = (frmIntroducirDatos)f;
					frm.cmdNuevo.PerformClick();
					frm.dtbDatos.Rows[0]["Horas"] = 1.0;
					frm.grdDatos.CurrentCell = frm.grdDatos.Rows[0].Cells["Descripcion"];
					frm.grdDatos.BeginEdit(true);
					frm.grdDatos.EditingControl.Text = "x";
					// Calls the grid's protected key handler as a real Tab would, leaving the
					// edited cell.
					typeof(DataGridView).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(frm.grdDatos, new object[] { Keys.Tab });
					Ayudante.Clic(frm.cmdGuardar);
					Ayudante.Clic(frm.dtpFecha);
					bolFecha = frm.dtpFecha.Focused;
					frm.cmdNuevo.PerformClick();
					Ayudante.Clic(frm.cmdGuardar);
					// The second new row has no hours, so Guardar rejects it and focus should
					// return to that row, index 1.
					bolFila = frm.grdDatos.Focused && frm.grdDatos.CurrentCell.Visible && frm.grdDatos.CurrentCell.RowIndex == 1;
					f.Dispose();
				});
			Assert.True(bolFecha, "Tras Guardar la fecha toma el foco con un clic");
			Assert.True(bolFila, "Tras el rechazo el foco vuelve a la fila rechazada");
			// Only the first row, with its description, was saved.
			Assert.Equal(1, clsFunciones.ObtenerTotal("SELECT COUNT(*) FROM Diario WHERE Descripcion = 'x'"));
		}

		[Fact]
		public void RecursosGuardaSinAplicacion()
		{
			Ayudante.Ejecutar(() => Ayudante.Pulsar(frmMenu, "mnuRecursos_Click"), DialogResult.OK,
				f => PruebasUsuarios.Nueva(f, "Descripcion", "Manual", "Ubicacion", "/doc/manual.pdf"),
				f => f.Dispose());
			// A resource saved with no application stores NULL for it.
			Assert.Equal(1, clsFunciones.ObtenerTotal("SELECT COUNT(*) FROM Recursos WHERE IdAplicacion IS NULL AND Ubicacion = '/doc/manual.pdf'"));
		}

		[Fact]
		public void CalendarioAsignaReemplazaYQuita()
		{
			// The calendar needs the day types to fill its combo.
			clsFunciones.CrearTiposJornada();
			string strLista = null;
			Ayudante.Ejecutar(() => Ayudante.Pulsar(frmMenu, "mnuCalendarioLaboral_Click"), DialogResult.OK,
				f =>
				{
					frmJornadas frm = (frmJornadas)f;
					frm.calFecha.SetDate(new DateTime(2026, 5, 1));
					frm.cboTipo.SelectedIndex = 2;
					// Assigning index 2 and then index 1 to the same date leaves one replaced
					// entry; May 2 is assigned and then removed, so only May 1 is listed.
					frm.cmdAsignar.PerformClick();
					frm.cboTipo.SelectedIndex = 1;
					frm.cmdAsignar.PerformClick();
					frm.calFecha.SetDate(new DateTime(2026, 5, 2));
					frm.cmdAsignar.PerformClick();
					frm.cmdQuitar.PerformClick();
					strLista = string.Join("|", frm.lstJornadas.Items.Cast<object>());
					frm.cmdSalir.PerformClick();
				});
			Assert.Equal("2026-05-01 - Festivo", strLista);
		}
	}
}
