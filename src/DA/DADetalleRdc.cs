/*
 * Covers insert, update, delete and reads on DetalleRdc, where a row is named by Cod_Rdc and
 * Nro_Det together.
 */
using System;
using System.Data;
using BE;

namespace DA
{
	public class DADetalleRdc : DataAccessBase
	{
		public static void Insert(BEDetalleRdc oBE)
		{
			Ejecutar("INSERT INTO DetalleRdc (Cod_Rdc, Nro_Det, Cod_Fue, Des_Det) VALUES (@p0, @p1, @p2, @p3)", oBE.Cod_Rdc, oBE.Nro_Det, oBE.Cod_Fue, oBE.Des_Det);
		}

		/// <summary>
		/// Only Cod_Fue and Des_Det change; a pair that matches no row updates nothing and raises
		/// no error.
		/// </summary>
		public static void Update(BEDetalleRdc oBE)
		{
			Ejecutar("UPDATE DetalleRdc SET Cod_Fue = @p2, Des_Det = @p3 WHERE Cod_Rdc = @p0 AND Nro_Det = @p1", oBE.Cod_Rdc, oBE.Nro_Det, oBE.Cod_Fue, oBE.Des_Det);
		}

		public static void Delete(BEDetalleRdc oBE)
		{
			Ejecutar("DELETE FROM DetalleRdc WHERE Cod_Rdc = @p0 AND Nro_Det = @p1", oBE.Cod_Rdc, oBE.Nro_Det);
		}

		/// <summary>
		/// Lists the details of every RDC, grouped by Cod_Rdc.
		/// </summary>
		public static DataTable ObtenerTodos()
		{
			return ObtenerTabla("SELECT * FROM DetalleRdc ORDER BY Cod_Rdc, Nro_Det");
		}

		public static DataTable ObtenerUno(BEDetalleRdc oBE)
		{
			return ObtenerTabla("SELECT * FROM DetalleRdc WHERE Cod_Rdc = @p0 AND Nro_Det = @p1", oBE.Cod_Rdc, oBE.Nro_Det);
		}
	}
}
