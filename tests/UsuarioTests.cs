/*
 * Tests user, profile, menu and shared lookup operations through UsuarioBO, PerfilBO and CommonBO.
 * Most tests start from the same profile id, and NuevoUsuario adds one user to it and returns the
 * id the database assigned. One test points the BL_LOG variable at a temporary file and checks
 * that a failed insert is both written there and rethrown. Raw SQL through Ejecutar seeds the
 * menus, location tables and exchange rates that have no insert method here.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using BE;
using Npgsql;
using Xunit;

namespace BL.Tests
{
	public class UsuarioTests : Prueba
	{
		/// <summary>
		/// One id is generated for the class and reused by every test, so assertions can compare
		/// against it.
		/// </summary>
		private static readonly Guid uidPerfil = Guid.NewGuid();

		/// <summary>
		/// Usuario is inserted without a UsuarioId, so the id is read back by searching for "Perez"
		/// and taking the first row.
		/// </summary>
		private static int NuevoUsuario()
		{
			PerfilBO.InsertarPerfil(new Perfil { PerfilId = uidPerfil, Nombre = "Analistas" });
			UsuarioBO.InsertarUsuario(new Usuario { Login = "jperez", Password = "clave", Nombres = "Juan Perez", Email = "jp@x.pe", PerfilId = uidPerfil, Estado = true });
			return (int)UsuarioBO.ObtenerUsuarios("Perez").Rows[0]["UsuarioId"];
		}

		[Fact]
		public void FalloDeDatosSePublicaYLanza()
		{
			string strLog = Path.GetTempFileName();
			// The failure log is written to the file named by BL_LOG.
			Environment.SetEnvironmentVariable("BL_LOG", strLog);

			// The random PerfilId matches no profile, so the insert fails.
			ManagerBusinessException ex = Assert.Throws<ManagerBusinessException>(() =>
				UsuarioBO.InsertarUsuario(new Usuario { Login = "x", Password = "x", Nombres = "x", PerfilId = Guid.NewGuid() }));

			// SQLSTATE 23503 is PostgreSQL's foreign key violation, and it is kept as the inner
			// exception.
			Assert.Equal("23503", Assert.IsType<PostgresException>(ex.InnerException).SqlState);
			string strTexto = File.ReadAllText(strLog);
			// The log must contain exactly one line starting with "Login: " and one starting with
			// "GMT: ", plus the exception type name.
			Assert.Single(strTexto.Split('\n'), l => l.StartsWith("Login: "));
			Assert.Single(strTexto.Split('\n'), l => l.StartsWith("GMT: "));
			Assert.Contains("PostgresException", strTexto);
		}

		[Fact]
		public void IngresoYPassword()
		{
			int intId = NuevoUsuario();

			Usuario oUsuario = UsuarioBO.ValidarUsuario("jperez", "clave");
			// The returned user includes PerfilNombre, taken from the profile. A wrong password or
			// an unknown login gives null instead.
			Assert.Equal(new object[] { intId, "jperez", "Juan Perez", "jp@x.pe", uidPerfil, "Analistas", true },
				new object[] { oUsuario.UsuarioId, oUsuario.Login, oUsuario.Nombres, oUsuario.Email, oUsuario.PerfilId, oUsuario.PerfilNombre, oUsuario.Estado });
			Assert.Null(UsuarioBO.ValidarUsuario("jperez", "otra"));
			Assert.Null(UsuarioBO.ValidarUsuario("nadie", "clave"));

			// The arguments are login, new password and current password. With a wrong current
			// password nothing changes and the old password still works.
			UsuarioBO.ActualizarPassword("jperez", "nueva", "mala");
			Assert.NotNull(UsuarioBO.ValidarUsuario("jperez", "clave"));
			UsuarioBO.ActualizarPassword("jperez", "nueva", "clave");
			Assert.Null(UsuarioBO.ValidarUsuario("jperez", "clave"));
			Assert.NotNull(UsuarioBO.ValidarUsuario("jperez", "nueva"));

			Assert.Equal("jp@x.pe", UsuarioBO.RecuperarPassword("jperez").Rows[0]["Email"]);
		}

		[Fact]
		public void AdministracionDeUsuarios()
		{
			int intId = NuevoUsuario();

			Assert.Empty(UsuarioBO.ObtenerUsuarios("Lopez").Rows);
			Assert.Equal(intId, UsuarioBO.ObtenerUsuariosXPerfilId(uidPerfil).Rows[0]["UsuarioId"]);
			Assert.Empty(UsuarioBO.ObtenerUsuariosXPerfilId(Guid.NewGuid()).Rows);
			Assert.Equal("jperez", UsuarioBO.ObtenerDetalleUsuario(intId).Login);

			UsuarioBO.EliminarUsuario(intId);
			// After deletion, the detail lookup returns null.
			Assert.Null(UsuarioBO.ObtenerDetalleUsuario(intId));
		}

		[Fact]
		public void PerfilesYMenus()
		{
			Guid uidMenu = Guid.NewGuid(), uidHijo = Guid.NewGuid();
			// Ejecutar binds the extra values to @p0 and @p1, and "Nueva" points to "Solicitudes"
			// as its parent.
			Ejecutar("INSERT INTO Menu VALUES (@p0, 'Solicitudes', NULL), (@p1, 'Nueva', @p0)", uidMenu, uidHijo);
			PerfilBO.InsertarPerfil(new Perfil { PerfilId = uidPerfil, Nombre = "Analistas" });
			// "lista" matches "Analistas" as part of the name.
			Assert.Equal(uidPerfil, PerfilBO.ObtenerPerfiles("lista").Rows[0]["PerfilId"]);
			Assert.Empty(PerfilBO.ObtenerPerfiles("Jefes").Rows);

			PerfilBO.InsertarPerfilUsuario(uidPerfil, uidMenu);
			PerfilBO.InsertarPerfilUsuario(uidPerfil, uidHijo);
			Assert.Equal(2, PerfilBO.ObtenerMenuXPerfilId(uidPerfil).Tables[0].Rows.Count);
			// Once both menus are assigned to the profile, none is left available.
			Assert.Empty(PerfilBO.ObtenerMenuDisponibleXPerfilId(uidPerfil).Rows);
			// Only the parent menu counts as a main menu; the child is not listed.
			Assert.Equal(uidMenu, Assert.Single(PerfilBO.ObtenerMenuPrincipal(uidPerfil).Rows.Cast<DataRow>())["MenuId"]);

			PerfilBO.EliminarPerfilUsuario(uidPerfil, uidHijo);
			Assert.Equal(uidHijo, Assert.Single(PerfilBO.ObtenerMenuDisponibleXPerfilId(uidPerfil).Rows.Cast<DataRow>())["MenuId"]);
			Assert.Single(PerfilBO.ObtenerMenuXPerfilId(uidPerfil).Tables[0].Rows.Cast<DataRow>());

			// EliminarPerfil returns the number of profiles removed, 1 the first time and 0 once
			// the profile is gone.
			Assert.Equal(1, PerfilBO.EliminarPerfil(uidPerfil));
			Assert.Equal(0, PerfilBO.EliminarPerfil(uidPerfil));
		}

		[Fact]
		public void ConsultasComunes()
		{
			Guid uidDep = Guid.NewGuid(), uidOtro = Guid.NewGuid(), uidProv = Guid.NewGuid(), uidProvOtra = Guid.NewGuid();
			Ejecutar("INSERT INTO Departamento VALUES (@p0, 'Lima'), (@p1, 'Cusco'); INSERT INTO Provincia VALUES (@p2, @p0, 'Huaral'), (@p3, @p1, 'Urubamba');"
				+ "INSERT INTO Distrito VALUES (gen_random_uuid(), @p2, 'Chancay'), (gen_random_uuid(), @p3, 'Ollantaytambo');"
				+ "INSERT INTO TipoCambio VALUES ('Dolar', '2026-01-02', 3.7), ('Euro', '2026-01-02', 4.1)", uidDep, uidOtro, uidProv, uidProvOtra);

			Assert.Equal(2, CommonBO.ObtenerDepartamentos().Rows.Count);
			Assert.Equal("Huaral", Assert.Single(CommonBO.ObtenerProvincias(uidDep).Rows.Cast<DataRow>())["Nombre"]);
			Assert.Equal("Chancay", Assert.Single(CommonBO.ObtenerDistritos(uidProv).Rows.Cast<DataRow>())["Nombre"]);
			Assert.Equal("Euro", Assert.Single(CommonBO.ObtenerTodosTipoCambios("eur").Rows.Cast<DataRow>())["Moneda"]);

			int intId = NuevoUsuario();
			// False means the name is taken by another record. Passing the owning record's own id
			// (the Guid for Perfil, the int for Usuario) gives true, and so does a name that the
			// table does not hold, as with "jperez" checked against Perfil.
			Assert.False(CommonBO.ValidarNombre(Guid.Empty, 0, "Analistas", "Perfil"));
			Assert.True(CommonBO.ValidarNombre(uidPerfil, 0, "Analistas", "Perfil"));
			Assert.False(CommonBO.ValidarNombre(Guid.Empty, 0, "jperez", "Usuario"));
			Assert.True(CommonBO.ValidarNombre(Guid.Empty, intId, "jperez", "Usuario"));
			Assert.True(CommonBO.ValidarNombre(Guid.Empty, 0, "jperez", "Perfil"));
		}
	}
}
