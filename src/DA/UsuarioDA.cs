/*
 * Stores and deletes users, and reads them through one query joined to Perfil that adds
 * PerfilNombre and leaves out Password; sign-in and password change both compare the stored
 * password as given.
 */
using System;
using System.Data;
using BE;

namespace DA
{
	public class UsuarioDA : DataAccessBase
	{
		/// <summary>
		/// The inner JOIN drops any user whose PerfilId matches no Perfil row; the trailing space
		/// lets callers append WHERE directly.
		/// </summary>
		private const string Consulta = "SELECT u.UsuarioId, u.Login, u.Nombres, u.Email, u.PerfilId, p.Nombre AS PerfilNombre, u.Estado "
			+ "FROM Usuario u JOIN Perfil p ON p.PerfilId = u.PerfilId ";

		public static void InsertarUsuario(Usuario oUsuario)
		{
			Ejecutar("INSERT INTO Usuario (Login, Password, Nombres, Email, PerfilId, Estado) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
				oUsuario.Login, oUsuario.Password, oUsuario.Nombres, oUsuario.Email, oUsuario.PerfilId, oUsuario.Estado);
		}

		public static void EliminarUsuario(int intUsuarioId)
		{
			Ejecutar("DELETE FROM Usuario WHERE UsuarioId = @p0", intUsuarioId);
		}

		public static DataTable ObtenerUsuarios(string strNombres)
		{
			return ObtenerTabla(Consulta + "WHERE u.Nombres ILIKE '%' || @p0 || '%' ORDER BY u.Nombres", strNombres);
		}

		public static DataTable ObtenerUsuariosXPerfilId(Guid uidPerfilId)
		{
			return ObtenerTabla(Consulta + "WHERE u.PerfilId = @p0 ORDER BY u.Nombres", uidPerfilId);
		}

		/// <summary>
		/// The table has a row only when Login and Password both match exactly.
		/// </summary>
		public static DataSet ValidarUsuario(string strLogin, string strPassword)
		{
			return ObtenerDataSet(Consulta + "WHERE u.Login = @p0 AND u.Password = @p1", strLogin, strPassword);
		}

		/// <summary>
		/// Changes nothing when strPasswordAntiguo differs from the stored one; the row count
		/// Ejecutar returns is dropped, so callers cannot tell.
		/// </summary>
		public static void ActualizarPassword(string strLogin, string strPasswordNuevo, string strPasswordAntiguo)
		{
			Ejecutar("UPDATE Usuario SET Password = @p1 WHERE Login = @p0 AND Password = @p2", strLogin, strPasswordNuevo, strPasswordAntiguo);
		}

		public static DataTable RecuperarPassword(string strLogin)
		{
			return ObtenerTabla("SELECT * FROM Usuario WHERE Login = @p0", strLogin);
		}

		public static DataTable ObtenerDetalleUsuario(int intUsuarioId)
		{
			return ObtenerTabla(Consulta + "WHERE u.UsuarioId = @p0", intUsuarioId);
		}
	}
}
