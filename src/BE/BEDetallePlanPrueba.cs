/*
 * Carries one detail row of plan Cod_Plan: its Fase and its Fec_Ini to Fec_Fin span.
 */
using System;

namespace BE
{
	public class BEDetallePlanPrueba
	{
		public int Cod_Plan { get; set; }
		public int Nro_Det { get; set; }
		public int Fase { get; set; }
		public DateTime Fec_Ini { get; set; }
		public DateTime Fec_Fin { get; set; }
	}
}
