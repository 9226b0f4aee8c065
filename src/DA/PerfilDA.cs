/*
 * Stores and removes profiles, finds them by a part of the name, and manages which menus a profile
 * holds through the PerfilMenu link table.
 */
using System;
using System.Data;
using BE;

namespace DA
{
	public class PerfilDA : DataAccessBase
	{
		/// <summary>
		/// Shared by ObtenerMenuXPerfilId and ObtenerMenuPrincipal; the latter appends AND
		/// m.MenuPadreId IS NULL, so this text ends inside its WHERE clause.
		/// </summary>
		private const string MenuXPerfil = "SELECT m.* FROM Menu m JOIN PerfilMenu pm ON pm.MenuId = m.MenuId WHERE pm.PerfilId = @p0";

		public static void InsertarPerfil(Perfil oPerfil)
		{
			Ejecutar("INSERT INTO Perfil (PerfilId, Nombre) VALUES (@p0, @p1)", oPerfil.PerfilId, oPerfil.Nombre);
		}

		/// <summary>
		/// Returns the number of rows deleted, 0 when no profile has that id.
		/// </summary>
		public static int EliminarPerfil(Guid uidPerfilId)
		{
			return Ejecutar("DELETE FROM Perfil WHERE PerfilId = @p0", uidPerfilId);
		}

		public static DataTable ObtenerPerfiles(string strNombre)
		{
			return ObtenerTabla("SELECT * FROM Perfil WHERE Nombre ILIKE '%' || @p0 || '%' ORDER BY Nombre", strNombre);
		}

		public static DataSet ObtenerMenuXPerfilId(Guid uidPerfilId)
		{
			return ObtenerDataSet(MenuXPerfil, uidPerfilId);
		}

		public static DataTable ObtenerMenuPrincipal(Guid uidPerfilId)
		{
			return ObtenerTabla(MenuXPerfil + " AND m.MenuPadreId IS NULL", uidPerfilId);
		}

		public static DataTable ObtenerMenuDisponibleXPerfilId(Guid uidPerfilId)
		{
			// The complement of ObtenerMenuXPerfilId, so a profile with no links sees every menu.
			return ObtenerTabla("SELECT * FROM Menu WHERE MenuId NOT IN (SELECT MenuId FROM PerfilMenu WHERE PerfilId = @p0)", uidPerfilId);
		}

		/// <summary>
		/// Links a menu, not a user, to the profile.
		/// </summary>
		public static void InsertarPerfilUsuario(Guid uidPerfilId, Guid uidMenuId)
		{
			Ejecutar("INSERT INTO PerfilMenu (PerfilId, MenuId) VALUES (@p0, @p1)", uidPerfilId, uidMenuId);
		}

		public static void EliminarPerfilUsuario(Guid uidPerfilId, Guid uidMenuId)
		{
			Ejecutar("DELETE FROM PerfilMenu WHERE PerfilId = @p0 AND MenuId = @p1", uidPerfilId, uidMenuId);
		}
	}
}
