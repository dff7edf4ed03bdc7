/*
 * Tests the Duty update command against a Python stub site that each test starts on a free
 * loopback port and sets as the default web proxy, so the program's HTTP requests reach the stub
 * whatever host they name. Publicar writes files into the site's duty folder, and Actualizar
 * clicks the menu item and returns the messages shown, answering each with the given result.
 * Dispose stops the stub if still running, clears the proxy and deletes the temporary site.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace Duty.Tests
{
	// Actualizar Duty contra stubs/update_site, que la prueba arranca en un puerto libre y usa como proxy
	public class PruebasActualizar : IDisposable
	{
		/// <summary>
		/// Unique folder per test instance; the stub serves its contents.
		/// </summary>
		private readonly string strSitio = Path.Combine(Path.GetTempPath(), "sitio_duty_" + Guid.NewGuid().ToString("N"));
		private readonly Process objServidor;
		private readonly frmPrincipal frmMenu = new frmPrincipal();

		public PruebasActualizar()
		{
			Ayudante.BaseDatosNueva();
			Directory.CreateDirectory(Path.Combine(strSitio, "duty"));
			// Binding port 0 lets the system pick a free port, which is read and then released for
			// the stub to take.
			TcpListener objLibre = new TcpListener(IPAddress.Loopback, 0);
			objLibre.Start();
			int intPuerto = ((IPEndPoint)objLibre.LocalEndpoint).Port;
			objLibre.Stop();
			// The script path climbs five folders from the build output; the script gets the site
			// folder and the port as arguments.
			objServidor = Process.Start(new ProcessStartInfo("python3", "\"" + Path.GetFullPath(Application.StartupPath + "/../../../../../stubs/update_site/update_site.py") + "\" \"" + strSitio + "\" " + intPuerto) { UseShellExecute = false });
			// Waits up to 50 × 100 ms, about five seconds, for the stub to accept connections
			// before the proxy is set.
			for (int i = 0; i < 50 && !Escucha(intPuerto); i++)
				System.Threading.Thread.Sleep(100);
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + intPuerto);
		}

		private static bool Escucha(int pintPuerto)
		{
			try { new TcpClient("127.0.0.1", pintPuerto).Close(); return true; }
			catch (SocketException) { return false; }
		}

		public void Dispose()
		{
			// A test may already have killed the stub.
			if (!objServidor.HasExited)
				objServidor.Kill();
			WebRequest.DefaultWebProxy = null;
			Directory.Delete(strSitio, true);
		}

		private void Publicar(string pstrFichero, string pstrContenido)
		{
			File.WriteAllText(Path.Combine(strSitio, "duty", pstrFichero), pstrContenido);
		}

		private System.Collections.Generic.List<string> Actualizar(DialogResult pRespuesta)
		{
			return Ayudante.Ejecutar(() => Ayudante.Pulsar(frmMenu, "mnuActualizarDuty_Click"), pRespuesta);
		}

		[Fact]
		public void SinConexionNiVersionNuevaLoDice()
		{
			// With no list published, and then with a list whose version 2.1 is not newer, no
			// update is offered; once the stub is stopped the proxy refuses connections and the
			// program reports no Internet.
			Assert.Equal(new[] { "No hay una versión más reciente de Duty" }, Actualizar(DialogResult.OK));
			Publicar("Act_Duty.txt", "2.1|http://www.softwarehouse.example/duty/Duty.exe");
			Assert.Equal(new[] { "No hay una versión más reciente de Duty" }, Actualizar(DialogResult.OK));
			objServidor.Kill();
			objServidor.WaitForExit();
			Assert.Equal(new[] { "No hay conexión a Internet" }, Actualizar(DialogResult.OK));
		}

		[Fact]
		public void VersionNuevaRechazadaNoCambiaNada()
		{
			Publicar("Act_Duty.txt", "9.9|http://www.softwarehouse.example/duty/Duty.exe");
			// Size of the program file, compared afterwards to show it was not replaced.
			long lngPrograma = new FileInfo(clsFunciones.GetExecutionPath() + "Duty.exe").Length;
			Assert.Equal(new[] { "Hay una versión más reciente de Duty. ¿Desea actualizar ahora?" }, Actualizar(DialogResult.No));
			Assert.Equal(lngPrograma, new FileInfo(clsFunciones.GetExecutionPath() + "Duty.exe").Length);
			Assert.False(File.Exists(clsFunciones.GetExecutionPath() + "Duty_Old.exe") || File.Exists(clsFunciones.GetExecutionPath() + "Act_Duty.txt"));
		}

		[Fact]
		public void ActualizacionFallidaConservaElPrograma()
		{
			string strPrograma = clsFunciones.GetExecutionPath() + "Duty.exe";
			long lngPrograma = new FileInfo(strPrograma).Length;
			string[] strMensajes = { "Hay una versión más reciente de Duty. ¿Desea actualizar ahora?", "No se ha podido actualizar Duty" };
			// Extra list fields: a download URL, a file name and a folder, joined by @.
			string strLeeme = "|http://www.softwarehouse.example/duty/LEEME.txt@LEEME.txt@";
			Publicar("LEEME.txt", "hola");
			// Lista de un solo campo, y ejecutable que no se descarga: el programa sigue y no se baja nada más
			// (la entrada «x», mal formada, para la actualización antes de reiniciar)
			foreach (string strLista in new[] { "9.9", "9.9|http://www.softwarehouse.example/duty/Duty.exe" + strLeeme + "Docs|x" })
			{
				Publicar("Act_Duty.txt", strLista);
				Assert.Equal(strMensajes, Actualizar(DialogResult.Yes));
				Assert.Equal(lngPrograma, new FileInfo(strPrograma).Length);
				Assert.False(File.Exists(clsFunciones.GetExecutionPath() + "Duty_Old.exe") || File.Exists(clsFunciones.GetExecutionPath() + "Docs/LEEME.txt"));
			}
			// Un fichero de la lista fuera de la carpeta del programa no se escribe
			File.Copy(strPrograma, Path.Combine(strSitio, "duty", "Duty.exe"));
			// The stub now serves a real Duty.exe so the download gets further, and the entry's
			// folder is .., which must not be written.
			Publicar("Act_Duty.txt", "9.9|http://www.softwarehouse.example/duty/Duty.exe" + strLeeme + "..|x");
			Assert.Equal(strMensajes, Actualizar(DialogResult.Yes));
			// Removed so later tests do not find the renamed program from this run.
			File.Delete(clsFunciones.GetExecutionPath() + "Duty_Old.exe");
			Assert.False(File.Exists(clsFunciones.GetExecutionPath() + "../LEEME.txt"));
		}

		[Fact]
		public void DescargaUnFicheroDeLaLista()
		{
			Publicar("LEEME.txt", "hola");
			string strCarpeta = Path.Combine(strSitio, "descarga");
			Directory.CreateDirectory(strCarpeta);
			// The file is saved under the given name, Leeme.txt, in the given folder.
			clsFunciones.GetFileFromHttp("http://www.softwarehouse.example/duty/LEEME.txt", "Leeme.txt", strCarpeta);
			Assert.Equal("hola", File.ReadAllText(Path.Combine(strCarpeta, "Leeme.txt")));
		}
	}
}
