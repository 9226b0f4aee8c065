/*
 * Tests the RDC business layer against the database: each test creates RDC headers, detail lines
 * and content rows through the BL classes and then reads them back to check what was stored. The
 * helper Detalle builds the detail table that IngresoRDC takes together with the header, and
 * NuevoRDC uses it empty to create header-only records. Later updates are checked through
 * ObtenerUno, either column by column or through Fila, whose expected strings give the row's
 * columns between | signs.
 */
using System;
using System.Data;
using System.Linq;
using BE;
using Xunit;

namespace BL.Tests
{
	public class RDCTests : Prueba
	{
		/// <summary>
		/// Reads the arguments three at a time as Nro_Det, Cod_Fue and Des_Det, so Detalle(1, 5,
		/// "Ventas", 2, 6, "Compras") gives two rows. A count that is not a multiple of three makes
		/// filas[i + 1] or filas[i + 2] throw. With no arguments the table has its columns but no
		/// rows.
		/// </summary>
		private static DataTable Detalle(params object[] filas)
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("Nro_Det", typeof(int));
			dt.Columns.Add("Cod_Fue", typeof(int));
			dt.Columns.Add("Des_Det");

			for (int i = 0; i < filas.Length; i += 3)
			{
				dt.Rows.Add(filas[i], filas[i + 1], filas[i + 2]);
			}

			return dt;
		}

		/// <summary>
		/// Creates a header with no detail lines and the description "Pase " plus the code, so
		/// NuevoRDC(3, 2) stores "Pase 3" in state 2.
		/// </summary>
		private static void NuevoRDC(int intCodRdc, int intEstado)
		{
			BLRDC.IngresoRDC(new BERDC { Cod_Rdc = intCodRdc, Est_Rdc = intEstado, Des_Rdc = "Pase " + intCodRdc }, Detalle());
		}

		[Fact]
		public void IngresoYLectura()
		{
			BLRDC.IngresoRDC(new BERDC { Cod_Rdc = 1, Est_Rdc = 1, Des_Rdc = "Pase 1" }, Detalle(1, 5, "Ventas", 2, 6, "Compras"));
			Assert.Equal("Pase 1", BLRDC.ObtenerUno(1).Rows[0]["Des_Rdc"]);
			Assert.Equal(new object[] { 5, 6 }, Columna(BLRDC.ObtenerDetalleRDC(1), "Cod_Fue"));
			Assert.Equal(new object[] { "Ventas", "Compras" }, Columna(BLRDC.ObtenerDetalleRDC(1), "Des_Det"));

			// Both detail rows use Nro_Det 1, so the database rejects the insert and the
			// PostgresException arrives wrapped in ManagerBusinessException.
			Assert.IsType<Npgsql.PostgresException>(Assert.Throws<ManagerBusinessException>(() =>
				BLRDC.IngresoRDC(new BERDC { Cod_Rdc = 2, Est_Rdc = 1 }, Detalle(1, 5, "Ventas", 1, 6, "Compras"))).InnerException);
			// Neither the header nor any detail of the failed RDC 2 is left behind.
			Assert.Empty(BLRDC.ObtenerUno(2).Rows);
			Assert.Empty(BLRDC.ObtenerDetalleRDC(2).Rows);

			NuevoRDC(3, 2);
			// The first argument matches Est_Rdc: RDC 1 has state 1 and RDC 3 has state 2. The
			// second argument narrows further, with 3 keeping RDC 3 and 1 leaving nothing.
			Assert.Equal(new object[] { 1 }, Columna(BLRDC.ObtenerTodosRDC(1, 0), "Cod_Rdc"));
			Assert.Equal(new object[] { 3 }, Columna(BLRDC.ObtenerTodosRDC(2, 3), "Cod_Rdc"));
			Assert.Empty(BLRDC.ObtenerTodosRDC(2, 1).Rows);
			// Before any call to ActualizarPaseProduccion the tentative list is empty.
			Assert.Empty(BLRDC.ObtenerTodosRDCTentativas(0).Rows);
		}

