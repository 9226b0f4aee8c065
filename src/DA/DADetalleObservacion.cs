/*
 * Stores observation cases, lists those of one Cod_Obs, and sets or reads a case's Replica by
 * Nro_Caso alone.
 */
using System;
using System.Data;
using BE;

namespace DA
{
	public class DADetalleObservacion : DataAccessBase
	{
		public static void Insert(BEDetalleObservacion oBE)
		{
			Ejecutar("INSERT INTO DetalleObservacion (Nro_Caso, Cod_Obs, Des_Caso) VALUES (@p0, @p1, @p2)", oBE.Nro_Caso, oBE.Cod_Obs, oBE.Des_Caso);
		}

		public static DataTable ObtenerDetalleObservacion(int intCodObs)
		{
			return ObtenerTabla("SELECT * FROM DetalleObservacion WHERE Cod_Obs = @p0 ORDER BY Nro_Caso", intCodObs);
		}

		/// <summary>
		/// Matches on Nro_Caso only, so every row with that number, under any Cod_Obs, gets the
		/// replica.
		/// </summary>
		public static void ActualizarReplica(int intNroCaso, string strReplica)
		{
			Ejecutar("UPDATE DetalleObservacion SET Replica = @p1 WHERE Nro_Caso = @p0", intNroCaso, strReplica);
		}

		/// <summary>
		/// Selects every column, Replica included.
		/// </summary>
		public static DataTable ObtenerDatosDetalleObservacion(int intNroCaso)
		{
			return ObtenerTabla("SELECT * FROM DetalleObservacion WHERE Nro_Caso = @p0", intNroCaso);
		}
	}
}
