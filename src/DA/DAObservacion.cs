/*
 * Stores observations, with Cod_Obs numbered by the database and returned by Insert, and lists or
 * fetches them.
 */
using System;
using System.Data;
using BE;

namespace DA
{
	public class DAObservacion : DataAccessBase
	{
		public static int Insert(BEObservacion oBE)
		{
			return (int)ObtenerEscalar("INSERT INTO Observacion (Cod_Rdc, Des_Obs) VALUES (@p0, @p1) RETURNING Cod_Obs", oBE.Cod_Rdc, oBE.Des_Obs);
		}

		public static DataTable ObtenerTodos(int intCodRDC)
		{
			return ObtenerTabla("SELECT * FROM Observacion WHERE Cod_Rdc = @p0 ORDER BY Cod_Obs", intCodRDC);
		}

		public static DataTable ObtenerUnoObservacion(int intCodObs)
		{
			return ObtenerTabla("SELECT * FROM Observacion WHERE Cod_Obs = @p0", intCodObs);
		}

		/// <summary>
		/// Same query as ObtenerTodos: every observation of the RDC, not only one.
		/// </summary>
		public static DataTable ObtenerUnoObservacionXCodRDC(int intCodRDC)
		{
			return ObtenerTodos(intCodRDC);
		}
	}
}