		[Fact]
		public void RolesYVistaDelUsuario()
		{
			Ejecutar("INSERT INTO Perfil VALUES (gen_random_uuid(), 'Equipo'); INSERT INTO Usuario SELECT i, 'u' || i, 'x', 'U', 'u' || i || '@x.pe', PerfilId, true "
				+ "FROM Perfil, generate_series(11, 16) i");
			NuevoRDC(1, 1);
			NuevoRDC(2, 2);
			NuevoRDC(3, 1);
			BLRDC.ActualizarDatosRDC(1, 11, 12, 13, 14, 15, 16);
			BLRDC.ActualizarDatosRDC(2, 16, 16, 16, 16, 16, 11);

			// The six ids are stored in argument order from the ninth column onward.
			Assert.Equal(new object[] { 11, 12, 13, 14, 15, 16 }, BLRDC.ObtenerUno(1).Rows[0].ItemArray.Skip(8));
			// Sorted first, so the check does not depend on the order of the returned rows.
			Assert.Equal(Enumerable.Range(11, 6).Select(i => "u" + i + "@x.pe"), Columna(BLRDC.RDCMails(1), "Email").OrderBy(o => o));
			// User 11 is in the first slot of RDC 1 and the last slot of RDC 2, so it sees both.
			// Passing 2 as the second argument keeps only the RDC in state 2.
			Assert.Equal(new object[] { 1, 2 }, Columna(BLRDC.ObtenerTodosLogueados(11, 0), "Cod_Rdc"));
			Assert.Equal(new object[] { 2 }, Columna(BLRDC.ObtenerTodosLogueados(11, 2), "Cod_Rdc"));
			Assert.Equal(new object[] { 1 }, Columna(BLRDC.ObtenerTodosLogueados(12, 0), "Cod_Rdc"));
			Assert.Equal(new object[] { 2 }, Columna(BLRDC.ObtenerRDCPorEstado(11, 0, 2), "Cod_Rdc"));
		}

		[Fact]
		public void CicloDeVida()
		{
			NuevoRDC(1, 1);
			NuevoRDC(2, 1);
			BLRDC.ActualizarEstadoRDC(1, 2);
			Assert.Equal("1|2|Pase 1|||||||||||", Fila(BLRDC.ObtenerUno(1)));
			BLRDC.ActualizarMotivoRDC(1, 3, "Observado");
			Assert.Equal("1|3|Pase 1|Observado||||||||||", Fila(BLRDC.ObtenerUno(1)));
			// The first argument picks the evaluation column, 1 for QA and 2 for the user, and the
			// second names the RDC. Both calls therefore write to RDC 1.
			BLRDC.ActualizarEvaluacionRDC(1, 1, "Conforme QA");
			BLRDC.ActualizarEvaluacionRDC(2, 1, "Conforme usuario");
			Assert.Equal("1|3|Pase 1|Observado|Conforme QA|Conforme usuario||||||||", Fila(BLRDC.ObtenerUno(1)));

			// Sets the state, Fec_Pase and Considerar while keeping the QA evaluation, and this
			// puts RDC 1 on the tentative list.
			BLRDC.ActualizarPaseProduccion(1, 4, new DateTime(2026, 5, 2, 22, 0, 0), "Fuera de horario");
			DataRow dr = BLRDC.ObtenerUno(1).Rows[0];
			Assert.Equal(new object[] { 4, new DateTime(2026, 5, 2, 22, 0, 0), "Fuera de horario", "Conforme QA" },
				new object[] { dr["Est_Rdc"], dr["Fec_Pase"], dr["Considerar"], dr["EvaluacionQA"] });
			Assert.Equal(new object[] { 1 }, Columna(BLRDC.ObtenerTodosRDCTentativas(0), "Cod_Rdc"));
			Assert.Equal("2|1|Pase 2|||||||||||", Fila(BLRDC.ObtenerUno(2)));
		}

