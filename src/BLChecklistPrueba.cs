/*
 * Fronts DAChecklistPrueba for creating a test checklist and reading it back by check number, by
 * RDC code or by a criterion. Nuevo hands back the number Insert returns without change. Any DA
 * failure is published and rethrown as ManagerBusinessException, so no method returns a default
 * value on error.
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
	/// Summary description for BLChecklistPrueba.
	/// </summary>
	public class BLChecklistPrueba
	{	

		public static int Nuevo(BEChecklistPrueba oBE)
		{
			// Stays 0 only if Insert never assigns it; when Insert throws, Publish throws as well,
			// so callers never see 0 as a failure marker.
			int intNroCheck = 0;
			try
			{
				intNroCheck = DAChecklistPrueba.Insert(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return intNroCheck;
		}		

		public static DataTable ObtenerTodos(int intCriterio)
		{
			DataTable dt = null;
			
			try
			{				
				dt = DAChecklistPrueba.ObtenerTodos(intCriterio);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		public static DataTable ObtenerUnoChecklistPrueba(int intNroCheck)
		{
			DataTable dt = null;
		
			try
			{				
				dt = DAChecklistPrueba.ObtenerUnoChecklistPrueba(intNroCheck);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}	

		/// <summary>
		/// Looks the checklist up by RDC code instead of by check number, through a separate DA
		/// method.
		/// </summary>
		public static DataTable ObtenerUnoChecklistPruebaXCodRDC(int intCodRDC)
		{
			DataTable dt = null;
		
			try
			{				
				dt = DAChecklistPrueba.ObtenerUnoChecklistPruebaXCodRDC(intCodRDC);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}
	}
}
