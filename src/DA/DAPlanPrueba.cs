/*
 * Stores test plans, returning the Cod_Plan the database assigns, lists them by RDC, and reads the
 * latest dates of one phase of a plan.
 */
using System;
using System.Data;
using BE;

namespace DA
{
	/// <summary>
	/// The criterion of ObtenerTodosPlanPrueba is the code of the RDC the plans belong to.
	/// </summary>
	public class DAPlanPrueba : DataAccessBase
	{
		public static int Insert(BEPlanPrueba oBE)
		{
			return (int)ObtenerEscalar("INSERT INTO PlanPrueba (Cod_Rdc, Des_Plan) VALUES (@p0, @p1) RETURNING Cod_Plan", oBE.Cod_Rdc, oBE.Des_Plan);
		}

		public static DataTable ObtenerTodosPlanPrueba(int intCriterio)
		{
			return ObtenerTabla("SELECT * FROM PlanPrueba WHERE Cod_Rdc = @p0 ORDER BY Cod_Plan", intCriterio);
		}

		/// <summary>
		/// Each MAX runs separately over the phase's rows, so spans of days 1 to 3 and 4 to 6 give
		/// 4 and 6; no matching rows gives one row of DBNulls.
		/// </summary>
		public static DataSet ObtenerFechasMaximas(int intCodPlan, int intFase)
		{
			return ObtenerDataSet("SELECT MAX(Fec_Ini) AS Fec_Ini, MAX(Fec_Fin) AS Fec_Fin FROM DetallePlanPrueba WHERE Cod_Plan = @p0 AND Fase = @p1", intCodPlan, intFase);
		}

		public static DataTable ObtenerUnoPlanPrueba(int intCodPlan)
		{
			return ObtenerTabla("SELECT * FROM PlanPrueba WHERE Cod_Plan = @p0", intCodPlan);
		}
	}
}
