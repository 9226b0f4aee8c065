/*
 * Carries the Solicitud columns that DASolicitud.Insert writes, including TiempoDesarrollo.
 */
namespace BE
{
	public class BESolicitud
	{
		public int Cod_Sol { get; set; }
		public int Cod_Usu { get; set; }
		public int Est_Sol { get; set; }
		public string Des_Sol { get; set; }
		public int TiempoDesarrollo { get; set; }
	}
}
