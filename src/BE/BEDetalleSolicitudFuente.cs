/*
 * Carries one detail row, keyed by Cod_Sol, Cod_Fue and Nro_Det together.
 */
namespace BE
{
	public class BEDetalleSolicitudFuente
	{
		public int Cod_Sol { get; set; }
		public int Cod_Fue { get; set; }
		public int Nro_Det { get; set; }
		public string Des_Det { get; set; }
	}
}
