using System;
using System.Data;

namespace DA
{
	public class CommonDA : DataAccessBase
	{
		/// <summary>
		/// strTipo "Perfil" checks profile names, "Usuario" user logins; true when no other row holds strNombre.
		/// </summary>
		public static bool ValidarNombre(Guid uidId, int intUsuarioId, string strNombre, string strTipo)
		{
			return (bool)ObtenerEscalar("SELECT NOT EXISTS (SELECT 1 FROM Perfil WHERE @p3 = 'Perfil' AND Nombre = @p2 AND PerfilId <> @p0 "
				+ "UNION ALL SELECT 1 FROM Usuario WHERE @p3 = 'Usuario' AND Login = @p2 AND UsuarioId <> @p1)", uidId, intUsuarioId, strNombre, strTipo);
		}

		/// <summary>
		/// strCriterio is a part of the currency's name.
		/// </summary>
		public static DataTable ObtenerTodosTipoCambios(string strCriterio)
		{
			return ObtenerTabla("SELECT * FROM TipoCambio WHERE Moneda ILIKE '%' || @p0 || '%' ORDER BY Fecha DESC", strCriterio);
		}

		public static DataTable ObtenerDepartamentos()
		{
			return ObtenerTabla("SELECT * FROM Departamento ORDER BY Nombre");
		}

		public static DataTable ObtenerProvincias(Guid uidDepartamentoId)
		{
			return ObtenerTabla("SELECT * FROM Provincia WHERE DepartamentoId = @p0 ORDER BY Nombre", uidDepartamentoId);
		}

		public static DataTable ObtenerDistritos(Guid uidProvinciaId)
		{
			return ObtenerTabla("SELECT * FROM Distrito WHERE ProvinciaId = @p0 ORDER BY Nombre", uidProvinciaId);
		}
	}
}
