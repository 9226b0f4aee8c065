/*
 * Carries one detail row of an RDC, keyed by Cod_Rdc and Nro_Det together.
 */
namespace BE
{
	public class BEDetalleRdc
	{
		public int Cod_Rdc { get; set; }
		public int Nro_Det { get; set; }
		public int Cod_Fue { get; set; }
		public string Des_Det { get; set; }
	}
}
