/*
 * Carries the RDC columns IngresoRDC stores: key, state Est_Rdc and description.
 */
namespace BE
{
	public class BERDC
	{
		public int Cod_Rdc { get; set; }
		public int Est_Rdc { get; set; }
		public string Des_Rdc { get; set; }
	}
}
