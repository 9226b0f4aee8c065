/*
 * Handles observation detail rows through DADetalleObservacion: inserting them, listing them by
 * observation code, reading one by case number and setting its reply text. Each method makes one
 * DA call and publishes any failure, which rethrows it.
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
	/// Summary description for BLDetalleObservacion.
	/// </summary>
	public class BLDetalleObservacion
	{	

		public static void Nuevo(BEDetalleObservacion oBE)
		{
			try
			{
				DADetalleObservacion.Insert(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}

				
		/// <summary>
		/// Named ObtenerTodos here but calls DADetalleObservacion.ObtenerDetalleObservacion, keyed
		/// by observation code rather than by case number.
		/// </summary>
		public static DataTable ObtenerTodos(int intCodObs)
		{
			DataTable dt = null;
			
			try
			{				
				dt = DADetalleObservacion.ObtenerDetalleObservacion(intCodObs);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}	

		/// <summary>
		/// No check is made here on the reply string; null or empty text goes to the DA layer as
		/// is.
		/// </summary>
		public static void ActualizarReplica(int intNroCaso, string strReplica)
		{
			try
			{
				DADetalleObservacion.ActualizarReplica(intNroCaso,strReplica);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}		

		public static DataTable ObtenerDatosDetalleObservacion(int intNroCaso)
		{
			DataTable dt = null;
			
			try
			{				
				dt = DADetalleObservacion.ObtenerDatosDetalleObservacion(intNroCaso);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}
	}
}
