/*
 * Reads and writes Capacity rows through DataAccessBase; the caller supplies every column, Cod_Cap
 * included, and lists come sorted by Cod_Cap.
 */
using System;
using System.Data;
using BE;

namespace DA
{
	/// <summary>
	/// The criterion of ObtenerTodos is the user code (Cod_Usu) whose estimates are listed.
	/// </summary>
	public class DACapacity : DataAccessBase
	{
		/// <summary>
		/// Cod_Cap comes from oBE, not from the database.
		/// </summary>
		public static void Insert(BECapacity oBE)
		{
			Ejecutar("INSERT INTO Capacity (Cod_Cap, Cod_Sol, Cod_Usu, Horas) VALUES (@p0, @p1, @p2, @p3)", oBE.Cod_Cap, oBE.Cod_Sol, oBE.Cod_Usu, oBE.Horas);
		}

		public static DataTable ObtenerTodos(int intCriterio)
		{
			return ObtenerTabla("SELECT * FROM Capacity WHERE Cod_Usu = @p0 ORDER BY Cod_Cap", intCriterio);
		}

		public static DataTable ObtenerUno(int intCodCapacity)
		{
			return ObtenerTabla("SELECT * FROM Capacity WHERE Cod_Cap = @p0", intCodCapacity);
		}

		/// <summary>
		/// Lists the Capacity rows of one Cod_Sol, whatever their Cod_Usu, unlike ObtenerTodos.
		/// </summary>
		public static DataTable ObtenerCapacityXSolicitudID(int intCodSol)
		{
			return ObtenerTabla("SELECT * FROM Capacity WHERE Cod_Sol = @p0 ORDER BY Cod_Cap", intCodSol);
		}
	}
}
