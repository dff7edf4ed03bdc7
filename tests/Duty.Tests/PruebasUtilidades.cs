/*
 * Tests the utilities menu: backup and restore, deleting reports and the configuration form.
 * Borrar clears a folder under the program's path so each test starts without earlier backups or
 * reports.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Duty.Tests
{
	public class PruebasUtilidades
	{
		private readonly frmPrincipal frmMenu = new frmPrincipal();

		public PruebasUtilidades()
		{
			Ayudante.BaseDatosNueva();
			Ayudante.IniciarSesion();
		}

		private static void Borrar(string pstrCarpeta)
		{
			if (Directory.Exists(clsFunciones.GetExecutionPath() + pstrCarpeta))
				Directory.Delete(clsFunciones.GetExecutionPath() + pstrCarpeta, true);
		}

		[Fact]
		public void CopiaYRestauracion()
		{
			Borrar("Copias");
			// The backup is taken before a new application is inserted, so restoring must bring
			// the count back to 0.
			var lstMensajes = Ayudante.Ejecutar(() => Ayudante.Pulsar(frmMenu, "mnuCopiaSeguridad_Click"), DialogResult.OK, f => Ayudante.Escribir(f, "cmdEjecutar"));
			Assert.StartsWith("Copia de seguridad guardada en", lstMensajes[0]);
			clsFunciones.EjecutarSql("INSERT INTO Aplicaciones (Nombre) VALUES ('Nueva')");

			bool bolFoco = false;
			// Yes answers the replace question; the first Ejecutar with nothing chosen is rejected
			// and focus should stay on the list, then the first backup is chosen.
			lstMensajes = Ayudante.Ejecutar(() => Ayudante.Pulsar(frmMenu, "mnuRestaurarCopia_Click"), DialogResult.Yes,
				f => Ayudante.Escribir(f, "cmdEjecutar"),
				f => { bolFoco = ((frmRestaurar)f).lstCopias.Focused; ((frmRestaurar)f).lstCopias.SelectedIndex = 0; Ayudante.Escribir(f, "cmdEjecutar"); });
			Assert.Equal(new[] { "No ha elegido ninguna copia", "¿Desea sustituir la Base de Datos por la copia elegida?", "La Base de Datos se ha restaurado" }, lstMensajes);
			Assert.Equal(0, clsFunciones.ObtenerTotalAplicaciones());
			Assert.True(bolFoco, "Tras el rechazo el foco vuelve a la lista de copias");
		}

		[Fact]
		public void EliminarInformesCuentaLosBorrados()
		{
			Borrar("Informes");
			Directory.CreateDirectory(clsFunciones.GetExecutionPath() + "Informes");
			// Two empty report files, so the reported count is 2 and the folder ends empty.
			File.WriteAllText(clsFunciones.GetExecutionPath() + "Informes/a.csv", "");
			File.WriteAllText(clsFunciones.GetExecutionPath() + "Informes/b.csv", "");
			var lstMensajes = Ayudante.Ejecutar(() => Ayudante.Pulsar(frmMenu, "mnuEliminarInformes_Click"), DialogResult.OK, f => Ayudante.Escribir(f, "cmdEjecutar"));
			Assert.Equal(new[] { "Informes eliminados: 2" }, lstMensajes);
			Assert.Empty(Directory.GetFiles(clsFunciones.GetExecutionPath() + "Informes"));
		}

		[Fact]
		public void ConfiguracionGuardaIdiomaYActualizaciones()
		{
			// Created first so the form has a configuration to change.
			clsFunciones.CrearConfiguracion();
			Ayudante.Ejecutar(() => Ayudante.Pulsar(frmMenu, "mnuConfiguracionDuty_Click"), DialogResult.OK,
				f => { ((frmConfiguracion)f).cboIdioma.SelectedIndex = 1; ((frmConfiguracion)f).chkActAutomaticas.Checked = true; Ayudante.Escribir(f, "cmdAceptar"); });
			// After reloading, index 1 of the language combo is stored as en, with automatic
			// updates on.
			clsFunciones.CargarConfiguracion();
			Assert.Equal("en", clsFunciones.gstrIdiomaActivo);
			Assert.True(clsFunciones.ObtenerEstadoActAutomaticas());
		}
	}
}
