/*
 * Covers insert, update, delete and reads on DetalleSolicitudFuente, where Cod_Sol, Cod_Fue and
 * Nro_Det together name a row.
 */
using System;
using System.Data;
using BE;

namespace DA
{
	public class DADetalleSolicitudFuente : DataAccessBase
	{
		public static void Insert(BEDetalleSolicitudFuente oBE)
		{
			Ejecutar("INSERT INTO DetalleSolicitudFuente (Cod_Sol, Cod_Fue, Nro_Det, Des_Det) VALUES (@p0, @p1, @p2, @p3)",
				oBE.Cod_Sol, oBE.Cod_Fue, oBE.Nro_Det, oBE.Des_Det);
		}

		/// <summary>
		/// Only Des_Det can change; the three key values only pick the row.
		/// </summary>
		public static void Update(BEDetalleSolicitudFuente oBE)
		{
			Ejecutar("UPDATE DetalleSolicitudFuente SET Des_Det = @p3 WHERE Cod_Sol = @p0 AND Cod_Fue = @p1 AND Nro_Det = @p2",
				oBE.Cod_Sol, oBE.Cod_Fue, oBE.Nro_Det, oBE.Des_Det);
		}

		/// <summary>
		/// Removes the rows matching all three keys; other details of the same Cod_Sol and Cod_Fue
		/// remain.
		/// </summary>
		public static void Delete(BEDetalleSolicitudFuente oBE)
		{
			Ejecutar("DELETE FROM DetalleSolicitudFuente WHERE Cod_Sol = @p0 AND Cod_Fue = @p1 AND Nro_Det = @p2", oBE.Cod_Sol, oBE.Cod_Fue, oBE.Nro_Det);
		}

		/// <summary>
		/// Returns the whole table, sorted by the three keys.
		/// </summary>
		public static DataTable ObtenerTodos()
		{
			return ObtenerTabla("SELECT * FROM DetalleSolicitudFuente ORDER BY Cod_Sol, Cod_Fue, Nro_Det");
		}

		public static DataTable ObtenerUno(BEDetalleSolicitudFuente oBE)
		{
			return ObtenerTabla("SELECT * FROM DetalleSolicitudFuente WHERE Cod_Sol = @p0 AND Cod_Fue = @p1 AND Nro_Det = @p2", oBE.Cod_Sol, oBE.Cod_Fue, oBE.Nro_Det);
		}
	}
}
