/*
 * Carries one Capacity table row: Cod_Cap key, Cod_Sol, Cod_Usu and Horas.
 */
namespace BE
{
	public class BECapacity
	{
		public int Cod_Cap { get; set; }
		public int Cod_Sol { get; set; }
		public int Cod_Usu { get; set; }
		public int Horas { get; set; }
	}
}
