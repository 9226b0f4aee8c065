/*
 * Carries one ContenidoRDC row, numbered by Nro_Con within its Cod_Rdc.
 */
namespace BE
{
	public class BEContenidoRDC
	{
		public int Cod_Rdc { get; set; }
		public int Nro_Con { get; set; }
		public string Des_Con { get; set; }
	}
}
