/*
 * Stores Gantt rows with a caller-chosen Cod_Gantt and reads them one by key or all sorted by
 * Fec_Ini.
 */
using System;
using System.Data;
using BE;

namespace DA
{
	public class DAGantt : DataAccessBase
	{
		public static void Insert(BEGantt oBE)
		{
			Ejecutar("INSERT INTO Gantt (Cod_Gantt, Cod_Sol, Fec_Ini, Fec_Fin) VALUES (@p0, @p1, @p2, @p3)", oBE.Cod_Gantt, oBE.Cod_Sol, oBE.Fec_Ini, oBE.Fec_Fin);
		}

		/// <summary>
		/// Lists all rows, of every Cod_Sol, earliest Fec_Ini first.
		/// </summary>
		public static DataTable ObtenerTodos()
		{
			return ObtenerTabla("SELECT * FROM Gantt ORDER BY Fec_Ini");
		}

		public static DataTable ObtenerUno(int intCodGantt)
		{
			return ObtenerTabla("SELECT * FROM Gantt WHERE Cod_Gantt = @p0", intCodGantt);
		}
	}
}
