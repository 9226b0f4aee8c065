/*
 * Maintains source records through DAFuente with insert, update and delete on a BEFuente, plus
 * reads by a text criterion or by an integer code. Each method is one DA call; errors are
 * published and rethrown as ManagerBusinessException.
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
	/// Summary description for BLFuente.
	/// </summary>
	public class BLFuente
	{
		public static void Nuevo(BEFuente oBE)
		{
			try
			{
				DAFuente.Insert(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}

		public static void Actualizar(BEFuente oBE)
		{
			try
			{
				DAFuente.Update(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}

		public static void Borrar(BEFuente oBE)
		{
			try
			{
				DAFuente.Delete(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}

		/// <summary>
		/// The criterion is a string passed unchanged; what it matches is up to
		/// DAFuente.ObtenerTodos.
		/// </summary>
		public static DataTable ObtenerTodos(string strCriterio)
		{
			DataTable dt = null;
			
			try
			{				
				dt = DAFuente.ObtenerTodos(strCriterio);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		/// <summary>
		/// Keyed by integer code, unlike the write methods, which take the full entity.
		/// </summary>
		public static DataTable ObtenerUno(int Cod_Fue)
		{
			DataTable dt = null;

			try
			{
				dt = DAFuente.ObtenerUno(Cod_Fue);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}
	}
}
