/*
 * Runs the RDC queries and updates: creation together with detail rows, lists filtered by a user's
 * presence in six user columns, by state or by Cod_Rdc, the e-mails of an RDC's users, a
 * three-table report, and single-statement updates. Each call opens and closes its own connection
 * through DataAccessBase.
 */
using System;
using System.Data;
using System.Linq;
using BE;

namespace DA
{
	/// <summary>
	/// In every list here intCriterio is the RDC's state (Est_Rdc), and a Cod_Rdc of 0 means every RDC.
	/// </summary>
	public class DARDC : DataAccessBase
	{
		private const string Uno = "SELECT * FROM RDC WHERE Cod_Rdc = @p0";
		private const string Detalle = "SELECT * FROM DetalleRdc WHERE Cod_Rdc = @p0 ORDER BY Nro_Det";
		private const string Logueados = "SELECT * FROM RDC WHERE @p0 IN (Cod_AQA, Cod_CCNN, Cod_JP, Cod_JQA, Cod_Usu, Cod_Desa) AND @p1 IN (0, Cod_Rdc)";

		/// <summary>
		/// Copies one column as strings in row order for the array casts in IngresoRDC; with no
		/// rows the column is never looked up, so a DataTable without columns gives an empty array.
		/// </summary>
		private static string[] Columna(DataTable dt, string strColumna)
		{
			return dt.Rows.Cast<DataRow>().Select(dr => dr[strColumna].ToString()).ToArray();
		}

		/// <summary>
		/// One statement, so the RDC and the detail rows of dt (Nro_Det, Cod_Fue, Des_Det) are stored together or not at all.
		/// </summary>
		public static void IngresoRDC(BERDC oBE, DataTable dt)
		{
			// The CTE hands the new Cod_Rdc to the detail insert, and unnest zips the three arrays
			// by position, so row i of dt becomes one DetalleRdc row. An empty dt stores the RDC
			// alone.
			Ejecutar("WITH r AS (INSERT INTO RDC (Cod_Rdc, Est_Rdc, Des_Rdc) VALUES (@p0, @p1, @p2) RETURNING Cod_Rdc) "
				+ "INSERT INTO DetalleRdc (Cod_Rdc, Nro_Det, Cod_Fue, Des_Det) SELECT r.Cod_Rdc, d.* FROM r, unnest(@p3::int[], @p4::int[], @p5::text[]) d",
				oBE.Cod_Rdc, oBE.Est_Rdc, oBE.Des_Rdc, Columna(dt, "Nro_Det"), Columna(dt, "Cod_Fue"), Columna(dt, "Des_Det"));
		}

		public static DataTable ObtenerTodosLogueados(int Cod_Usu, int Cod_Rdc)
		{
			return ObtenerTabla(Logueados + " ORDER BY Cod_Rdc", Cod_Usu, Cod_Rdc);
		}

		public static DataTable ObtenerRDCPorEstado(int Cod_Usu, int Cod_Rdc, int intEstado)
		{
			return ObtenerTabla(Logueados + " AND Est_Rdc = @p2 ORDER BY Cod_Rdc", Cod_Usu, Cod_Rdc, intEstado);
		}

		public static DataTable ObtenerTodosRDCTentativas(int Cod_Rdc)
		{
			return ObtenerTabla("SELECT Cod_Rdc, Des_Rdc, Fec_Pase FROM RDC WHERE Fec_Pase IS NOT NULL AND @p0 IN (0, Cod_Rdc) ORDER BY Fec_Pase", Cod_Rdc);
		}

		public static DataTable ObtenerDetalleRDC(int Cod_Rdc)
		{
			return ObtenerTabla(Detalle, Cod_Rdc);
		}

		/// <summary>
		/// A user named in two columns of one RDC still comes back once, since each user row is
		/// tested against the whole list.
		/// </summary>
		public static DataTable RDCMails(int Cod_Rdc)
		{
			return ObtenerTabla("SELECT u.UsuarioId, u.Email FROM RDC r JOIN Usuario u ON u.UsuarioId IN (r.Cod_AQA, r.Cod_CCNN, r.Cod_JP, r.Cod_JQA, r.Cod_Usu, r.Cod_Desa) "
				+ "WHERE r.Cod_Rdc = @p0", Cod_Rdc);
		}

		/// <summary>
		/// The RDC, its content and its detail rows, as three tables.
		/// </summary>
		public static DataSet RDCReporte(int Cod_Rdc)
		{
			// Tables[0] comes from Uno, [1] from DAContenidoRDC.Consulta and [2] from Detalle; all
			// three use the same @p0.
			return ObtenerDataSet(Uno + "; " + DAContenidoRDC.Consulta + "; " + Detalle, Cod_Rdc);
		}

