using System.Data;
using System.Linq;
using DA;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BL.Tests
{
	/// <summary>
	/// Each test starts on empty tables of the database that db/schema.sql created.
	/// </summary>
	public class Prueba : DataAccessBase
	{
		public Prueba()
		{
			Ejecutar("DO $$ BEGIN EXECUTE (SELECT 'TRUNCATE ' || string_agg(tablename, ', ') || ' RESTART IDENTITY CASCADE' FROM pg_tables WHERE schemaname = 'public'); END $$");
		}

		protected static object[] Columna(DataTable dt, string strColumna)
		{
			return dt.Rows.Cast<DataRow>().Select(dr => dr[strColumna]).ToArray();
		}

		protected static string Fila(DataTable dt)
		{
			return string.Join("|", dt.Rows[0].ItemArray);
		}
	}
}
