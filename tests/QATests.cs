/*
 * Exercises plans, checklists, observations and certificates through the BL classes against the
 * database. Prueba's constructor runs before this one, so each test starts on empty tables, then
 * gets RDCs 1 and 2. Every test stores rows under both RDCs and asserts that lookups by one RDC or
 * key return only that one's rows.
 */
using System;
using System.Data;
using BE;
using Xunit;

namespace BL.Tests
{
	public class QATests : Prueba
	{
		/// <summary>
		/// Both RDCs get Est_Rdc 1 and an empty DataTable, so no DetalleRdc rows exist.
		/// </summary>
		public QATests()
		{
			BLRDC.IngresoRDC(new BERDC { Cod_Rdc = 1, Est_Rdc = 1 }, new DataTable());
			BLRDC.IngresoRDC(new BERDC { Cod_Rdc = 2, Est_Rdc = 1 }, new DataTable());
		}

		/// <summary>
		/// Builds dates from day numbers within one month, so a span reads as intDiaIni to
		/// intDiaFin.
		/// </summary>
		private static void NuevoDetalle(int intCodPlan, int intNro, int intFase, int intDiaIni, int intDiaFin)
		{
			BLDetallePlanPrueba.Nuevo(new BEDetallePlanPrueba { Cod_Plan = intCodPlan, Nro_Det = intNro, Fase = intFase,
				Fec_Ini = new DateTime(2026, 4, intDiaIni), Fec_Fin = new DateTime(2026, 4, intDiaFin) });
		}

		[Fact]
		public void PlanesDePrueba()
		{
			// Plan numbers come back from BLPlanPrueba.Nuevo, so the test keeps them instead of
			// assuming values.
			int intCodPlan = BLPlanPrueba.Nuevo(new BEPlanPrueba { Cod_Rdc = 1, Des_Plan = "Regresion" });
			int intOtro = BLPlanPrueba.Nuevo(new BEPlanPrueba { Cod_Rdc = 2, Des_Plan = "Humo" });
			NuevoDetalle(intCodPlan, 1, 1, 1, 3);
			NuevoDetalle(intCodPlan, 2, 1, 4, 6);
			NuevoDetalle(intCodPlan, 3, 2, 7, 20);
			NuevoDetalle(intOtro, 1, 1, 10, 25);

			// Plan intCodPlan has phases 1, 1, 2 in Nro_Det order; the other plan's row stays out.
			Assert.Equal(new object[] { 1, 1, 2 }, Columna(BLDetallePlanPrueba.ObtenerDetallePlanPrueba(intCodPlan), "Fase"));
			Assert.Equal(new object[] { intCodPlan }, Columna(BLPlanPrueba.ObtenerTodos(1), "Cod_Plan"));
			Assert.Equal("Humo", BLPlanPrueba.ObtenerUnoPlanPrueba(intOtro).Rows[0]["Des_Plan"]);
			// Phase 1 holds days 1 to 3 and 4 to 6, so the maxima are day 4 and day 6; phase 2 and
			// the other plan do not count.
			DataRow dr = BLPlanPrueba.ObtenerFechasMaximas(intCodPlan, 1).Tables[0].Rows[0];
			Assert.Equal(new object[] { new DateTime(2026, 4, 4), new DateTime(2026, 4, 6) }, dr.ItemArray);
		}

