/*
 * Edits the Usuarios table through frmTabla, ordered by user name, with Usuario required and the
 * Clave, Admin and SuperUsuario columns shown under translated headers.
 */
using System.Data;

namespace Duty
{
	// Usuarios: nombre (obligatorio y único), clave y nivel
	public class frmGestionUsuarios : frmTabla
	{
		public frmGestionUsuarios()
		{
			gstrTabla = "Usuarios";
			gstrClave = "IdUsuario";
			gintTitulo = 31;
			gstrObligatorios = new string[] { "Usuario" };
		}

		protected override DataTable ObtenerDatos()
		{
			return clsFunciones.ObtenerDatos("SELECT IdUsuario, Usuario, Clave, Admin, SuperUsuario FROM Usuarios ORDER BY Usuario");
		}

		protected override void PrepararColumnas()
		{
			Columna("IdUsuario", 0);
			Columna("Usuario", 39);
			Columna("Clave", 333);
			Columna("Admin", 38);
			Columna("SuperUsuario", 37);
		}
	}
}
