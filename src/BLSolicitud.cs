/*
 * Manages requests through DASolicitud: insert, state and reason updates, development and QA time
 * updates, and reads by criterion, by code or for presentation. Each method forwards its arguments
 * unchanged in one DA call. Failures are published and rethrown as ManagerBusinessException rather
 * than hidden.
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
	/// Summary description for BLSolicitud.
	/// </summary>
	public class BLSolicitud
	{

		public static void Nuevo(BESolicitud oBE)
		{
			try
			{
				DASolicitud.Insert(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}

		/// <summary>
		/// Entity overload; the four-argument overload below takes code, state, technical spec text
		/// and developer code instead and calls a different DASolicitud overload.
		/// </summary>
		public static void ActualizarTiempoDesarrollo(BESolicitud oBE)
		{
			try
			{
				DASolicitud.ActualizarTiempoDesarrollo(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}


		/// <summary>
		/// intCriterio is passed with Est_Sol unchanged.
		/// </summary>
		public static DataTable ObtenerTodos(int intCriterio, int Est_Sol)
		{
			DataTable dt = null;
			
			try
			{				
				dt = DASolicitud.ObtenerTodos(intCriterio, Est_Sol);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		/// <summary>
		/// Keyed by request code alone.
		/// </summary>
		public static DataTable ObtenerUno(int Cod_Sol)
		{
			DataTable dt = null;

			try
			{
				dt = DASolicitud.ObtenerUno(Cod_Sol);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		/// <summary>
		/// Sets the state as given; ActualizarMotivoSolicitud also takes a state, so a reason
		/// change always carries a state in the same call.
		/// </summary>
		public static void ActualizarEstadoSolicitud(int Cod_Sol, int Est_Sol)
		{
			try
			{
				DASolicitud.ActualizarEstadoSolicitud(Cod_Sol, Est_Sol);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}

		public static void ActualizarMotivoSolicitud(int Cod_Sol, int Est_Sol, string strMotivo)
		{
			try
			{
				DASolicitud.ActualizarMotivoSolicitud(Cod_Sol, Est_Sol, strMotivo);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}
		
		public static DataTable ObtenerPresentarSolicitud(int intCriterio)
		{
			DataTable dt = null;
			
			try
			{				
				dt = DASolicitud.ObtenerPresentarSolicitud(intCriterio);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		/// <summary>
		/// Shares its name with the entity overload; overload resolution picks this one from the
		/// four arguments, so calls with a BESolicitud never reach it.
		/// </summary>
		public static void ActualizarTiempoDesarrollo(int Cod_Sol, int Est_Sol, string strEspecTecnicas, int intCodDesa)
		{
			try
			{
				DASolicitud.ActualizarTiempoDesarrollo(Cod_Sol, Est_Sol, strEspecTecnicas, intCodDesa);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}
		
		/// <summary>
		/// Argument order is request code, QA lead code, then state; all are ints, so order
		/// mistakes are not caught by the types.
		/// </summary>
		public static void ActualizarTiempoQA(int Cod_Sol, int intJefeQA, int intEstado)
		{
			try
			{
				DASolicitud.ActualizarTiempoQA(Cod_Sol, intJefeQA, intEstado);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}

	}
}
