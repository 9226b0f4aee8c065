/*
 * Tests requests, source files, request-source links and their details, capacity hours and Gantt
 * entries through their BL classes. Each test inserts a few rows and then checks what the
 * filtering queries and update methods return. The Fila strings follow the request row through
 * each update: code, user, state, description, reason, two development fields, QA time and
 * development time.
 */
using System;
using BE;
using Xunit;

namespace BL.Tests
{
	public class SolicitudTests : Prueba
	{
		/// <summary>
		/// Every request created here has the description "Cambio", which shows up in each Fila
		/// string.
		/// </summary>
		private static void NuevaSolicitud(int intCodSol, int intCodUsu, int intEstado)
		{
			BLSolicitud.Nuevo(new BESolicitud { Cod_Sol = intCodSol, Cod_Usu = intCodUsu, Est_Sol = intEstado, Des_Sol = "Cambio" });
		}

		[Fact]
		public void Solicitudes()
		{
			NuevaSolicitud(1, 10, 1);
			NuevaSolicitud(2, 10, 2);
			NuevaSolicitud(3, 20, 1);
			// Filters by user and state, so request 2 (state 2) and request 3 (user 20) are left
			// out.
			Assert.Equal(new object[] { 1 }, Columna(BLSolicitud.ObtenerTodos(10, 1), "Cod_Sol"));
			// Returns every request of user 10 whatever its state.
			Assert.Equal(new object[] { 1, 2 }, Columna(BLSolicitud.ObtenerPresentarSolicitud(10), "Cod_Sol"));
			Assert.Equal("1|10|1|Cambio|||||0", Fila(BLSolicitud.ObtenerUno(1)));

			BLSolicitud.ActualizarEstadoSolicitud(1, 3);
			Assert.Equal("1|10|3|Cambio|||||0", Fila(BLSolicitud.ObtenerUno(1)));
			BLSolicitud.ActualizarMotivoSolicitud(1, 4, "Urgente");
			Assert.Equal("1|10|4|Cambio|Urgente||||0", Fila(BLSolicitud.ObtenerUno(1)));
			// This overload changes only the final field, from 0 to 40. The Est_Sol of 9 is not
			// stored, and the state stays 4.
			BLSolicitud.ActualizarTiempoDesarrollo(new BESolicitud { Cod_Sol = 1, Est_Sol = 9, TiempoDesarrollo = 40 });
			Assert.Equal("1|10|4|Cambio|Urgente||||40", Fila(BLSolicitud.ObtenerUno(1)));
			// This overload sets the state to 5 and fills the sixth and seventh fields with "Nuevo
			// reporte" and 7.
			BLSolicitud.ActualizarTiempoDesarrollo(1, 5, "Nuevo reporte", 7);
			Assert.Equal("1|10|5|Cambio|Urgente|Nuevo reporte|7||40", Fila(BLSolicitud.ObtenerUno(1)));
			// The arguments are code, QA time and state: 8 goes to the eighth field and 6 becomes
			// the state.
			BLSolicitud.ActualizarTiempoQA(1, 8, 6);
			Assert.Equal("1|10|6|Cambio|Urgente|Nuevo reporte|7|8|40", Fila(BLSolicitud.ObtenerUno(1)));
			Assert.Equal("2|10|2|Cambio|||||0", Fila(BLSolicitud.ObtenerUno(2)));
		}

		[Fact]
		public void Fuentes()
		{
			BLFuente.Nuevo(new BEFuente { Cod_Fue = 1, Nom_Fue = "Ventas.cs" });
			BLFuente.Nuevo(new BEFuente { Cod_Fue = 2, Nom_Fue = "Compras.cs" });
			// "vent" finds "Ventas.cs" regardless of case, while an empty filter returns every
			// remaining source.
			Assert.Equal(new object[] { 1 }, Columna(BLFuente.ObtenerTodos("vent"), "Cod_Fue"));

			BLFuente.Actualizar(new BEFuente { Cod_Fue = 1, Nom_Fue = "Facturas.cs" });
			Assert.Equal("1|Facturas.cs", Fila(BLFuente.ObtenerUno(1)));
			BLFuente.Borrar(new BEFuente { Cod_Fue = 1 });
			// Once a source is deleted, ObtenerUno returns an empty table rather than throwing.
			Assert.Empty(BLFuente.ObtenerUno(1).Rows);
			Assert.Equal(new object[] { 2 }, Columna(BLFuente.ObtenerTodos(""), "Cod_Fue"));
		}

