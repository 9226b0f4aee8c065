/*
 * Maintains the SolicitudFuente rows that pair a Cod_Sol with a Cod_Fue and its Accion; the pair
 * names a row in updates, deletes and lookups.
 */
using System;
using System.Data;
using BE;

namespace DA
{
	public class DASolicitudFuente : DataAccessBase
	{
		public static void Insert(BESolicitudFuente oBE)
		{
			Ejecutar("INSERT INTO SolicitudFuente (Cod_Sol, Cod_Fue, Accion) VALUES (@p0, @p1, @p2)", oBE.Cod_Sol, oBE.Cod_Fue, oBE.Accion);
		}

		/// <summary>
		/// Only Accion changes; an unmatched pair changes nothing.
		/// </summary>
		public static void Update(BESolicitudFuente oBE)
		{
			Ejecutar("UPDATE SolicitudFuente SET Accion = @p2 WHERE Cod_Sol = @p0 AND Cod_Fue = @p1", oBE.Cod_Sol, oBE.Cod_Fue, oBE.Accion);
		}

		public static void Delete(BESolicitudFuente oBE)
		{
			Ejecutar("DELETE FROM SolicitudFuente WHERE Cod_Sol = @p0 AND Cod_Fue = @p1", oBE.Cod_Sol, oBE.Cod_Fue);
		}

		/// <summary>
		/// Whole table, grouped by Cod_Sol.
		/// </summary>
		public static DataTable ObtenerTodos()
		{
			return ObtenerTabla("SELECT * FROM SolicitudFuente ORDER BY Cod_Sol, Cod_Fue");
		}

		public static DataTable ObtenerUno(BESolicitudFuente oBE)
		{
			return ObtenerTabla("SELECT * FROM SolicitudFuente WHERE Cod_Sol = @p0 AND Cod_Fue = @p1", oBE.Cod_Sol, oBE.Cod_Fue);
		}
	}
}
