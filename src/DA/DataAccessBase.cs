using System;
using System.Data;
using Npgsql;

namespace DA
{
	/// <summary>
	/// Runs one parameterized SQL statement (values as @p0, @p1, ...) against the PostgreSQL
	/// database named by the BL_CONEXION environment variable.
	/// </summary>
	public class DataAccessBase
	{
		public static string Cadena
		{
			get { return Environment.GetEnvironmentVariable("BL_CONEXION") ?? "Host=localhost;Username=rdc;Password=rdc;Database=rdc"; }
		}

		private static NpgsqlCommand Comando(NpgsqlConnection cn, string strSql, object[] parametros)
		{
			NpgsqlCommand cmd = new NpgsqlCommand(strSql, cn);

			for (int i = 0; i < parametros.Length; i++)
			{
				cmd.Parameters.AddWithValue("p" + i, parametros[i] ?? DBNull.Value);
			}

			return cmd;
		}

		public static DataSet ObtenerDataSet(string strSql, params object[] parametros)
		{
			DataSet ds = new DataSet();

			using (NpgsqlConnection cn = new NpgsqlConnection(Cadena))
			{
				new NpgsqlDataAdapter(Comando(cn, strSql, parametros)).Fill(ds);
			}

			return ds;
		}

		public static DataTable ObtenerTabla(string strSql, params object[] parametros)
		{
			return ObtenerDataSet(strSql, parametros).Tables[0];
		}

		public static object ObtenerEscalar(string strSql, params object[] parametros)
		{
			return ObtenerTabla(strSql, parametros).Rows[0][0];
		}

		/// <summary>
		/// Returns how many rows the statement changed.
		/// </summary>
		public static int Ejecutar(string strSql, params object[] parametros)
		{
			using (NpgsqlConnection cn = new NpgsqlConnection(Cadena))
			{
				cn.Open();
				return Comando(cn, strSql, parametros).ExecuteNonQuery();
			}
		}
	}
}