		public static DataTable ObtenerUno(int Cod_Rdc)
		{
			return ObtenerTabla(Uno, Cod_Rdc);
		}

		public static void ActualizarEstadoRDC(int Cod_Rdc, int Est_Rdc)
		{
			Ejecutar("UPDATE RDC SET Est_Rdc = @p1 WHERE Cod_Rdc = @p0", Cod_Rdc, Est_Rdc);
		}

		public static void ActualizarMotivoRDC(int Cod_Rdc, int Est_Rdc, string strMotivo)
		{
			Ejecutar("UPDATE RDC SET Est_Rdc = @p1, Motivo = @p2 WHERE Cod_Rdc = @p0", Cod_Rdc, Est_Rdc, strMotivo);
		}

		public static DataTable ObtenerContenidoRDCPorCodRDC(int Cod_Rdc)
		{
			return DAContenidoRDC.ObtenerContenidoRDCPorCodRDC(Cod_Rdc);
		}

		public static DataTable ObtenerTodosRDC(int intCriterio, int Cod_Rdc)
		{
			return ObtenerTabla("SELECT * FROM RDC WHERE Est_Rdc = @p0 AND @p1 IN (0, Cod_Rdc) ORDER BY Cod_Rdc", intCriterio, Cod_Rdc);
		}

		/// <summary>
		/// intTipoEvaluacion 1 stores the QA evaluation, 2 the user's.
		/// </summary>
		public static void ActualizarEvaluacionRDC(int intTipoEvaluacion, int Cod_Rdc, string strEvaluacion)
		{
			// Each CASE keeps its column unless @p0 picks it, so type 1 leaves EvaluacionUsuario
			// as it was, and a type other than 1 or 2 changes neither.
			Ejecutar("UPDATE RDC SET EvaluacionQA = CASE WHEN @p0 = 1 THEN @p2 ELSE EvaluacionQA END, "
				+ "EvaluacionUsuario = CASE WHEN @p0 = 2 THEN @p2 ELSE EvaluacionUsuario END WHERE Cod_Rdc = @p1", intTipoEvaluacion, Cod_Rdc, strEvaluacion);
		}

		public static DataTable ObtenerTodosRDCQA(int intCriterio)
		{
			return ObtenerTabla("SELECT Cod_Rdc, Des_Rdc, Cod_JQA, Cod_AQA FROM RDC WHERE Est_Rdc = @p0 ORDER BY Cod_Rdc", intCriterio);
		}

		public static DataTable ObtenerTodosPruebaQA(int intCriterio)
		{
			return ObtenerTabla("SELECT Cod_Rdc, Des_Rdc, Cod_AQA, EvaluacionQA FROM RDC WHERE Est_Rdc = @p0 ORDER BY Cod_Rdc", intCriterio);
		}

		public static DataTable ObtenerTodosContenidoRDCQA(int intCriterio)
		{
			return ObtenerTabla("SELECT c.* FROM ContenidoRDC c JOIN RDC r ON r.Cod_Rdc = c.Cod_Rdc WHERE r.Est_Rdc = @p0 ORDER BY c.Cod_Rdc, c.Nro_Con", intCriterio);
		}

		public static DataTable ObtenerTodosPruebaUsuario(int intCriterio)
		{
			return ObtenerTabla("SELECT Cod_Rdc, Des_Rdc, Cod_Usu, EvaluacionUsuario FROM RDC WHERE Est_Rdc = @p0 ORDER BY Cod_Rdc", intCriterio);
		}

		/// <summary>
		/// All six columns are overwritten, so callers pass every current value, not only the
		/// changed one.
		/// </summary>
		public static void ActualizarDatosRDC(int intCodRDC, int intCodAQA, int intCodCCNN, int intCodJP, int intCodJQA, int intCodUsu, int intCodDesa)
		{
			Ejecutar("UPDATE RDC SET Cod_AQA = @p1, Cod_CCNN = @p2, Cod_JP = @p3, Cod_JQA = @p4, Cod_Usu = @p5, Cod_Desa = @p6 WHERE Cod_Rdc = @p0",
				intCodRDC, intCodAQA, intCodCCNN, intCodJP, intCodJQA, intCodUsu, intCodDesa);
		}

		/// <summary>
		/// A Fec_Pase set here makes the RDC show up in ObtenerTodosRDCTentativas.
		/// </summary>
		public static void ActualizarPaseProduccion(int intCodRDC, int intEstado, DateTime dtFechaPaseProduccion, string strConsiderar)
		{
			Ejecutar("UPDATE RDC SET Est_Rdc = @p1, Fec_Pase = @p2, Considerar = @p3 WHERE Cod_Rdc = @p0", intCodRDC, intEstado, dtFechaPaseProduccion, strConsiderar);
		}
	}
}
