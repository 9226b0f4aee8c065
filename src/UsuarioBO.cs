/*
 * Manages users through UsuarioDA and turns login and detail rows into Usuario objects.
 * ValidarUsuario and ObtenerDetalleUsuario read the first row of a DA result, copy named columns
 * into a new Usuario, and return null when no row comes back. All failures, including bad column
 * data, are published and rethrown as ManagerBusinessException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BE;
using DA;
using Quatatec.ExceptionManagement;

namespace BL
{
	#region UsuarioBO
	public class UsuarioBO
	{			
		public static void InsertarUsuario(Usuario oUsuario) 
		{
			try
			{
				UsuarioDA.InsertarUsuario(oUsuario);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}
		
		public static void EliminarUsuario(int intUsuarioId) 
		{
			try
			{
				UsuarioDA.EliminarUsuario(intUsuarioId);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}
		
		public static DataTable ObtenerUsuarios(string strNombres) 
		{
			DataTable dt = null;

			try
			{
				dt = UsuarioDA.ObtenerUsuarios(strNombres);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}
		
		public static DataTable ObtenerUsuariosXPerfilId(System.Guid uidPerfilId) 
		{
			DataTable dt = null;

			try
			{
				dt = UsuarioDA.ObtenerUsuariosXPerfilId(uidPerfilId);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}
		
		public static Usuario ValidarUsuario(string strLogin, string strPassword)
		{
			Usuario oUsuario = null;

			try
			{
				// ds is used without a null check, so a null DataSet throws
				// NullReferenceException, which is then published like any other error.
				DataSet ds = UsuarioDA.ValidarUsuario(strLogin, strPassword);

				// Both checks are needed: a DataSet with no tables and a table with no rows each
				// leave oUsuario null.
				if (ds.Tables.Count > 0)
				{
					if (ds.Tables[0].Rows.Count > 0)
					{
						DataRow dr = ds.Tables[0].Rows[0];

						oUsuario = new Usuario();
						// Parses through the string form; a DBNull gives an empty string and
						// Convert.ToInt32 then throws FormatException.
						oUsuario.UsuarioId = System.Convert.ToInt32(dr["UsuarioId"].ToString());
						oUsuario.Login = dr["Login"].ToString();
						oUsuario.Nombres = dr["Nombres"].ToString();
						oUsuario.Email = dr["Email"].ToString();
						// new Guid needs GUID-formatted text; an empty or malformed value throws
						// FormatException.
						oUsuario.PerfilId = new Guid(dr["PerfilId"].ToString());
						oUsuario.PerfilNombre = dr["PerfilNombre"].ToString();
						// Direct cast: the column must hold a bool, and DBNull throws
						// InvalidCastException.
						oUsuario.Estado = (bool)dr["Estado"];
					}
				}
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
			return oUsuario;
		}
		
		/// <summary>
		/// Passes the new password before the old one; both are strings, so swapping them is not
		/// caught by the types.
		/// </summary>
		public static void ActualizarPassword(string strLogin, string strPasswordNuevo, string strPasswordAntiguo) 
		{
			try 
			{
				UsuarioDA.ActualizarPassword(strLogin, strPasswordNuevo, strPasswordAntiguo);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}
		
		public static DataTable RecuperarPassword(string strLogin) 
		{
			DataTable dt = null;
			try 
			{				
				dt = UsuarioDA.RecuperarPassword(strLogin);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		/// <summary>
		/// Same mapping as ValidarUsuario but from a DataTable with no table count check, and
		/// PerfilNombre is not set, so it keeps the Usuario default.
		/// </summary>
		public static Usuario ObtenerDetalleUsuario(int intUsuarioId) 
        {
            Usuario oUsuario = null;
			try 
			{				
				// A null table throws NullReferenceException at the row count check, which is
				// published and rethrown.
				DataTable dt = UsuarioDA.ObtenerDetalleUsuario(intUsuarioId);

				// Only the first row is used; any further rows are ignored.
				if (dt.Rows.Count > 0)
				{
					DataRow dr = dt.Rows[0];

					oUsuario = new Usuario();
					oUsuario.UsuarioId = System.Convert.ToInt32(dr["UsuarioId"].ToString());
					oUsuario.Nombres = dr["Nombres"].ToString();
					oUsuario.Login = dr["Login"].ToString();
					oUsuario.Email = dr["Email"].ToString();
                    oUsuario.PerfilId = new Guid(dr["PerfilId"].ToString());
                    oUsuario.Estado = (bool)dr["Estado"];
				}
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
			return oUsuario;
        }


	}
	#endregion
}
