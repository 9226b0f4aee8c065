/*
 * Adds test checklist detail rows and lists them for one check ID through
 * DADetalleChecklistPrueba. Both methods publish and rethrow any failure as
 * ManagerBusinessException.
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
	/// Summary description for BLDetalleChecklistPrueba.
	/// </summary>
	public class BLDetalleChecklistPrueba
	{	

		public static void Nuevo(BEDetalleChecklistPrueba oBE)
		{
			try
			{
				DADetalleChecklistPrueba.Insert(oBE);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}		
	

		/// <summary>
		/// The check ID is passed unchanged; a null result can only come from the DA method itself.
		/// </summary>
		public static DataTable ObtenerDetalleChecklistPrueba(int intCheckId)
		{
			DataTable dt = null;
			
			try
			{				
				dt = DADetalleChecklistPrueba.ObtenerDetalleChecklistPrueba(intCheckId);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}
	}
}
