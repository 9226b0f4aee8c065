/*
 * Carries one Gantt row: a Fec_Ini to Fec_Fin span for a Cod_Sol.
 */
using System;

namespace BE
{
	public class BEGantt
	{
		public int Cod_Gantt { get; set; }
		public int Cod_Sol { get; set; }
		public DateTime Fec_Ini { get; set; }
		public DateTime Fec_Fin { get; set; }
	}
}
