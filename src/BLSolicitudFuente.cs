/*
 * Maintains request-source rows through DASolicitudFuente with insert, update, delete, an
 * unfiltered list and a lookup by entity. Each method makes one DA call; errors are published and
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
	/// Summary description for BLSolicitudFuente.
	/// </summary>
	public class BLSolicitudFuente
	{
		public static void Nuevo(BESolicitudFuente oBE)
		{
			try
			{
				DASolicitudFuente.Insert(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}

		public static void Actualizar(BESolicitudFuente oBE)
		{
			try
			{
				DASolicitudFuente.Update(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}

		public static void Borrar(BESolicitudFuente oBE)
		{
			try
			{
				DASolicitudFuente.Delete(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}

		/// <summary>
		/// Returns every row the DA layer gives, with no filter.
		/// </summary>
		public static DataTable ObtenerTodos()
		{
			DataTable dt = null;
			
			try
			{
				dt = DASolicitudFuente.ObtenerTodos();
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		/// <summary>
		/// Looks up by the whole BESolicitudFuente, the same type the write methods take.
		/// </summary>
		public static DataTable ObtenerUno(BESolicitudFuente oBE)
		{
			DataTable dt = null;
			
			try
			{
				dt = DASolicitudFuente.ObtenerUno(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}
	}
}