		[Fact]
		public void ChecklistsDePrueba()
		{
			int intNro = BLChecklistPrueba.Nuevo(new BEChecklistPrueba { Cod_Rdc = 1, Des_Check = "Pase" });
			int intOtro = BLChecklistPrueba.Nuevo(new BEChecklistPrueba { Cod_Rdc = 2, Des_Check = "Datos" });
			BLDetalleChecklistPrueba.Nuevo(new BEDetalleChecklistPrueba { Nro_Check = intNro, Nro_Item = 1, Des_Item = "Compila", Conforme = true });
			BLDetalleChecklistPrueba.Nuevo(new BEDetalleChecklistPrueba { Nro_Check = intNro, Nro_Item = 2, Des_Item = "Migra", Conforme = false });
			BLDetalleChecklistPrueba.Nuevo(new BEDetalleChecklistPrueba { Nro_Check = intOtro, Nro_Item = 1, Des_Item = "Carga", Conforme = true });

			// Items keep their Conforme flags in Nro_Item order: true, then false.
			Assert.Equal(new object[] { true, false }, Columna(BLDetalleChecklistPrueba.ObtenerDetalleChecklistPrueba(intNro), "Conforme"));
			Assert.Equal(new object[] { intNro }, Columna(BLChecklistPrueba.ObtenerTodos(1), "Nro_Check"));
			Assert.Equal(new object[] { intOtro }, Columna(BLChecklistPrueba.ObtenerUnoChecklistPruebaXCodRDC(2), "Nro_Check"));
			Assert.Equal("Datos", BLChecklistPrueba.ObtenerUnoChecklistPrueba(intOtro).Rows[0]["Des_Check"]);
		}

		[Fact]
		public void ObservacionesYReplicas()
		{
			int intCodObs = BLObservacion.Nuevo(new BEObservacion { Cod_Rdc = 1, Des_Obs = "Errores" });
			int intOtra = BLObservacion.Nuevo(new BEObservacion { Cod_Rdc = 2, Des_Obs = "Estilo" });
			BLDetalleObservacion.Nuevo(new BEDetalleObservacion { Nro_Caso = 1, Cod_Obs = intCodObs, Des_Caso = "Total mal" });
			BLDetalleObservacion.Nuevo(new BEDetalleObservacion { Nro_Caso = 2, Cod_Obs = intCodObs, Des_Caso = "Fecha mal" });
			BLDetalleObservacion.Nuevo(new BEDetalleObservacion { Nro_Caso = 3, Cod_Obs = intOtra, Des_Caso = "Nombres" });

			Assert.Equal(new object[] { intCodObs }, Columna(BLObservacion.ObtenerTodos(1), "Cod_Obs"));
			Assert.Equal(new object[] { intOtra }, Columna(BLObservacion.ObtenerUnoObservacionXCodRDC(2), "Cod_Obs"));
			Assert.Equal("Estilo", BLObservacion.ObtenerUnoObservacion(intOtra).Rows[0]["Des_Obs"]);
			// Only cases 1 and 2 belong to intCodObs; case 3 sits under intOtra.
			Assert.Equal(new object[] { 1, 2 }, Columna(BLDetalleObservacion.ObtenerTodos(intCodObs), "Nro_Caso"));

			// Case 2 gets a replica; case 1 must keep NULL, as checked below.
			BLDetalleObservacion.ActualizarReplica(2, "Corregido");
			// Fila joins the first row's cells with |, so the expected text also fixes the column
			// order: Nro_Caso, Cod_Obs, Des_Caso, Replica.
			Assert.Equal("2|" + intCodObs + "|Fecha mal|Corregido", Fila(BLDetalleObservacion.ObtenerDatosDetalleObservacion(2)));
			Assert.Equal(DBNull.Value, BLDetalleObservacion.ObtenerDatosDetalleObservacion(1).Rows[0]["Replica"]);
		}

		[Fact]
		public void CertificadosDePrueba()
		{
			// Cod_Certi is chosen here, 7 and 8, unlike the database-numbered plans and
			// checklists.
			BLCertificadoPrueba.Nuevo(new BECertificadoPrueba { Cod_Certi = 7, Cod_Rdc = 1, Des_Certi = "Aprobado" });
			BLCertificadoPrueba.Nuevo(new BECertificadoPrueba { Cod_Certi = 8, Cod_Rdc = 2, Des_Certi = "Aprobado" });
			Assert.Equal(new object[] { 7 }, Columna(BLCertificadoPrueba.ObtenerTodos(1), "Cod_Certi"));
			Assert.Equal("8|2|Aprobado", Fila(BLCertificadoPrueba.ObtenerUno(8)));
		}
	}
}
