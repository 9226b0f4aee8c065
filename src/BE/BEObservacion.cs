/*
 * Carries one Observacion row; the database assigns Cod_Obs on insert.
 */
namespace BE
{
	public class BEObservacion
	{
		public int Cod_Obs { get; set; }
		public int Cod_Rdc { get; set; }
		public string Des_Obs { get; set; }
	}
}
