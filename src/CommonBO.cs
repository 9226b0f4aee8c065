/*
 * Serves shared lookups through CommonDA: a name check returning a bool, TipoCambios rows by text
 * criterion, and departments, provinces and districts. ObtenerProvincias takes a department GUID
 * and ObtenerDistritos a province GUID. Each method makes one DA call, and failures are published
 * and rethrown as ManagerBusinessException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BE;
using DA;
using Quatatec.ExceptionManagement;

namespace BL
{
	#region CommonBO
	public class CommonBO
	{
		/// <summary>
		/// Returns the bool from CommonDA.ValidarNombre; the false start value is not an error
		/// result, since a failure throws through Publish, and what true means is set by the DA
		/// method.
		/// </summary>
		public static bool ValidarNombre(System.Guid uidId, int intUsuarioId, string strNombre, string strTipo) 
		{
			bool bRespuesta = false;

			try
			{
				bRespuesta = CommonDA.ValidarNombre(uidId, intUsuarioId, strNombre, strTipo);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return bRespuesta;
		}

		public static DataTable ObtenerTodosTipoCambios(string strCriterio)
		{
			DataTable dt = null;
			
			try
			{				
				dt = CommonDA.ObtenerTodosTipoCambios(strCriterio);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		public static DataTable ObtenerDepartamentos()
		{
			DataTable dt = null;
			
			try
			{				
				dt = CommonDA.ObtenerDepartamentos();
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		/// <summary>
		/// Keyed by a department GUID; ObtenerDistritos below is keyed the same way by a province
		/// GUID.
		/// </summary>
		public static DataTable ObtenerProvincias(System.Guid uidDepartamentoId)
		{
			DataTable dt = null;
			
			try
			{				
				dt = CommonDA.ObtenerProvincias(uidDepartamentoId);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		public static DataTable ObtenerDistritos(System.Guid uidProvinciaId)
		{
			DataTable dt = null;
			
			try
			{				
				dt = CommonDA.ObtenerDistritos(uidProvinciaId);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}
	}
	#endregion
}