		/// <summary>
		/// RDC 1 gets state 5, one detail and two content rows, and RDC 2 gets state 6 and one
		/// content row, so the QA lists (state 5) and the user list (state 6) each find a different
		/// RDC.
		/// </summary>
		private static void NuevoContenido()
		{
			BLRDC.IngresoRDC(new BERDC { Cod_Rdc = 1, Est_Rdc = 5 }, Detalle(1, 5, "Ventas"));
			NuevoRDC(2, 6);
			BLContenidoRDC.Nuevo(new BEContenidoRDC { Cod_Rdc = 1, Nro_Con = 1, Des_Con = "Alcance" });
			BLContenidoRDC.Nuevo(new BEContenidoRDC { Cod_Rdc = 1, Nro_Con = 2, Des_Con = "Riesgos" });
			BLContenidoRDC.Nuevo(new BEContenidoRDC { Cod_Rdc = 2, Nro_Con = 1, Des_Con = "Alcance" });
		}

		[Fact]
		public void ListasQAYUsuario()
		{
			NuevoContenido();
			BLRDC.ActualizarEvaluacionRDC(1, 1, "Conforme QA");
			Assert.Equal(new object[] { 1 }, Columna(BLRDC.ObtenerTodosRDCQA(5), "Cod_Rdc"));
			Assert.Equal(new object[] { "Conforme QA" }, Columna(BLRDC.ObtenerTodosPruebaQA(5), "EvaluacionQA"));
			// Returns one row per content line, so RDC 1 appears twice.
			Assert.Equal(new object[] { 1, 1 }, Columna(BLRDC.ObtenerTodosContenidoRDCQA(5), "Cod_Rdc"));
			Assert.Equal(new object[] { 2 }, Columna(BLRDC.ObtenerTodosPruebaUsuario(6), "Cod_Rdc"));
		}

		[Fact]
		public void ContenidoYReporte()
		{
			NuevoContenido();
			Assert.Equal(new object[] { "Alcance", "Riesgos" }, Columna(BLContenidoRDC.ObtenerContenidoRDCPorCodRDC(1), "Des_Con"));
			Assert.Equal(new object[] { "Alcance", "Riesgos" }, Columna(BLRDC.ObtenerContenidoRDCPorCodRDC(1), "Des_Con"));

			DataSet ds = BLRDC.RDCReporte(1);
			// The report returns three tables: the header, its two content rows and its single
			// detail row.
			Assert.Equal(new[] { 1, 2, 1 }, ds.Tables.Cast<DataTable>().Select(dt => dt.Rows.Count));
			Assert.Equal("Riesgos", ds.Tables[1].Rows[1]["Des_Con"]);
			Assert.Equal("Ventas", ds.Tables[2].Rows[0]["Des_Det"]);
		}

		[Fact]
		public void DetalleRdc()
		{
			NuevoRDC(1, 1);
			BLDetalleRdc.Nuevo(new BEDetalleRdc { Cod_Rdc = 1, Nro_Det = 1, Cod_Fue = 5, Des_Det = "Ventas" });
			BLDetalleRdc.Nuevo(new BEDetalleRdc { Cod_Rdc = 1, Nro_Det = 2, Cod_Fue = 6, Des_Det = "Compras" });
			// A detail line is identified by Cod_Rdc and Nro_Det, and Actualizar replaces its
			// Cod_Fue and Des_Det.
			BLDetalleRdc.Actualizar(new BEDetalleRdc { Cod_Rdc = 1, Nro_Det = 2, Cod_Fue = 7, Des_Det = "Pagos" });
			Assert.Equal("1|2|7|Pagos", Fila(BLDetalleRdc.ObtenerUno(new BEDetalleRdc { Cod_Rdc = 1, Nro_Det = 2 })));
			BLDetalleRdc.Borrar(new BEDetalleRdc { Cod_Rdc = 1, Nro_Det = 1 });
			Assert.Equal(new object[] { 2 }, Columna(BLDetalleRdc.ObtenerTodos(), "Nro_Det"));
		}
	}
}
