/*
 * Handles request-source detail rows through DADetalleSolicitudFuente: insert, update, delete,
 * list all and read one, each taking the entity object or nothing. Any failure is published and
 * rethrown as ManagerBusinessException, so callers see that type rather than a null result.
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
	/// Summary description for BLDetalleSolicitudFuente.
	/// </summary>
	public class BLDetalleSolicitudFuente
	{
		public static void Nuevo(BEDetalleSolicitudFuente oBE)
		{
			try
			{
				DADetalleSolicitudFuente.Insert(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}

		public static void Actualizar(BEDetalleSolicitudFuente oBE)
		{
			try
			{
				DADetalleSolicitudFuente.Update(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}

		public static void Borrar(BEDetalleSolicitudFuente oBE)
		{
			try
			{
				DADetalleSolicitudFuente.Delete(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}

		/// <summary>
		/// Unfiltered; returns the DA table as is.
		/// </summary>
		public static DataTable ObtenerTodos()
		{
			DataTable dt = null;
			
			try
			{
				dt = DADetalleSolicitudFuente.ObtenerTodos();
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		/// <summary>
		/// The single lookup takes the whole entity, the same type Actualizar and Borrar take.
		/// </summary>
		public static DataTable ObtenerUno(BEDetalleSolicitudFuente oBE)
		{
			DataTable dt = null;
			
			try
			{
				dt = DADetalleSolicitudFuente.ObtenerUno(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}
	}
}
