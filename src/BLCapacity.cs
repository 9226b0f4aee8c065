/*
 * Exposes capacity records by handing each request to the matching DACapacity method and returning
 * its result. Each method makes one DA call inside a try block and keeps no state, so calls can
 * come in any order. A failure goes to BusinessLogicBase.Publish, which logs it and throws
 * ManagerBusinessException, so callers get that exception rather than a null table.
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
	/// Summary description for BLCapacity.
	/// </summary>
	public class BLCapacity
	{
		public static void Nuevo(BECapacity oBE)
		{
			try
			{
				DACapacity.Insert(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}

		public static DataTable ObtenerTodos(int intCriterio)
		{
			DataTable dt = null;
			
			try
			{				
				dt = DACapacity.ObtenerTodos(intCriterio);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			// Reached only when the DA call succeeds, so a null here means DACapacity itself
			// returned null.
			return dt;
		}

		public static DataTable ObtenerUno(int intCodCapacity)
		{
			DataTable dt = null;
			
			try
			{				
				dt = DACapacity.ObtenerUno(intCodCapacity);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		public static DataTable ObtenerCapacityXSolicitudID(int intCodSol)
		{
			DataTable dt = null;
			
			try
			{				
				dt = DACapacity.ObtenerCapacityXSolicitudID(intCodSol);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}
	}
}
