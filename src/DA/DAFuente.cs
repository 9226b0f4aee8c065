/*
 * Maintains Fuente rows, named by Cod_Fue, and finds them by a part of Nom_Fue.
 */
using System;
using System.Data;
using BE;

namespace DA
{
	public class DAFuente : DataAccessBase
	{
		public static void Insert(BEFuente oBE)
		{
			Ejecutar("INSERT INTO Fuente (Cod_Fue, Nom_Fue) VALUES (@p0, @p1)", oBE.Cod_Fue, oBE.Nom_Fue);
		}

		public static void Update(BEFuente oBE)
		{
			Ejecutar("UPDATE Fuente SET Nom_Fue = @p1 WHERE Cod_Fue = @p0", oBE.Cod_Fue, oBE.Nom_Fue);
		}

		public static void Delete(BEFuente oBE)
		{
			Ejecutar("DELETE FROM Fuente WHERE Cod_Fue = @p0", oBE.Cod_Fue);
		}

		/// <summary>
		/// strCriterio is a part of the source file's name.
		/// </summary>
		public static DataTable ObtenerTodos(string strCriterio)
		{
			// ILIKE with % on both ends matches the text anywhere in Nom_Fue and ignores case, so
			// "ped" finds "Pedidos" as well as "ExPed".
			return ObtenerTabla("SELECT * FROM Fuente WHERE Nom_Fue ILIKE '%' || @p0 || '%' ORDER BY Nom_Fue", strCriterio);
		}

		public static DataTable ObtenerUno(int Cod_Fue)
		{
			return ObtenerTabla("SELECT * FROM Fuente WHERE Cod_Fue = @p0", Cod_Fue);
		}
	}
}
