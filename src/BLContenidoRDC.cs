/*
 * Inserts RDC content rows and reads them back by RDC code through DAContenidoRDC.
 * BLRDC.ObtenerContenidoRDCPorCodRDC has the same name but calls DARDC, not DAContenidoRDC.
 * Failures are published and rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BE;
using DA;
using Quatatec.ExceptionManagement;

namespace BL
{
	/// <summary>
	/// Summary description for BLContenidoRDC.
	/// </summary>
	public class BLContenidoRDC
	{
		#region Métodos

		public static void Nuevo(BEContenidoRDC oBE)
		{
			try
			{
				DAContenidoRDC.Insert(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}

		public static DataTable ObtenerContenidoRDCPorCodRDC(int intCodRDC)
		{
			DataTable dt = null;
			
			try
			{				
				dt = DAContenidoRDC.ObtenerContenidoRDCPorCodRDC(intCodRDC);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		#endregion

	}
}
