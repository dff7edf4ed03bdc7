/*
 * Tests the query forms against a fixed data set built in the constructor: two users, two
 * applications, one open and one closed task, five diary rows and three resources. Each test opens
 * a form from the main menu, drives its controls inside a form handler and reads labels or grid
 * rows; decimal commas are turned into points so the checks hold under any culture.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Duty.Tests
{
	public class PruebasConsultas
	{
		private readonly frmPrincipal frmMenu = new frmPrincipal();

		public PruebasConsultas()
		{
			Ayudante.BaseDatosNueva();
			Ayudante.IniciarSesion();
			// User 'otro' gets id 2; the signed-in user is id 1.
			clsFunciones.EjecutarSql("INSERT INTO Usuarios (Usuario) VALUES ('otro')");
			clsFunciones.EjecutarSql("INSERT INTO Aplicaciones (Nombre) VALUES ('Web'), ('Movil')");
			clsFunciones.EjecutarSql("INSERT INTO Tareas (IdAplicacion, IdUsuario, Descripcion, Abierta) VALUES (1, 1, 'Login', 1), (2, 1, 'API', 0)");
			// User 1 in January: 2.5 h on Login, 1 h unproductive, 3 h with no task; February has
			// 4 h on API; user 2 has 8 h on Login. The first description holds a comma and quotes
			// to exercise CSV quoting.
			clsFunciones.EjecutarSql("INSERT INTO Diario (IdUsuario, Fecha, IdTarea, Horas, Improductivo, Descripcion) VALUES" +
				" (1, '2026-01-05', 1, 2.5, 0, 'a, \"b\"'), (1, '2026-01-06', 1, 1, 1, ''), (1, '2026-01-06', NULL, 3, 0, ''), (1, '2026-02-01', 2, 4, 0, ''), (2, '2026-01-05', 1, 8, 0, '')");
			clsFunciones.EjecutarSql("INSERT INTO Recursos (IdAplicacion, Descripcion, Ubicacion) VALUES (1, 'Manual', '/doc/web.pdf'), (2, 'Repositorio', 'http://git/movil'), (NULL, 'Guía web', '')");
		}

		[Fact]
		public void ConsultarDiarioTotalInformeYRangoInvertido()
		{
			string strTotal = null;
			// The first handler queries January and saves a report, the second sets the start
			// after the end to get the range error, the third closes the form.
			var lstMensajes = Ayudante.Ejecutar(() => Ayudante.Pulsar(frmMenu, "mnuConsultarDiario_Click"), DialogResult.OK,
				f =>
				{
					frmConsultarDiario frm = (frmConsultarDiario)f;
					frm.dtpDesde.Value = new DateTime(2026, 1, 1);
					frm.dtpHasta.Value = new DateTime(2026, 1, 31);
					frm.cmdConsultar.PerformClick();
					strTotal = frm.lblTotal.Text;
					frm.cmdInforme.PerformClick();
				},
				f => { ((frmConsultarDiario)f).dtpDesde.Value = new DateTime(2026, 2, 1); ((frmConsultarDiario)f).cmdConsultar.PerformClick(); },
				f => f.Dispose());
			// January for user 1: 2.5 + 1 + 3 = 6.5; the February row and user 2's row are left
			// out.
			Assert.Equal("Total horas: 6.5", strTotal.Replace(',', '.'));
			Assert.Equal("La fecha inicial es posterior a la final", lstMensajes[1]);
			// The first message ends with the report path.
			string strInforme = lstMensajes[0].Substring("Informe guardado en ".Length);
			string[] strLineas = File.ReadAllLines(strInforme);
			File.Delete(strInforme);
			// A leading line plus the three January rows.
			Assert.Equal(4, strLineas.Length);
			Assert.StartsWith("\"2026-01-05\",\"Web\",\"Login\",", strLineas[1]);
			// The quotes inside the description are doubled and the whole field is quoted.
			Assert.EndsWith(",\"a, \"\"b\"\"\"", strLineas[1]);
		}

		[Fact]
		public void DetalleDeTareaDeTodosLosUsuarios()
		{
			string strDetalle = null;
			Ayudante.Ejecutar(() => Ayudante.Pulsar(frmMenu, "mnuDetalleTarea_Click"), DialogResult.OK,
				f =>
				{
					frmDetalleTarea frm = (frmDetalleTarea)f;
					frm.cboTarea.SelectedIndex = 1;
					// Index 1 selects Login: open, three rows from both users, 2.5 + 1 + 8 = 11.5
					// hours; index 0 then selects the closed API task with one row.
					strDetalle = frm.lblAbierta.Text + "|" + frm.grdDatos.Rows.Count + "|" + frm.lblTotal.Text;
					frm.cboTarea.SelectedIndex = 0;
					strDetalle += "|" + frm.lblAbierta.Text + "|" + frm.grdDatos.Rows.Count;
					f.Dispose();
				});
			Assert.Equal("Abierta: Sí|3|Total horas: 11.5|Abierta: No|1", strDetalle.Replace(',', '.'));
		}

		[Fact]
		public void ConsultarRecursosPorTextoYAplicacion()
		{
			string strFilas = "";
			Ayudante.Ejecutar(() => Ayudante.Pulsar(frmMenu, "mnuConsultarRecursos_Click"), DialogResult.OK,
				f =>
				{
					frmConsultarRecursos frm = (frmConsultarRecursos)f;
					// All three resources at first; the text "web" then matches two, one by
					// description and one by location.
					strFilas += frm.grdDatos.Rows.Count;
					frm.txtTexto.Text = "web";
					frm.cmdBuscar.PerformClick();
					strFilas += frm.grdDatos.Rows.Count;
					// Ids are long, so the selected value must be 2L to match application 2.
					frm.cboAplicacion.SelectedValue = 2L;
					frm.txtTexto.Text = "";
					frm.cmdBuscar.PerformClick();
					strFilas += frm.grdDatos.Rows[0].Cells[1].Value;
					f.Dispose();
				});
			Assert.Equal("32Repositorio", strFilas);
		}

		[Fact]
		public void AnalisisSeparaProductivasImproductivasYGenerales()
		{
			string strTotal = null;
			Ayudante.Ejecutar(() => Ayudante.Pulsar(frmMenu, "mnuAnalisisDatos_Click"), DialogResult.OK,
				f =>
				{
					frmAnalisis frm = (frmAnalisis)f;
					// Unfiltered totals for user 1: productive 2.5 + 4 = 6.5, unproductive 1 + 3 =
					// 4, total 10.5; an end date of 2026-01-31 drops the 4-hour February row.
					strTotal = frm.lblTotal.Text;
					frm.txtHasta.Text = "2026-01-31";
					frm.cmdCalcular.PerformClick();
					// Row 1 holds the hours without a task, labelled as general unproductive.
					strTotal += "|" + frm.lblTotal.Text + "|" + frm.dtbAnalisis.Rows[1]["Tarea"];
					f.Dispose();
				});
			Assert.Equal("Productivas: 6.5   Improductivas: 4   Total: 10.5|Productivas: 2.5   Improductivas: 4   Total: 6.5|Improductivos generales", strTotal.Replace(',', '.'));
		}
	}
}
