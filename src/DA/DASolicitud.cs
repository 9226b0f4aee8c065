/*
 * Stores Solicitud rows and updates chosen columns by Cod_Sol; each Actualizar call rewrites only
 * the columns its SET names, and lists come sorted by Cod_Sol.
 */
using System;
using System.Data;
using BE;

namespace DA
{
	/// <summary>
	/// The criterion of every list here is the requester's user code (Cod_Usu).
	/// </summary>
	public class DASolicitud : DataAccessBase
	{
		/// <summary>
		/// Cod_Sol comes from the caller, not from the database.
		/// </summary>
		public static void Insert(BESolicitud oBE)
		{
			Ejecutar("INSERT INTO Solicitud (Cod_Sol, Cod_Usu, Est_Sol, Des_Sol, TiempoDesarrollo) VALUES (@p0, @p1, @p2, @p3, @p4)",
				oBE.Cod_Sol, oBE.Cod_Usu, oBE.Est_Sol, oBE.Des_Sol, oBE.TiempoDesarrollo);
		}

		/// <summary>
		/// Reads only Cod_Sol and TiempoDesarrollo from oBE.
		/// </summary>
		public static void ActualizarTiempoDesarrollo(BESolicitud oBE)
		{
			Ejecutar("UPDATE Solicitud SET TiempoDesarrollo = @p1 WHERE Cod_Sol = @p0", oBE.Cod_Sol, oBE.TiempoDesarrollo);
		}

		/// <summary>
		/// Both filters must match; ObtenerPresentarSolicitud is the same list without the state.
		/// </summary>
		public static DataTable ObtenerTodos(int intCriterio, int Est_Sol)
		{
			return ObtenerTabla("SELECT * FROM Solicitud WHERE Cod_Usu = @p0 AND Est_Sol = @p1 ORDER BY Cod_Sol", intCriterio, Est_Sol);
		}

		public static DataTable ObtenerUno(int Cod_Sol)
		{
			return ObtenerTabla("SELECT * FROM Solicitud WHERE Cod_Sol = @p0", Cod_Sol);
		}

		public static void ActualizarEstadoSolicitud(int Cod_Sol, int Est_Sol)
		{
			Ejecutar("UPDATE Solicitud SET Est_Sol = @p1 WHERE Cod_Sol = @p0", Cod_Sol, Est_Sol);
		}

		public static void ActualizarMotivoSolicitud(int Cod_Sol, int Est_Sol, string strMotivo)
		{
			Ejecutar("UPDATE Solicitud SET Est_Sol = @p1, Motivo = @p2 WHERE Cod_Sol = @p0", Cod_Sol, Est_Sol, strMotivo);
		}

		public static DataTable ObtenerPresentarSolicitud(int intCriterio)
		{
			return ObtenerTabla("SELECT * FROM Solicitud WHERE Cod_Usu = @p0 ORDER BY Cod_Sol", intCriterio);
		}

		/// <summary>
		/// Unlike the overload taking a BESolicitud, this one sets Est_Sol, EspecTecnicas and
		/// Cod_Desa and leaves TiempoDesarrollo alone.
		/// </summary>
		public static void ActualizarTiempoDesarrollo(int Cod_Sol, int Est_Sol, string strEspecTecnicas, int intCodDesa)
		{
			Ejecutar("UPDATE Solicitud SET Est_Sol = @p1, EspecTecnicas = @p2, Cod_Desa = @p3 WHERE Cod_Sol = @p0", Cod_Sol, Est_Sol, strEspecTecnicas, intCodDesa);
		}

		/// <summary>
		/// Sets Cod_JefeQA from intJefeQA and Est_Sol from intEstado; here the state comes last,
		/// unlike the other updates.
		/// </summary>
		public static void ActualizarTiempoQA(int Cod_Sol, int intJefeQA, int intEstado)
		{
			Ejecutar("UPDATE Solicitud SET Cod_JefeQA = @p1, Est_Sol = @p2 WHERE Cod_Sol = @p0", Cod_Sol, intJefeQA, intEstado);
		}
	}
}
