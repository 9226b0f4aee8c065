/*
 * Carries item Nro_Item of checklist Nro_Check, with its Conforme flag.
 */
namespace BE
{
	public class BEDetalleChecklistPrueba
	{
		public int Nro_Check { get; set; }
		public int Nro_Item { get; set; }
		public string Des_Item { get; set; }
		public bool Conforme { get; set; }
	}
}