		[Fact]
		public void FuentesDeSolicitudYDetalle()
		{
			NuevaSolicitud(1, 10, 1);
			BLFuente.Nuevo(new BEFuente { Cod_Fue = 1, Nom_Fue = "Ventas.cs" });
			BLFuente.Nuevo(new BEFuente { Cod_Fue = 2, Nom_Fue = "Compras.cs" });
			BLSolicitudFuente.Nuevo(new BESolicitudFuente { Cod_Sol = 1, Cod_Fue = 1, Accion = "Modificar" });
			BLSolicitudFuente.Nuevo(new BESolicitudFuente { Cod_Sol = 1, Cod_Fue = 2, Accion = "Crear" });
			// A link is identified by Cod_Sol and Cod_Fue, and only Accion changes.
			BLSolicitudFuente.Actualizar(new BESolicitudFuente { Cod_Sol = 1, Cod_Fue = 1, Accion = "Eliminar" });
			Assert.Equal("1|1|Eliminar", Fila(BLSolicitudFuente.ObtenerUno(new BESolicitudFuente { Cod_Sol = 1, Cod_Fue = 1 })));
			BLSolicitudFuente.Borrar(new BESolicitudFuente { Cod_Sol = 1, Cod_Fue = 2 });
			Assert.Equal(new object[] { 1 }, Columna(BLSolicitudFuente.ObtenerTodos(), "Cod_Fue"));

			// Detail lines add Nro_Det to that key, so the two lines below are distinct rows for
			// the same link.
			BLDetalleSolicitudFuente.Nuevo(new BEDetalleSolicitudFuente { Cod_Sol = 1, Cod_Fue = 1, Nro_Det = 1, Des_Det = "Metodo A" });
			BLDetalleSolicitudFuente.Nuevo(new BEDetalleSolicitudFuente { Cod_Sol = 1, Cod_Fue = 1, Nro_Det = 2, Des_Det = "Metodo B" });
			BLDetalleSolicitudFuente.Actualizar(new BEDetalleSolicitudFuente { Cod_Sol = 1, Cod_Fue = 1, Nro_Det = 2, Des_Det = "Metodo C" });
			Assert.Equal("1|1|2|Metodo C", Fila(BLDetalleSolicitudFuente.ObtenerUno(new BEDetalleSolicitudFuente { Cod_Sol = 1, Cod_Fue = 1, Nro_Det = 2 })));
			BLDetalleSolicitudFuente.Borrar(new BEDetalleSolicitudFuente { Cod_Sol = 1, Cod_Fue = 1, Nro_Det = 1 });
			Assert.Equal(new object[] { 2 }, Columna(BLDetalleSolicitudFuente.ObtenerTodos(), "Nro_Det"));
		}

		[Fact]
		public void Capacity()
		{
			NuevaSolicitud(1, 10, 1);
			NuevaSolicitud(2, 10, 1);
			BLCapacity.Nuevo(new BECapacity { Cod_Cap = 1, Cod_Sol = 1, Cod_Usu = 10, Horas = 8 });
			BLCapacity.Nuevo(new BECapacity { Cod_Cap = 2, Cod_Sol = 2, Cod_Usu = 10, Horas = 4 });
			BLCapacity.Nuevo(new BECapacity { Cod_Cap = 3, Cod_Sol = 1, Cod_Usu = 20, Horas = 6 });
			// One query filters by Cod_Usu and the other by Cod_Sol. Capacity 3 shares request 1
			// with capacity 1 but belongs to user 20.
			Assert.Equal(new object[] { 1, 2 }, Columna(BLCapacity.ObtenerTodos(10), "Cod_Cap"));
			Assert.Equal(new object[] { 1, 3 }, Columna(BLCapacity.ObtenerCapacityXSolicitudID(1), "Cod_Cap"));
			Assert.Equal("3|1|20|6", Fila(BLCapacity.ObtenerUno(3)));
		}

		[Fact]
		public void Gantt()
		{
			NuevaSolicitud(1, 10, 1);
			NuevaSolicitud(2, 10, 1);
			BLGantt.Nuevo(new BEGantt { Cod_Gantt = 1, Cod_Sol = 1, Fec_Ini = new DateTime(2026, 3, 1), Fec_Fin = new DateTime(2026, 3, 9) });
			BLGantt.Nuevo(new BEGantt { Cod_Gantt = 2, Cod_Sol = 2, Fec_Ini = new DateTime(2026, 2, 1), Fec_Fin = new DateTime(2026, 2, 5) });
			// The February entry, whose dates are both earlier, comes before the March one even
			// though it was inserted second.
			Assert.Equal(new object[] { 2, 1 }, Columna(BLGantt.ObtenerTodos(), "Cod_Gantt"));
			Assert.Equal(new DateTime(2026, 3, 9), BLGantt.ObtenerUno(1).Rows[0]["Fec_Fin"]);
		}
	}
}
