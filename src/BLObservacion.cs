/*
 * Creates observations and reads them by RDC code or by observation code through DAObservacion.
 * Nuevo hands back the integer that DAObservacion.Insert returns. Any error is published and
 * rethrown as ManagerBusinessException.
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
	/// Summary description for BLObservacion.
	/// </summary>
	public class BLObservacion
	{	

		public static int Nuevo(BEObservacion oBE)
		{
			// A failed insert throws through Publish instead of returning this 0, so 0 never
			// signals failure to the caller.
			int intCodObs = 0;
			try
			{
				intCodObs = DAObservacion.Insert(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return intCodObs;
		}

		
		/// <summary>
		/// Lists by RDC code, the same key ObtenerUnoObservacionXCodRDC takes, but through a
		/// different DA method.
		/// </summary>
		public static DataTable ObtenerTodos(int intCodRDC)
		{
			DataTable dt = null;
			
			try
			{				
				dt = DAObservacion.ObtenerTodos(intCodRDC);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		
		/// <summary>
		/// Keyed by observation code rather than RDC code.
		/// </summary>
		public static DataTable ObtenerUnoObservacion(int intCodObs)
		{
			DataTable dt = null;
		
			try
			{				
				dt = DAObservacion.ObtenerUnoObservacion(intCodObs);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}	

		
		public static DataTable ObtenerUnoObservacionXCodRDC(int intCodRDC)
		{
			DataTable dt = null;
		
			try
			{				
				dt = DAObservacion.ObtenerUnoObservacionXCodRDC(intCodRDC);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}	


	}
}
