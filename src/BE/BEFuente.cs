/*
 * Carries one Fuente row: its Cod_Fue key and the name Nom_Fue.
 */
namespace BE
{
	public class BEFuente
	{
		public int Cod_Fue { get; set; }
		public string Nom_Fue { get; set; }
	}
}
