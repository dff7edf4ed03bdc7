using System.IO;

namespace Duty
{
	// Borra los informes de la carpeta Informes (los que escribe Consultar Diario)
	public class frmEliminarInformes : frmUtilidad
	{
		public frmEliminarInformes()
		{
			gintTitulo = 29;
			gintPregunta = 446;
		}

		protected override string Ejecutar()
		{
			int intBorrados = 0;
			if (Directory.Exists(clsFunciones.GetExecutionPath() + "Informes")) {
				foreach (string strInforme in Directory.GetFiles(clsFunciones.GetExecutionPath() + "Informes")) {
					File.Delete(strInforme);
					intBorrados++;
				}
			}
			return clsFunciones.ObtenerTraduccion(447) + " " + intBorrados;
		}
	}
}
