/*
 * Stores checklist items with their Conforme flag and lists the items of one Nro_Check, sorted by
 * Nro_Item.
 */
using System;
using System.Data;
using BE;

namespace DA
{
	public class DADetalleChecklistPrueba : DataAccessBase
	{
		/// <summary>
		/// The caller supplies both Nro_Check and Nro_Item.
		/// </summary>
		public static void Insert(BEDetalleChecklistPrueba oBE)
		{
			Ejecutar("INSERT INTO DetalleChecklistPrueba (Nro_Check, Nro_Item, Des_Item, Conforme) VALUES (@p0, @p1, @p2, @p3)",
				oBE.Nro_Check, oBE.Nro_Item, oBE.Des_Item, oBE.Conforme);
		}

		public static DataTable ObtenerDetalleChecklistPrueba(int intCheckId)
		{
			return ObtenerTabla("SELECT * FROM DetalleChecklistPrueba WHERE Nro_Check = @p0 ORDER BY Nro_Item", intCheckId);
		}
	}
}
