// Stand-in for the JRO (Jet and Replication Objects) COM library, which does not exist here:
// the program's database is a SQLite file, and CompactDatabase writes a compacted copy of it
// with SQLite's VACUUM INTO. The Jet password in the connection strings is not used.
using System;
using System.IO;
using Microsoft.Data.Sqlite;

namespace JRO
{
	public interface JetEngine
	{
		void CompactDatabase(string SourceConnection, string Destconnection);
	}

	public class JetEngineClass : JetEngine
	{
		public void CompactDatabase(string SourceConnection, string Destconnection)
		{
			string strDestino = ObtenerFichero(Destconnection);
			using (SqliteConnection objConexion = new SqliteConnection("Data Source=" + ObtenerFichero(SourceConnection) + ";Mode=ReadOnly;Pooling=False"))
			using (SqliteCommand objComando = objConexion.CreateCommand())
			{
				objConexion.Open();
				objComando.CommandText = "VACUUM INTO @destino";
				objComando.Parameters.AddWithValue("@destino", strDestino);
				objComando.ExecuteNonQuery();
			}
		}

		// The value of "Data Source=" in a Jet connection string, with the platform's separator
		private static string ObtenerFichero(string pstrConexion)
		{
			foreach (string strParte in pstrConexion.Split(';'))
			{
				if (strParte.Trim().StartsWith("Data Source=", StringComparison.OrdinalIgnoreCase))
					return strParte.Trim().Substring("Data Source=".Length).Replace('\\', Path.DirectorySeparatorChar);
			}
			throw new ArgumentException("Data Source", "pstrConexion");
		}
	}
}
