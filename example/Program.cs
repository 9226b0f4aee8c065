using System;
using BE;
using BL;

// Uses the library as a front end would: a profile, a user, and two sign-ins.
Perfil oPerfil = new Perfil { PerfilId = Guid.NewGuid(), Nombre = "Desarrolladores" };
PerfilBO.InsertarPerfil(oPerfil);

string strLogin = "demo" + DateTime.Now.Ticks % 100000000;
UsuarioBO.InsertarUsuario(new Usuario { Login = strLogin, Password = "secreta", Nombres = "Ana Torres", Email = "ana@empresa.pe", PerfilId = oPerfil.PerfilId, Estado = true });

Usuario oUsuario = UsuarioBO.ValidarUsuario(strLogin, "secreta");
Console.WriteLine("Right password: " + oUsuario.UsuarioId + " " + oUsuario.Login + ", " + oUsuario.Nombres + ", " + oUsuario.PerfilNombre);
Console.WriteLine("Wrong password: " + (UsuarioBO.ValidarUsuario(strLogin, "otra") == null ? "null" : "a user"));
