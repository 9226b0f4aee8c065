/*
 * Stores dated plan steps and lists those of one Cod_Plan in Nro_Det order;
 * DAPlanPrueba.ObtenerFechasMaximas reads the same table.
 */
using System;
using System.Data;
using BE;

namespace DA
{
	public class DADetallePlanPrueba : DataAccessBase
	{
		public static void Insert(BEDetallePlanPrueba oBE)
		{
			Ejecutar("INSERT INTO DetallePlanPrueba (Cod_Plan, Nro_Det, Fase, Fec_Ini, Fec_Fin) VALUES (@p0, @p1, @p2, @p3, @p4)",
				oBE.Cod_Plan, oBE.Nro_Det, oBE.Fase, oBE.Fec_Ini, oBE.Fec_Fin);
		}

		public static DataTable ObtenerDetallePlanPrueba(int intCodPlan)
		{
			return ObtenerTabla("SELECT * FROM DetallePlanPrueba WHERE Cod_Plan = @p0 ORDER BY Nro_Det", intCodPlan);
		}
	}
}
