/*
 * Carries one ChecklistPrueba row; the database assigns Nro_Check on insert.
 */
namespace BE
{
	public class BEChecklistPrueba
	{
		public int Nro_Check { get; set; }
		public int Cod_Rdc { get; set; }
		public string Des_Check { get; set; }
	}
}
