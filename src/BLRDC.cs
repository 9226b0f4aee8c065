/*
 * Records a new RDC together with an accompanying table, reads RDCs in many filtered forms (by
 * user, by state, by criterion and as QA lists), returns mail and report data, and updates state,
 * reasons, evaluations, assigned people and the production date. Each method is one DARDC call
 * with its arguments passed unchanged, and none keeps state. Any failure goes to
 * BusinessLogicBase.Publish, which logs and throws ManagerBusinessException, so callers never get
 * a null or a skipped write as an error signal.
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
	/// Summary description for BLRDC.
	/// </summary>
	public class BLRDC
	{
		/// <summary>
		/// The RDC entity and the DataTable go to DARDC.IngresoRDC in one call; nothing here checks
		/// either for null.
		/// </summary>
		public static void IngresoRDC(BERDC oBE, DataTable dt)
		{
			try
			{
				DARDC.IngresoRDC(oBE, dt);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}
		
		/// <summary>
		/// Takes a user code and an RDC code; both are forwarded as given.
		/// </summary>
		public static DataTable ObtenerTodosLogueados(int Cod_Usu, int Cod_Rdc)
		{
			DataTable dt = null;
            
			try
			{				
				dt = DARDC.ObtenerTodosLogueados(Cod_Usu, Cod_Rdc);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		/// <summary>
		/// Same two keys as ObtenerTodosLogueados plus a state value passed unchanged.
		/// </summary>
		public static DataTable ObtenerRDCPorEstado(int Cod_Usu, int Cod_Rdc, int intEstado)
		{
			DataTable dt = null;
            
			try
			{				
				dt = DARDC.ObtenerRDCPorEstado(Cod_Usu, Cod_Rdc, intEstado);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		public static DataTable ObtenerTodosRDCTentativas(int Cod_Rdc)
		{
			DataTable dt = null;
            
			try
			{				
				dt = DARDC.ObtenerTodosRDCTentativas(Cod_Rdc);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		public static DataTable ObtenerDetalleRDC(int Cod_Rdc)
		{
			DataTable dt = null;
            
			try
			{				
				dt = DARDC.ObtenerDetalleRDC(Cod_Rdc);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		/// <summary>
		/// Returns mail data as a table for one RDC code; nothing is sent from here.
		/// </summary>
		public static DataTable RDCMails(int Cod_Rdc)
		{
			DataTable dt = null;
            
			try
			{				
				dt = DARDC.RDCMails(Cod_Rdc);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		/// <summary>
		/// Returns a DataSet, unlike the other reads, so the report data can span more than one
		/// table.
		/// </summary>
		public static DataSet RDCReporte(int Cod_Rdc)
		{
			DataSet ds = null;
            
			try
			{				
				ds = DARDC.RDCReporte(Cod_Rdc);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return ds;
		}
		
		public static DataTable ObtenerUno(int Cod_Rdc)
		{
			DataTable dt = null;
			
			try
			{
				dt = DARDC.ObtenerUno(Cod_Rdc);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		/// <summary>
		/// Writes the state value as given; no check here on which state changes are allowed.
		/// </summary>
		public static void ActualizarEstadoRDC(int Cod_Rdc, int Est_Rdc)
		{
			try
			{
				DARDC.ActualizarEstadoRDC(Cod_Rdc, Est_Rdc);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}

		/// <summary>
		/// Takes a state along with the reason text, so both travel in the same DA call.
		/// </summary>
		public static void ActualizarMotivoRDC(int Cod_Rdc, int Est_Rdc, string strMotivo)
		{
			try
			{
				DARDC.ActualizarMotivoRDC(Cod_Rdc, Est_Rdc, strMotivo);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}
		
		
		/// <summary>
		/// Same name as BLContenidoRDC.ObtenerContenidoRDCPorCodRDC but reads through DARDC.
		/// </summary>
		public static DataTable ObtenerContenidoRDCPorCodRDC(int Cod_Rdc)
		{
			DataTable dt = null;
			
			try
			{				
				dt = DARDC.ObtenerContenidoRDCPorCodRDC(Cod_Rdc);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		/// <summary>
		/// Criterion comes first and RDC code second; both are ints, so a swapped pair compiles and
		/// reaches DARDC in the wrong position.
		/// </summary>
		public static DataTable ObtenerTodosRDC(int intCriterio, int Cod_Rdc)
		{
			DataTable dt = null;
			
			try
			{				
				dt = DARDC.ObtenerTodosRDC(intCriterio, Cod_Rdc);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		/// <summary>
		/// The evaluation type is an int placed before the RDC code; both ints and the text go
		/// unchanged to DARDC.
		/// </summary>
		public static void ActualizarEvaluacionRDC(int intTipoEvaluacion, int Cod_Rdc, string strEvaluacion)
		{
			try
			{
				DARDC.ActualizarEvaluacionRDC(intTipoEvaluacion, Cod_Rdc, strEvaluacion);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}

		/// <summary>
		/// This method and the three after it each take only a criterion and call the DARDC method
		/// of the same name.
		/// </summary>
		public static DataTable ObtenerTodosRDCQA(int intCriterio)
		{
			DataTable dt = null;
			
			try
			{				
				dt = DARDC.ObtenerTodosRDCQA(intCriterio);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		public static DataTable ObtenerTodosPruebaQA(int intCriterio)
		{
			DataTable dt = null;
			
			try
			{				
				dt = DARDC.ObtenerTodosPruebaQA(intCriterio);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		
		public static DataTable ObtenerTodosContenidoRDCQA(int intCriterio)
		{
			DataTable dt = null;
			
			try
			{				
				dt = DARDC.ObtenerTodosContenidoRDCQA(intCriterio);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		public static DataTable ObtenerTodosPruebaUsuario(int intCriterio)
		{
			DataTable dt = null;
			
			try
			{				
				dt = DARDC.ObtenerTodosPruebaUsuario(intCriterio);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		/// <summary>
		/// Seven int codes in a fixed order, RDC first; all share one type, so a swapped pair
		/// compiles and reaches DARDC in the wrong position.
		/// </summary>
		public static void ActualizarDatosRDC(int intCodRDC, 
			int intCodAQA,
			int intCodCCNN,
			int intCodJP,
			int intCodJQA,
			int intCodUsu,
			int intCodDesa)
		{
			try
			{
				DARDC.ActualizarDatosRDC(intCodRDC,
					intCodAQA,
					intCodCCNN,
					intCodJP,
					intCodJQA,
					intCodUsu,
					intCodDesa);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}

		/// <summary>
		/// The production date goes through as a DateTime with no time zone handling here, along
		/// with the state and the text to consider.
		/// </summary>
		public static void ActualizarPaseProduccion(int intCodRDC, 
			int intEstado,
			DateTime dtFechaPaseProduccion,
			string strConsiderar)
		{
			try
			{
				DARDC.ActualizarPaseProduccion(intCodRDC, 
					intEstado,
					dtFechaPaseProduccion,
					strConsiderar);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}
	}
}
