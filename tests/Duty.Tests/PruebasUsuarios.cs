/*
 * Tests user management and key change, and holds Nueva, which the other table tests share. Nueva
 * clicks Nuevo, fills the last row from alternating column names and values, and clicks Guardar;
 * an odd count of values would index past the array.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Duty.Tests
{
	public class PruebasUsuarios
	{
		public PruebasUsuarios()
		{
			Ayudante.BaseDatosNueva();
			Ayudante.IniciarSesion();
		}

		// Añade una fila con Nuevo, le pone los valores y pulsa Guardar
		public static void Nueva(Form pfrm, params object[] pobjValores)
		{
			frmTabla frm = (frmTabla)pfrm;
			frm.cmdNuevo.PerformClick();
			DataRow drFila = frm.dtbDatos.Rows[frm.dtbDatos.Rows.Count - 1];
			for (int i = 0; i < pobjValores.Length; i += 2)
				drFila[(string)pobjValores[i]] = pobjValores[i + 1];
			frm.cmdGuardar.PerformClick();
		}

		[Fact]
		public void UsuarioGuardadoDesdeLaRejillaIniciaSesion()
		{
			// Rows after saving ana: 0 admin, 1 ana, 2 the rejected row without a name; that row
			// is deleted before adding a second admin, which is rejected as a duplicate.
			var lstMensajes = Ayudante.Ejecutar(() => Ayudante.Pulsar(new frmPrincipal(), "mnuGestionUsuarios_Click"), DialogResult.OK,
				f => Nueva(f, "Usuario", "ana", "Clave", "a1", "Admin", true),
				f => Nueva(f, "Clave", "sin nombre"),
				f => { ((frmTabla)f).dtbDatos.Rows[2].Delete(); Nueva(f, "Usuario", "admin"); },
				f => ((frmTabla)f).cmdSalir.PerformClick());
			Assert.Equal(new[] { "El campo Usuario es obligatorio", "Ya existe un registro con ese valor" }, lstMensajes);
			// Only admin and ana were saved.
			Assert.Equal(2, clsFunciones.ObtenerTotal("SELECT COUNT(*) FROM Usuarios"));

			// The new user can sign in and keeps the admin flag.
			Ayudante.IniciarSesion("ana", "a1");
			Assert.Equal("ana", clsFunciones.gtypUsuarioActivo.gstrUsuario);
			Assert.True(clsFunciones.gtypUsuarioActivo.gbolAdmin);
		}

		[Fact]
		public void CambiarClaveRechazaYGuarda()
		{
			bool bolFoco = false;
			// Four tries: wrong current key, empty new key, mismatched new keys, then matching
			// keys; each message is answered OK.
			var lstMensajes = Ayudante.Ejecutar(() => Ayudante.Pulsar(new frmPrincipal(), "mnuCambiarClave_Click"), DialogResult.OK,
				f => Ayudante.Escribir(f, "txtClaveActual", "mala", "txtClaveNueva", "n1", "txtClaveRepetida", "n1", "cmdAceptar"),
				f => { bolFoco = Ayudante.Control(f, "txtClaveActual").Focused; Ayudante.Escribir(f, "txtClaveActual", "admin", "txtClaveNueva", "", "txtClaveRepetida", "", "cmdAceptar"); },
				f => Ayudante.Escribir(f, "txtClaveNueva", "n1", "txtClaveRepetida", "n2", "cmdAceptar"),
				f => Ayudante.Escribir(f, "txtClaveRepetida", "n1", "cmdAceptar"));
			Assert.Equal(new[] { "La clave actual no es correcta", "La nueva clave no puede estar vacía", "Las dos claves nuevas no coinciden", "La clave se ha cambiado" }, lstMensajes);
			// The active user's key changes in memory, and the next sign-in with n1 returns id 1.
			Assert.Equal("n1", clsFunciones.gtypUsuarioActivo.gstrClave);
			Assert.True(bolFoco, "Tras el rechazo el foco vuelve a la clave actual");

			Ayudante.IniciarSesion("admin", "n1");
			Assert.Equal(1, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
		}
	}
}
