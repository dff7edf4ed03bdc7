/*
 * Holds shared static state and helpers for the whole program: application and database settings,
 * the signed-in user, and the SQLite access layer that every form calls. ObtenerDatos, EjecutarSql
 * and ObtenerTotal each open their own unpooled connection, bind positional @p0, @p1... parameters
 * and close the connection again, so no call depends on an earlier one staying open.
 * EstablecerDatosAplicacion must run before RutaBaseDatos gives a usable path. The per-user
 * queries read gtypUsuarioActivo, which frmAcceso fills on sign-in. Translations, configuration,
 * task counts and the weekly copy of fixed entries are plain queries built on that layer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Microsoft.Data.Sqlite;

namespace Duty
{
	public struct typDatosAplicacion
	{
		public string gstrNombre;
		public string gstrVersion;
		public DateTime gdatFecha;
		public string gstrEmail;
	}

	public struct typAccesoDatos
	{
		public string gstrBaseDatos;
		public string gstrContrasena;
	}

	public struct typUsuarioActivo
	{
		public int gintIdUsuario;
		public string gstrUsuario;
		public string gstrClave;
		public bool gbolAdmin;
		public bool gbolSuperUsuario;
	}

	public static class clsFunciones
	{
		public static typDatosAplicacion gtypDatosAplicacion;
		public static typAccesoDatos gtypAccesoDatos;
		/// <summary>
		/// Filled by frmAcceso when sign-in succeeds; before that it holds default values, with an
		/// id of 0.
		/// </summary>
		public static typUsuarioActivo gtypUsuarioActivo;
		/// <summary>
		/// Set to true on a successful sign-in and to false when the sign-in dialog is left through
		/// Salir or its close box.
		/// </summary>
		public static bool gbolEstadoMenus = false;
		/// <summary>
		/// Any value other than "en" makes the translation and help lookups read the Spanish
		/// column.
		/// </summary>
		public static string gstrIdiomaActivo = "es";
		/// <summary>
		/// Only CargarConfiguracion assigns this field, and other code reads it through
		/// ObtenerEstadoActAutomaticas.
		/// </summary>
		private static bool gbolActAutomaticas = false;

		public static void EstablecerDatosAplicacion()
		{
			gtypDatosAplicacion.gstrNombre = "Duty";
			gtypDatosAplicacion.gstrVersion = "2.1";
			gtypDatosAplicacion.gdatFecha = new DateTime(2015, 12, 1);
			gtypDatosAplicacion.gstrEmail = "duty@vendor.example";
			// RutaBaseDatos builds the database path from this name, so this method has to run
			// before any database call.
			gtypAccesoDatos.gstrBaseDatos = "Tareas.db";
			gtypAccesoDatos.gstrContrasena = "";
		}

		public static string GetExecutionPath()
		{
			// The path ends with the separator, so callers can append a folder name by plain
			// concatenation, as RutaBaseDatos and ComprobacionesIniciales do.
			return Application.StartupPath + Path.DirectorySeparatorChar;
		}

		public static string RutaBaseDatos()
		{
			return Path.Combine(GetExecutionPath() + "BD", gtypAccesoDatos.gstrBaseDatos);
		}

		public static void ComprobacionesIniciales()
		{
			// CreateDirectory does nothing when the folder already exists. When the database file
			// is missing, the Duty.sql script in the same folder is run, and opening that first
			// connection creates the file.
			Directory.CreateDirectory(GetExecutionPath() + "BD");
			if (!File.Exists(RutaBaseDatos()))
				EjecutarSql(File.ReadAllText(Path.Combine(GetExecutionPath() + "BD", "Duty.sql")));
		}

		#region Acceso a datos
		private static SqliteCommand CrearComando(SqliteConnection pobjConexion, string pstrSql, object[] pobjParametros)
		{
			SqliteCommand objComando = pobjConexion.CreateCommand();
			objComando.CommandText = pstrSql;
			// Parameters are named by position, so the first argument is @p0. A C# null is passed
			// as DBNull.Value so that it binds as SQL NULL.
			for (int i = 0; i < pobjParametros.Length; i++)
				objComando.Parameters.AddWithValue("@p" + i, pobjParametros[i] ?? DBNull.Value);
			return objComando;
		}

		private static SqliteConnection AbrirConexion()
		{
			// With Pooling=False, disposing the connection really closes the database file. The
			// caller owns the returned open connection and must dispose it.
			SqliteConnection objConexion = new SqliteConnection("Data Source=" + RutaBaseDatos() + ";Pooling=False");
			objConexion.Open();
			return objConexion;
		}

		// Lee una consulta en un DataTable; los parámetros son @p0, @p1...
		// Las columnas declaradas BOOLEAN se leen como bool.
		public static DataTable ObtenerDatos(string pstrSql, params object[] pobjParametros)
		{
			DataTable dtbDatos = new DataTable();
			using (SqliteConnection objConexion = AbrirConexion())
			using (SqliteDataReader objLector = CrearComando(objConexion, pstrSql, pobjParametros).ExecuteReader())
			{
				for (int i = 0; i < objLector.FieldCount; i++)
				{
					string strTipo = objLector.GetDataTypeName(i).ToUpper();
					// Each column is typed from its declared SQLite type: BOOLEAN becomes bool,
					// INTEGER becomes long, REAL becomes double, and any other declared type
					// becomes string. For example, a BOOLEAN column storing 1 holds true once the
					// row is added.
					DataColumn objColumna = dtbDatos.Columns.Add(objLector.GetName(i), strTipo == "BOOLEAN" ? typeof(bool) : strTipo == "INTEGER" ? typeof(long) : strTipo == "REAL" ? typeof(double) : typeof(string));
					if (strTipo == "BOOLEAN")
						objColumna.DefaultValue = false;
				}
				// One buffer is reused for every row. Rows.Add copies the values into the new row,
				// so overwriting the buffer on the next Read leaves earlier rows unchanged.
				object[] objValores = new object[objLector.FieldCount];
				while (objLector.Read())
				{
					objLector.GetValues(objValores);
					dtbDatos.Rows.Add(objValores);
				}
			}
			// Marks every loaded row Unchanged, so GuardarTabla later writes only the rows edited
			// after loading.
			dtbDatos.AcceptChanges();
			return dtbDatos;
		}

		public static int EjecutarSql(string pstrSql, params object[] pobjParametros)
		{
			// Returns the number of rows affected, as reported by ExecuteNonQuery, on a connection
			// that is closed again before returning.
			using (SqliteConnection objConexion = AbrirConexion())
				return CrearComando(objConexion, pstrSql, pobjParametros).ExecuteNonQuery();
		}

		// Escribe las filas añadidas, modificadas y borradas de pdtbDatos en su tabla, en una transacción.
		// Solo cuentan las columnas que la tabla tiene; una fila nueva no escribe sus valores nulos.
		public static void GuardarTabla(DataTable pdtbDatos, string pstrTabla, string pstrClave)
		{
			List<string> lstColumnas = new List<string>();
			// Reads the table's real columns first, on a separate connection, and keeps those the
			// DataTable also has, minus the key. Display-only columns, such as a joined name, are
			// therefore never written.
			foreach (DataRow drColumna in ObtenerDatos("PRAGMA table_info(" + pstrTabla + ")").Rows) {
				if (drColumna["name"].ToString() != pstrClave && pdtbDatos.Columns.Contains(drColumna["name"].ToString()))
					lstColumnas.Add(drColumna["name"].ToString());
			}
			using (SqliteConnection objConexion = AbrirConexion())
			using (SqliteTransaction objTransaccion = objConexion.BeginTransaction())
			{
				// Rows in any other state, such as Unchanged, are skipped. Row states are not
				// reset here, so they stay Added, Modified or Deleted after the commit.
				foreach (DataRow drFila in pdtbDatos.Rows)
				{
					List<object> lstValores = new List<object>();
					List<string> lstSql = new List<string>();
					string strSql;
					if (drFila.RowState == DataRowState.Deleted)
					{
						// A deleted row keeps only its original values, so the key is read from
						// the Original version.
						lstValores.Add(drFila[pstrClave, DataRowVersion.Original]);
						strSql = "DELETE FROM " + pstrTabla + " WHERE " + pstrClave + " = @p0";
					}
					else if (drFila.RowState == DataRowState.Added)
					{
						// Only non-null values are inserted, so the key and any left-out columns
						// take their database defaults. With column A null and columns B and C
						// set, this builds INSERT INTO T (B, C) VALUES (@p0, @p1).
						foreach (string strColumna in lstColumnas.FindAll(c => drFila[c] != DBNull.Value))
						{
							lstSql.Add(strColumna);
							lstValores.Add(drFila[strColumna]);
						}
						strSql = "INSERT INTO " + pstrTabla + " (" + string.Join(", ", lstSql) + ") VALUES (" + string.Join(", ", lstSql.ConvertAll(c => "@p" + lstSql.IndexOf(c))) + ")";
					}
					else if (drFila.RowState == DataRowState.Modified)
					{
						// Every kept column is rewritten, with placeholders numbered in order and
						// the key bound last. With columns Nombre and Abierta and key IdTarea,
						// this gives UPDATE T SET Nombre = @p0, Abierta = @p1 WHERE IdTarea = @p2.
						foreach (string strColumna in lstColumnas)
						{
							lstSql.Add(strColumna + " = @p" + lstValores.Count);
							lstValores.Add(drFila[strColumna]);
						}
						lstValores.Add(drFila[pstrClave]);
						strSql = "UPDATE " + pstrTabla + " SET " + string.Join(", ", lstSql) + " WHERE " + pstrClave + " = @p" + (lstValores.Count - 1);
					}
					else
						continue;
					SqliteCommand objComando = CrearComando(objConexion, strSql, lstValores.ToArray());
					// Every statement joins the same transaction, so all rows commit or roll back
					// together.
					objComando.Transaction = objTransaccion;
					objComando.ExecuteNonQuery();
				}
				// Nothing is kept until every row has succeeded. An exception before this line
				// disposes the transaction without committing it, which rolls back all rows.
				objTransaccion.Commit();
			}
		}

		public static int ObtenerTotal(string pstrSql, params object[] pobjParametros)
		{
			// Takes the first column of the first row. Convert.ToInt32 accepts either a long or
			// its text form, and a COUNT query always returns that one row.
			return Convert.ToInt32(ObtenerDatos(pstrSql, pobjParametros).Rows[0][0]);
		}
		#endregion

		public static string ObtenerTraduccion(int pintId)
		{
			// Language "en" reads the Ingles column and any other value reads Espanol. An unknown
			// id returns an empty string rather than failing.
			DataTable dtbAux = ObtenerDatos("SELECT " + (gstrIdiomaActivo == "en" ? "Ingles" : "Espanol") + " FROM Traducciones WHERE IdTraduccion = @p0", pintId);
			return dtbAux.Rows.Count > 0 ? dtbAux.Rows[0][0].ToString() : "";
		}

		public static string ObtenerDescAyuda(string pstrClave)
		{
			// This is the same lookup as ObtenerTraduccion, keyed by the text Clave in the Ayuda
			// table.
			DataTable dtbAux = ObtenerDatos("SELECT " + (gstrIdiomaActivo == "en" ? "Ingles" : "Espanol") + " FROM Ayuda WHERE Clave = @p0", pstrClave);
			return dtbAux.Rows.Count > 0 ? dtbAux.Rows[0][0].ToString() : "";
		}

		#region Configuración
		public static bool ExisteConfiguracion()
		{
			// Counts only rows of the active user, so it gives a meaningful answer only after
			// sign-in has filled gtypUsuarioActivo.
			return ObtenerTotal("SELECT COUNT(*) FROM Configuracion WHERE IdUsuario = @p0", gtypUsuarioActivo.gintIdUsuario) > 0;
		}

		public static void CrearConfiguracion()
		{
			// A new configuration starts in Spanish with ActAutomaticas off.
			EjecutarSql("INSERT INTO Configuracion (IdUsuario, Idioma, ActAutomaticas) VALUES (@p0, 'es', 0)", gtypUsuarioActivo.gintIdUsuario);
		}

		public static void CargarConfiguracion()
		{
			DataTable dtbAux = ObtenerDatos("SELECT Idioma, ActAutomaticas FROM Configuracion WHERE IdUsuario = @p0", gtypUsuarioActivo.gintIdUsuario);
			// With no row, the previous language and flag stay as they were. The bool cast needs
			// ActAutomaticas to be declared BOOLEAN.
			if (dtbAux.Rows.Count > 0)
			{
				gstrIdiomaActivo = dtbAux.Rows[0]["Idioma"].ToString();
				gbolActAutomaticas = (bool)dtbAux.Rows[0]["ActAutomaticas"];
			}
		}

		public static void ModificarIdiomaActivo(string pstrIdioma)
		{
			// Only the stored value changes; gstrIdiomaActivo keeps the old language until
			// CargarConfiguracion reads the row again.
			EjecutarSql("UPDATE Configuracion SET Idioma = @p0 WHERE IdUsuario = @p1", pstrIdioma, gtypUsuarioActivo.gintIdUsuario);
		}

		public static bool ObtenerEstadoActAutomaticas()
		{
			return gbolActAutomaticas;
		}
		#endregion

		#region Internet
		public static bool CheckInternetConnection()
		{
			try
			{
				WebRequest objPeticion = WebRequest.Create("http://www.softwarehouse.example/");
				// Waits at most 5000 ms. A timeout or a failed connection raises a WebException
				// with no Response, which returns false.
				objPeticion.Timeout = 5000;
				objPeticion.GetResponse().Close();
				return true;
			}
			catch (WebException exc)
			{
				// Un error HTTP también es una respuesta del servidor
				return exc.Response != null;
			}
		}

		public static void GetFileFromHttp(string pstrUrl, string pstrFichero, string pstrCarpeta)
		{
			// The file is written into pstrCarpeta under the name pstrFichero. File.Delete does
			// nothing when the failed download never created the file.
			string strDestino = Path.Combine(pstrCarpeta, pstrFichero);
			try
			{
				using (WebClient objCliente = new WebClient())
					objCliente.DownloadFile(pstrUrl, strDestino);
			}
			catch (WebException)
			{
				// Sin fichero: quien llama comprueba si existe
				File.Delete(strDestino);
			}
		}

		// Una ruta que da la lista de actualización (carpeta y fichero) queda dentro de la carpeta del programa
		public static bool RutaDentroDelPrograma(string pstrCarpeta, string pstrFichero)
		{
			// The combined path has its backslashes turned into this platform's separator, is
			// resolved to an absolute path, and must begin with the program folder. With folder
			// BD, the file ..\x resolves to x directly in the program folder and passes, while
			// ..\..\x resolves above it and fails.
			return Path.GetFullPath(Path.Combine(GetExecutionPath() + pstrCarpeta, pstrFichero).Replace('\\', Path.DirectorySeparatorChar)).StartsWith(GetExecutionPath());
		}
		#endregion

		#region Tareas e información
		// Cada argumento filtra cuando no está vacío; pstrAbierta es "1" (abiertas) o "0" (cerradas)
		public static DataTable ObtenerTareas(string pstrIdAplicacion, string pstrIdUsuario, string pstrAbierta)
		{
			// An empty argument makes its condition true. For example, ("", "3", "1") returns the
			// open tasks of user 3 for every application. The Tarea column joins the application
			// name and the description with " - ".
			return ObtenerDatos("SELECT t.IdTarea, t.IdAplicacion, t.IdUsuario, t.Descripcion, t.Abierta, a.Nombre AS Aplicacion, a.Nombre || ' - ' || t.Descripcion AS Tarea" +
				" FROM Tareas t JOIN Aplicaciones a ON a.IdAplicacion = t.IdAplicacion" +
				" WHERE (@p0 = '' OR t.IdAplicacion = @p0) AND (@p1 = '' OR t.IdUsuario = @p1) AND (@p2 = '' OR t.Abierta = @p2)" +
				" ORDER BY a.Nombre, t.Descripcion", pstrIdAplicacion, pstrIdUsuario, pstrAbierta);
		}

		public static int ObtenerTareasAbiertas(int pintIdUsuario)
		{
			return ObtenerTotal("SELECT COUNT(*) FROM Tareas WHERE IdUsuario = @p0 AND Abierta = 1", pintIdUsuario);
		}

		public static int ObtenerDiasImputados(int pintIdUsuario)
		{
			// Counts distinct dates, so several entries on the same day count once.
			return ObtenerTotal("SELECT COUNT(DISTINCT Fecha) FROM Diario WHERE IdUsuario = @p0", pintIdUsuario);
		}

		public static int ObtenerImputacionesTareas(int pintIdUsuario)
		{
			// This count and the next two split a user's Diario rows into three groups: with a
			// task and productive, with a task and unproductive, and without a task whatever its
			// flag.
			return ObtenerTotal("SELECT COUNT(*) FROM Diario WHERE IdUsuario = @p0 AND IdTarea IS NOT NULL AND Improductivo = 0", pintIdUsuario);
		}

		public static int ObtenerImprodTareas(int pintIdUsuario)
		{
			return ObtenerTotal("SELECT COUNT(*) FROM Diario WHERE IdUsuario = @p0 AND IdTarea IS NOT NULL AND Improductivo = 1", pintIdUsuario);
		}

		public static int ObtenerImprodGenerales(int pintIdUsuario)
		{
			return ObtenerTotal("SELECT COUNT(*) FROM Diario WHERE IdUsuario = @p0 AND IdTarea IS NULL", pintIdUsuario);
		}

		public static int ObtenerTotalRecursos()
		{
			return ObtenerTotal("SELECT COUNT(*) FROM Recursos");
		}

		public static int ObtenerTotalAplicaciones()
		{
			return ObtenerTotal("SELECT COUNT(*) FROM Aplicaciones");
		}
		#endregion

		#region Calendario
		public static void CrearTiposJornada()
		{
			// Seeds only an empty table, so it can run on every start. The first type is a working
			// day and the other two are not, with descriptions in the language active at seeding
			// time.
			if (ObtenerTotal("SELECT COUNT(*) FROM TiposJornada") == 0)
			{
				EjecutarSql("INSERT INTO TiposJornada (Descripcion, Laborable) VALUES (@p0, 1), (@p1, 0), (@p2, 0)",
					ObtenerTraduccion(336), ObtenerTraduccion(337), ObtenerTraduccion(338));
			}
		}

		// Las entradas fijas del usuario activo pasan al diario de cada día de la semana actual,
		// salvo que ya estén en ese día o que su calendario lo marque como no laborable
		public static void CrearEntradaSemana()
		{
			// DayOfWeek runs from Sunday 0 to Saturday 6, so (day + 6) % 7 is the number of days
			// since Monday. Wednesday 3 gives 2, and Sunday 0 gives 6.
			DateTime datLunes = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
			// intDia 1 to 7 is matched against DiaSemana, so 1 is Monday and 7 is Sunday; the date
			// is sent as yyyy-MM-dd text.
			for (int intDia = 1; intDia <= 7; intDia++)
			{
				// The first NOT EXISTS skips entries already copied to that date, so repeated
				// calls add no duplicates. The second skips dates that the user's calendar gives a
				// non-working day type.
				EjecutarSql("INSERT INTO Diario (IdUsuario, Fecha, IdTarea, Horas, Improductivo, Descripcion, IdEntradaFija)" +
					" SELECT e.IdUsuario, @p1, e.IdTarea, e.Horas, e.Improductivo, e.Descripcion, e.IdEntradaFija FROM EntradasFijas e" +
					" WHERE e.IdUsuario = @p0 AND e.DiaSemana = @p2" +
					" AND NOT EXISTS (SELECT 1 FROM Diario d WHERE d.IdEntradaFija = e.IdEntradaFija AND d.Fecha = @p1)" +
					" AND NOT EXISTS (SELECT 1 FROM Jornadas j JOIN TiposJornada t ON t.IdTipoJornada = j.IdTipoJornada" +
					" WHERE j.IdUsuario = @p0 AND j.Fecha = @p1 AND t.Laborable = 0)",
					gtypUsuarioActivo.gintIdUsuario, datLunes.AddDays(intDia - 1).ToString("yyyy-MM-dd"), intDia);
			}
		}
		#endregion
	}
}
