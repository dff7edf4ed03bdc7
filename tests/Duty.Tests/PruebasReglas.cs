/*
 * Tests the counters behind the information panel and the weekly copy of fixed entries into the
 * diary. Fecha gives a date in the current week, so the fixed-entry test works whatever day it
 * runs.
 */
using System;
using Xunit;

namespace Duty.Tests
{
	// Reglas del panel de información y de las entradas fijas
	public class PruebasReglas
	{
		public PruebasReglas()
		{
			Ayudante.BaseDatosNueva();
			Ayudante.IniciarSesion();
		}

		private static string Fecha(int pintDiaSemana)
		{
			DateTime datHoy = DateTime.Today;
			// (DayOfWeek + 6) % 7 counts days since Monday; on a Thursday it is (4 + 6) % 7 = 3,
			// so Fecha(1) adds -3 to reach Monday and Fecha(3) adds -1 to reach Wednesday; on a
			// Sunday it is 6.
			return datHoy.AddDays(pintDiaSemana - 1 - ((int)datHoy.DayOfWeek + 6) % 7).ToString("yyyy-MM-dd");
		}

		[Fact]
		public void ContadoresDelPanel()
		{
			clsFunciones.EjecutarSql("INSERT INTO Usuarios (Usuario) VALUES ('otro')");
			clsFunciones.EjecutarSql("INSERT INTO Aplicaciones (Nombre) VALUES ('A'), ('B')");
			clsFunciones.EjecutarSql("INSERT INTO Tareas (IdAplicacion, IdUsuario, Descripcion, Abierta) VALUES (1, 1, 't1', 1), (2, 1, 't2', 0), (1, 2, 't3', 1)");
			clsFunciones.EjecutarSql("INSERT INTO Diario (IdUsuario, Fecha, IdTarea, Horas, Improductivo) VALUES" +
				" (1, '2026-01-01', 1, 2, 0), (1, '2026-01-01', 1, 1, 1), (1, '2026-01-02', NULL, 3, 1), (1, '2026-01-02', 2, 1, 0), (2, '2026-01-03', 3, 1, 0)");
			clsFunciones.EjecutarSql("INSERT INTO Recursos (Descripcion) VALUES ('r')");

			// Three tasks in all; the filtered calls narrow to two and to task t1 of application
			// A.
			Assert.Equal(3, clsFunciones.ObtenerTareas("", "", "").Rows.Count);
			Assert.Equal(2, clsFunciones.ObtenerTareas("1", "", "1").Rows.Count);
			Assert.Equal("A - t1", clsFunciones.ObtenerTareas("", "1", "1").Rows[0]["Tarea"]);
			Assert.Equal(1, clsFunciones.ObtenerTareasAbiertas(1));
			// User 1 has diary rows on two dates; tasks 1 and 2 appear in three rows, expected as
			// 2; one unproductive row has a task and one has none.
			Assert.Equal(2, clsFunciones.ObtenerDiasImputados(1));
			Assert.Equal(2, clsFunciones.ObtenerImputacionesTareas(1));
			Assert.Equal(1, clsFunciones.ObtenerImprodTareas(1));
			Assert.Equal(1, clsFunciones.ObtenerImprodGenerales(1));
			Assert.Equal(1, clsFunciones.ObtenerTotalRecursos());
			Assert.Equal(2, clsFunciones.ObtenerTotalAplicaciones());
		}

		[Fact]
		public void EntradasFijasPasanAlDiarioUnaVezYSoloEnDiasLaborables()
		{
			clsFunciones.CrearTiposJornada();
			// A second call adds no day types.
			clsFunciones.CrearTiposJornada();
			Assert.Equal(3, clsFunciones.ObtenerTotal("SELECT COUNT(*) FROM TiposJornada"));
			clsFunciones.EjecutarSql("INSERT INTO EntradasFijas (IdUsuario, DiaSemana, Horas, Descripcion) VALUES (1, 1, 1, 'lunes'), (1, 3, 2, 'miércoles'), (1, 3, 1, 'otra'), (2, 3, 1, 'ajena')");
			// This week's Monday is given day type 2 for user 1.
			clsFunciones.EjecutarSql("INSERT INTO Jornadas (IdUsuario, Fecha, IdTipoJornada) VALUES (1, @p0, 2)", Fecha(1));

			clsFunciones.CrearEntradaSemana();
			// Run twice to show entries are not copied again.
			clsFunciones.CrearEntradaSemana();
			// Monday's entry is not copied because of the day type; Wednesday gets both of user
			// 1's entries, user 2's entry is not copied, so the diary holds 2 rows.
			Assert.Equal(0, clsFunciones.ObtenerTotal("SELECT COUNT(*) FROM Diario WHERE Fecha = @p0", Fecha(1)));
			Assert.Equal(2, clsFunciones.ObtenerTotal("SELECT COUNT(*) FROM Diario WHERE Fecha = @p0 AND IdUsuario = 1 AND IdEntradaFija IS NOT NULL", Fecha(3)));
			Assert.Equal(2, clsFunciones.ObtenerTotal("SELECT COUNT(*) FROM Diario"));
		}
	}
}
