/*
 * Carries one case of observation Cod_Obs; its Replica column has no property here.
 */
namespace BE
{
	public class BEDetalleObservacion
	{
		public int Nro_Caso { get; set; }
		public int Cod_Obs { get; set; }
		public string Des_Caso { get; set; }
	}
}
