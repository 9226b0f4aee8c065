/*
 * Stores and reads CertificadoPrueba rows; the caller supplies Cod_Certi, and ObtenerTodos filters
 * by Cod_Rdc, sorted by Cod_Certi.
 */
using System;
using System.Data;
using BE;

namespace DA
{
	public class DACertificadoPrueba : DataAccessBase
	{
		public static void Insert(BECertificadoPrueba oBE)
		{
			Ejecutar("INSERT INTO CertificadoPrueba (Cod_Certi, Cod_Rdc, Des_Certi) VALUES (@p0, @p1, @p2)", oBE.Cod_Certi, oBE.Cod_Rdc, oBE.Des_Certi);
		}

		public static DataTable ObtenerTodos(int intCodRDC)
		{
			return ObtenerTabla("SELECT * FROM CertificadoPrueba WHERE Cod_Rdc = @p0 ORDER BY Cod_Certi", intCodRDC);
		}

		/// <summary>
		/// Looks up one certificate by its key; the result is still a DataTable.
		/// </summary>
		public static DataTable ObtenerUno(int intCodCerti)
		{
			return ObtenerTabla("SELECT * FROM CertificadoPrueba WHERE Cod_Certi = @p0", intCodCerti);
		}
	}
}
