/*
 * Stores ContenidoRDC rows and lists one RDC's content in Nro_Con order.
 */
using System;
using System.Data;
using BE;

namespace DA
{
	public class DAContenidoRDC : DataAccessBase
	{
		/// <summary>
		/// Shared with DARDC.RDCReporte, which runs it as the second of three queries.
		/// </summary>
		internal const string Consulta = "SELECT * FROM ContenidoRDC WHERE Cod_Rdc = @p0 ORDER BY Nro_Con";

		public static void Insert(BEContenidoRDC oBE)
		{
			Ejecutar("INSERT INTO ContenidoRDC (Cod_Rdc, Nro_Con, Des_Con) VALUES (@p0, @p1, @p2)", oBE.Cod_Rdc, oBE.Nro_Con, oBE.Des_Con);
		}

		public static DataTable ObtenerContenidoRDCPorCodRDC(int intCodRDC)
		{
			return ObtenerTabla(Consulta, intCodRDC);
		}
	}
}
