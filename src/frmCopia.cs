using System;
using System.IO;

namespace Duty
{
	// Copia la Base de Datos en la carpeta Copias, con la fecha y la hora en el nombre
	public class frmCopia : frmUtilidad
	{
		public frmCopia()
		{
			gintTitulo = 26;
			gintPregunta = 440;
		}

		protected override string Ejecutar()
		{
			Directory.CreateDirectory(clsFunciones.GetExecutionPath() + "Copias");
			string strCopia = Path.Combine(clsFunciones.GetExecutionPath() + "Copias", Path.GetFileNameWithoutExtension(clsFunciones.gtypAccesoDatos.gstrBaseDatos) + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + Path.GetExtension(clsFunciones.gtypAccesoDatos.gstrBaseDatos));
			File.Copy(clsFunciones.RutaBaseDatos(), strCopia);
			return clsFunciones.ObtenerTraduccion(441) + " " + strCopia;
		}
	}
}
