/*
 * Adds test plan detail rows and lists the details of one plan code through DADetallePlanPrueba.
 * Failures are published and rethrown as ManagerBusinessException.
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
	/// Summary description for BLDetallePlanPrueba.
	/// </summary>
	public class BLDetallePlanPrueba
	{	

		public static void Nuevo(BEDetallePlanPrueba oBE)
		{
			try
			{
				DADetallePlanPrueba.Insert(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}		
	

		/// <summary>
		/// Returns the DA table as it comes, with no filtering here.
		/// </summary>
		public static DataTable ObtenerDetallePlanPrueba(int intCodPlan)
		{
			DataTable dt = null;
			
			try
			{				
				dt = DADetallePlanPrueba.ObtenerDetallePlanPrueba(intCodPlan);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}
	}
}
