/*
 * Manages profiles and their menu entries through PerfilDA: inserting and deleting profiles,
 * listing them by name, reading the menus assigned to, available for or main for a profile, and
 * adding or removing a profile–menu link. Profiles are keyed by GUID. Each method makes one DA
 * call, and failures are published and rethrown as ManagerBusinessException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BE;
using DA;
using Quatatec.ExceptionManagement;

namespace BL
{
	#region PerfilBO
	public class PerfilBO
	{			
		public static void InsertarPerfil(Perfil oPerfil) 
		{
			try
			{
				PerfilDA.InsertarPerfil(oPerfil);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}
		
		/// <summary>
		/// Returns the int that PerfilDA.EliminarPerfil gives back; when the delete fails, Publish
		/// throws before the catch block's return, so the caller gets the exception.
		/// </summary>
		public static int EliminarPerfil(System.Guid uidPerfilId) 
		{
			try
			{
				return PerfilDA.EliminarPerfil(uidPerfilId);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
				return -1;
			}
		}
		
		public static DataTable ObtenerPerfiles(string strNombre) 
		{
			DataTable dt = null;

			try
			{
				dt = PerfilDA.ObtenerPerfiles(strNombre);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		/// <summary>
		/// Returns a DataSet, unlike the other menu reads, so the result may carry several tables.
		/// </summary>
		public static DataSet ObtenerMenuXPerfilId(System.Guid uidPerfilId)
		{
			DataSet ds = null;

			try
			{
				ds = PerfilDA.ObtenerMenuXPerfilId(uidPerfilId);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return ds;
		}

		public static DataTable ObtenerMenuPrincipal(System.Guid uidPerfilId)
		{
			DataTable dt = null;

			try
			{
				dt = PerfilDA.ObtenerMenuPrincipal(uidPerfilId);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		public static DataTable ObtenerMenuDisponibleXPerfilId(System.Guid uidPerfilId)
		{
			DataTable dt = null;

			try
			{
				dt = PerfilDA.ObtenerMenuDisponibleXPerfilId(uidPerfilId);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}

			return dt;
		}

		/// <summary>
		/// Takes a profile GUID and a menu GUID in that order; both are Guid, so swapping them is
		/// not caught by the types. EliminarPerfilUsuario takes the same pair.
		/// </summary>
		public static void InsertarPerfilUsuario(System.Guid uidPerfilId, System.Guid uidMenuId) 
		{
			try
			{
				PerfilDA.InsertarPerfilUsuario(uidPerfilId, uidMenuId);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}


		public static void EliminarPerfilUsuario(System.Guid uidPerfilId, System.Guid uidMenuId) 
		{
			try
			{
				PerfilDA.EliminarPerfilUsuario(uidPerfilId, uidMenuId);
			}
			catch (Exception ex)
			{
				BusinessLogicBase.Publish(ex);
			}
		}
	}
	#endregion
}
