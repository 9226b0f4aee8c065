/*
 * Carries one PlanPrueba row; the database assigns Cod_Plan on insert.
 */
namespace BE
{
	public class BEPlanPrueba
	{
		public int Cod_Plan { get; set; }
		public int Cod_Rdc { get; set; }
		public string Des_Plan { get; set; }
	}
}
