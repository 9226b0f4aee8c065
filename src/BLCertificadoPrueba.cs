/*
 * Passes test certificate inserts and reads straight to DACertificadoPrueba, one call per method
 * with no shared state. Errors are not swallowed: Publish rethrows each one as
 * ManagerBusinessException.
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
	/// Summary description for BLCertificadoPrueba.
	/// </summary>
	public class BLCertificadoPrueba
	{
		public static void Nuevo(BECertificadoPrueba oBE)
		{
			try
			{
				DACertificadoPrueba.Insert(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}

		/// <summary>
		/// Filters by RDC code rather than by certificate code as ObtenerUno does; the value goes
		/// to the DA layer unchanged.
		/// </summary>
		public static DataTable ObtenerTodos(int intCodRDC)
		{
			DataTable dt = null;
			
			try
			{				
				dt = DACertificadoPrueba.ObtenerTodos(intCodRDC);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}		

		public static DataTable ObtenerUno(int intCodCerti)
		{
			DataTable dt = null;
		
			try
			{				
				dt = DACertificadoPrueba.ObtenerUno(intCodCerti);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}	
	}
}
