/*
 * Carries one SolicitudFuente row, keyed by Cod_Sol and Cod_Fue, with Accion.
 */
namespace BE
{
	public class BESolicitudFuente
	{
		public int Cod_Sol { get; set; }
		public int Cod_Fue { get; set; }
		public string Accion { get; set; }
	}
}
