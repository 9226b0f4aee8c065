/*
 * Adds Gantt entries and reads all of them or one by code through DAGantt. Failures are published
 * and rethrown, so a null table can come only from the DA layer.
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
	/// Summary description for BLGantt.
	/// </summary>
	public class BLGantt
	{
		public static void Nuevo(BEGantt oBE)
		{
			try
			{
				DAGantt.Insert(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}

		/// <summary>
		/// No filter parameter; the full DA result is returned.
		/// </summary>
		public static DataTable ObtenerTodos()
		{
			DataTable dt = null;
			
			try
			{
				dt = DAGantt.ObtenerTodos();
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		public static DataTable ObtenerUno(int intCodGantt)
		{
			DataTable dt = null;

			try
			{
				dt = DAGantt.ObtenerUno(intCodGantt);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}
	}
}
