/*
 * Tests start-up and the main-menu commands around it: signing in and out, the about and overview
 * windows, compacting the database and the saved language. Activo reads a private menu item by
 * reflection to tell whether the session enabled it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Duty.Tests
{
	public class PruebasInicio
	{
		public PruebasInicio()
		{
			Ayudante.BaseDatosNueva();
		}

		private static bool Activo(frmPrincipal pfrm, string pstrMenu)
		{
			// The field must exist and be a ToolStripMenuItem, or the lookup or cast throws.
			return ((ToolStripMenuItem)pfrm.GetType().GetField(pstrMenu, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(pfrm)).Enabled;
		}

		[Fact]
		public void AccesoRechazaYAbreLaSesion()
		{
			frmPrincipal frm = new frmPrincipal();
			string strFoco = "";
			// Intro, como la tecla: Mono pasa el foco a Aceptar; tras cada mensaje vuelve al cuadro que se escribe
			Action<Form> objIntro = f => typeof(Form).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, new object[] { Keys.Enter });
			// Three handlers for the sign-in form: Enter with empty fields, then a wrong key, then
			// the right one; each message is answered OK and focus is checked on the box to be
			// typed next.
			var lstMensajes = Ayudante.Ejecutar(() => frm.Show(), DialogResult.OK,
				objIntro,
				f => { strFoco += Ayudante.Control(f, "txtUsuario").Focused; Ayudante.Escribir(f, "txtUsuario", "admin", "txtClave", "mala"); objIntro(f); },
				f => { strFoco += Ayudante.Control(f, "txtClave").Focused; Ayudante.Escribir(f, "txtClave", "admin", "cmdAceptar"); });
			Assert.Equal(new[] { "Introduzca el nombre de usuario", "Usuario o clave incorrectos" }, lstMensajes);
			// Focus was on the user box after the first message and on the key box after the
			// second.
			Assert.Equal("TrueTrue", strFoco);
			Assert.True(Activo(frm, "mnuTablas") && Activo(frm, "mnuGestionUsuarios"));
			// Status bar item 1 shows the signed-in user.
			Assert.Equal("Usuario: admin", frm.MainMenuStrip.Parent.Controls.Find("BarraEstado", false)[0] is StatusStrip sta ? sta.Items[1].Text : "");
			Assert.Equal("Tablas Auxiliares", frm.MainMenuStrip.Items[0].Text);
			// After signing in the configuration record exists.
			Assert.True(clsFunciones.ExisteConfiguracion());

			// Closing the session disables the menus; signing in again from the access item
			// enables them.
			Ayudante.Pulsar(frm, "mnuCerrarSesion_Click");
			Assert.False(Activo(frm, "mnuTablas"));
			Ayudante.Ejecutar(() => Ayudante.Pulsar(frm, "accesoUsuarioToolStripMenuItem_Click"), DialogResult.OK,
				f => Ayudante.Escribir(f, "txtUsuario", "admin", "txtClave", "admin", "cmdAceptar"));
			Assert.True(Activo(frm, "mnuTablas"));
			frm.Dispose();
		}

		[Fact]
		public void AcercaDeYVisionGlobal()
		{
			frmPrincipal frm = new frmPrincipal();
			string strTitulo = null, strAyuda = null;
			Ayudante.Ejecutar(() => Ayudante.Pulsar(frm, "staAcercaDe_Click"), DialogResult.OK,
				f => { strTitulo = Ayudante.Control(f, "fraAcercaDe").Text; Ayudante.Escribir(f, "cmdAceptar"); });
			Ayudante.Ejecutar(() => Ayudante.Pulsar(frm, "imgOverview_Click"), DialogResult.OK,
				f => { strAyuda = f.Text + ": " + Ayudante.Control(f, "txtAyuda").Text; f.Dispose(); });
			// The spaces around the text are part of the frame title.
			Assert.Equal(" Duty (Versión 2.1) ", strTitulo);
			Assert.StartsWith("Visión Global: Duty es un diario de trabajo", strAyuda);
		}

		[Fact]
		public void CompactarReduceLaBaseDeDatos()
		{
			clsFunciones.EjecutarSql("INSERT INTO Aplicaciones (Nombre) VALUES ('Queda')");
			// 200 rows of 2000 characters, about 400 KB, then deleted, leave free space in the
			// file for compacting to reclaim.
			for (int i = 0; i < 200; i++)
				clsFunciones.EjecutarSql("INSERT INTO Recursos (Descripcion) VALUES (@p0)", new string('x', 2000));
			clsFunciones.EjecutarSql("DELETE FROM Recursos");
			long lngAntes = new FileInfo(clsFunciones.RutaBaseDatos()).Length;

			var lstMensajes = Ayudante.Ejecutar(() => Ayudante.Pulsar(new frmPrincipal(), "mnuCompactarBD_Click"), DialogResult.OK,
				f => Ayudante.Escribir(f, "cmdEjecutar"));
			Assert.Equal(new[] { "La Base de Datos ha sido compactada" }, lstMensajes);
			Assert.True(new FileInfo(clsFunciones.RutaBaseDatos()).Length < lngAntes);
			// Compacting keeps the data: the one application remains.
			Assert.Equal(1, clsFunciones.ObtenerTotalAplicaciones());
		}

		[Fact]
		public void IdiomaGuardadoTraduceTrasElAcceso()
		{
			Ayudante.IniciarSesion();
			clsFunciones.CrearConfiguracion();
			clsFunciones.ModificarIdiomaActivo("en");
			// Changing the stored language leaves the loaded texts as they were until
			// CargarConfiguracion reloads them in English.
			Assert.Equal("Tablas Auxiliares", clsFunciones.ObtenerTraduccion(9));
			clsFunciones.CargarConfiguracion();
			Assert.Equal("Auxiliary Tables", clsFunciones.ObtenerTraduccion(9));
		}
	}
}
