/*
 * Carries one CertificadoPrueba row, tied to an RDC through Cod_Rdc.
 */
namespace BE
{
	public class BECertificadoPrueba
	{
		public int Cod_Certi { get; set; }
		public int Cod_Rdc { get; set; }
		public string Des_Certi { get; set; }
	}
}
