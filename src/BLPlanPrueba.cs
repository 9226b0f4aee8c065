/*
 * Creates test plans and reads them by criterion or plan code through DAPlanPrueba, and fetches a
 * DataSet of maximum dates for one plan and phase. Nuevo returns the integer DAPlanPrueba.Insert
 * gives back. Failures are published and rethrown, never turned into defaults.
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
	/// Summary description for BLPlanPrueba.
	/// </summary>
	public class BLPlanPrueba
	{	

		public static int Nuevo(BEPlanPrueba oBE)
		{
			int intCodPlan = 0;
			try
			{
				intCodPlan = DAPlanPrueba.Insert(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return intCodPlan;
		}		

		/// <summary>
		/// Calls DAPlanPrueba.ObtenerTodosPlanPrueba; the criterion goes through unchanged.
		/// </summary>
		public static DataTable ObtenerTodos(int intCriterio)
		{
			DataTable dt = null;
			
			try
			{				
				dt = DAPlanPrueba.ObtenerTodosPlanPrueba(intCriterio);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		/// <summary>
		/// Returns a DataSet, not a DataTable, so the result can hold more than one table; plan
		/// code and phase are passed as given.
		/// </summary>
		public static DataSet ObtenerFechasMaximas(int intCodPlan, int intFase)
		{
			DataSet ds = null;
			
			try
			{				
				ds = DAPlanPrueba.ObtenerFechasMaximas(intCodPlan, intFase);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return ds;
		}		

		
		public static DataTable ObtenerUnoPlanPrueba(int intCodPlan)
		{
			DataTable dt = null;
		
			try
			{				
				dt = DAPlanPrueba.ObtenerUnoPlanPrueba(intCodPlan);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}	
	}
}
