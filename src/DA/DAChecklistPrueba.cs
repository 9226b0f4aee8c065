/*
 * Stores checklists and reads them back by key or by RDC; the database numbers each checklist and
 * Insert hands that number back.
 */
using System;
using System.Data;
using BE;

namespace DA
{
	/// <summary>
	/// The criterion of ObtenerTodos is the code of the RDC the checklists belong to.
	/// </summary>
	public class DAChecklistPrueba : DataAccessBase
	{
		public static int Insert(BEChecklistPrueba oBE)
		{
			// RETURNING makes the insert yield one row, whose first cell ObtenerEscalar returns
			// and this casts to int; Nro_Check in oBE is ignored.
			return (int)ObtenerEscalar("INSERT INTO ChecklistPrueba (Cod_Rdc, Des_Check) VALUES (@p0, @p1) RETURNING Nro_Check", oBE.Cod_Rdc, oBE.Des_Check);
		}

		public static DataTable ObtenerTodos(int intCriterio)
		{
			return ObtenerUnoChecklistPruebaXCodRDC(intCriterio);
		}

		public static DataTable ObtenerUnoChecklistPrueba(int intNroCheck)
		{
			return ObtenerTabla("SELECT * FROM ChecklistPrueba WHERE Nro_Check = @p0", intNroCheck);
		}

		public static DataTable ObtenerUnoChecklistPruebaXCodRDC(int intCodRDC)
		{
			return ObtenerTabla("SELECT * FROM ChecklistPrueba WHERE Cod_Rdc = @p0 ORDER BY Nro_Check", intCodRDC);
		}
	}
}
