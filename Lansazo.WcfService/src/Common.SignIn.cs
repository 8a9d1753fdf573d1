using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Security.Cryptography;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// What the sign-in of Common.LansazoWinService.cs (SecurityLogin, SecurityLogin2, SecurityLogin3,
    /// SecurityChangePassword) reads and writes: the user from Usuarios, the new
    /// password, the salt, and the licence count of the session it opens.
    /// A session takes one licence: an activation of this service (the LicenciasActivacion rows of
    /// master that the Windows service reads, by server and web root) that no active connection
    /// (LicenciasActivacion_Conexiones, whose IdActivacion names the activation it holds) holds.
    /// With no activation the sign-in is refused with the Windows service's own text.
    /// </summary>
    public partial class Common
    {
        /// <summary>The users (all, or those of the id and/or the login name given).</summary>
        private IEnumerable<Usuarios> zCnGetUsuario(bool todos, string idUsuario, string nomUsuario)
        {
            using (MainEntities ctx = new MainEntities())
            {
                IQueryable<Usuarios> query = ctx.Usuarios;
                if (!todos)
                {
                    if (!string.IsNullOrEmpty(idUsuario))
                    {
                        int id = int.Parse(idUsuario);
                        query = query.Where(u => u.IdUsuario == id);
                    }
                    if (!string.IsNullOrEmpty(nomUsuario))
                        query = query.Where(u => u.NomUsuario == nomUsuario);
                }
                return query.ToList();
            }
        }

        /// <summary>Saves the user's new password (and salt); 0 when it is saved.</summary>
        private int zCnSetPassword(Usuarios usuario)
        {
            using (MainEntities ctx = new MainEntities())
            {
                ctx.ApplyChanges(usuario);
                return ctx.SaveChanges() > 0 ? 0 : -1;
            }
        }

        /// <summary>A random salt of the given number of bytes, as Base64 text.</summary>
        private string GenerateSalt(int size)
        {
            byte[] salt = new byte[size];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            return Convert.ToBase64String(salt);
        }

        /// <summary>The licence connections (all, or the active or closed ones).</summary>
        public List<LicenciasConexiones> getLicenciasDisponibles(bool todos, bool esActivo)
        {
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.LicenciasActivacion_Conexiones.Where(c => todos || c.EsActivo == esActivo).ToList()
                    .Select(c => new LicenciasConexiones()
                    {
                        IdConexion = c.IdConexion, IdUsuario = c.IdUsuario, NomUsuario = c.NomUsuario, FechaIni = c.FechaIni,
                        FechaFin = c.FechaFin, NomBaseDatos = c.NomBaseDatos, EsActivo = c.EsActivo, Token = c.Token,
                        IdActivacion = c.IdActivacion, NomEquipoLocal = c.NomEquipoLocal, ProcessIdLocal = c.ProcessIdLocal,
                        HashConexion = c.HashConexion
                    }).ToList();
            }
        }

        /// <summary>
        /// Opens the session's licence connection: "OK" when a free activation was taken, otherwise
        /// why the session is refused.
        /// </summary>
        private string ZeINiciaSesionNuevoReg(int idUsuario, string nomUsuario, string nomEquipo, string token, int idProcess)
        {
            List<Licencias> activaciones = LicenciasActivacionGet();
            if (activaciones.Count == 0)
                return "No Ha Activado una Licencia";
            using (MainEntities ctx = new MainEntities())
            {
                List<int> ocupadas = ctx.LicenciasActivacion_Conexiones.Where(c => c.EsActivo).Select(c => c.IdActivacion).ToList();
                Licencias libre = activaciones.FirstOrDefault(a => !ocupadas.Contains(a.IdActivacion));
                if (libre == null)
                    return "No hay licencias disponibles: las " + activaciones.Count + " licencias están en uso";
                DateTime ahora = DateTime.Now;
                ctx.LicenciasActivacion_Conexiones.Add(new LicenciasActivacion_Conexiones()
                {
                    IdUsuario = idUsuario,
                    NomUsuario = nomUsuario,
                    FechaIni = ahora,
                    FechaFin = ahora,
                    NomBaseDatos = ctx.Database.Connection.Database,
                    EsActivo = true,
                    Token = token,
                    IdActivacion = libre.IdActivacion,
                    NomEquipoLocal = nomEquipo,
                    ProcessIdLocal = idProcess.ToString()
                });
                ctx.SaveChanges();
            }
            return "OK";
        }

        /// <summary>
        /// The activations of this service: the LicenciasActivacion rows (in master, as the Windows
        /// service reads them) of its server and root (the ones LicenciaActivada reads, Common.Licencia.cs),
        /// one row a licence.
        /// </summary>
        private List<Licencias> LicenciasActivacionGet()
        {
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.Database.SqlQuery<Licencias>(
                    "select IdActivacion, NomServidorWCF, NomRootWCF, NomInstanciaSql, Activacion, HashActivacion, UltimaRevision from master.dbo.LicenciasActivacion where NomServidorWCF = @p0 and NomRootWCF = @p1",
                    ServidorDeLaLicencia(), RootDeLaLicencia()).ToList();
            }
        }
    }

    /// <summary>The clean-up the sign-in runs after it opens a session (Common.LansazoWinService.cs).</summary>
    public static class Cleanup
    {
        /// <summary>
        /// Closes the connections among those given whose sign-out was written (a FechaFin after their
        /// FechaIni) but which still hold their licence.
        /// </summary>
        public static void LiberaSeccionesPendientesPorLogOut(List<string> tokens)
        {
            using (MainEntities ctx = new MainEntities())
            {
                var pendientes = ctx.LicenciasActivacion_Conexiones.Where(c => c.EsActivo && tokens.Contains(c.Token) && c.FechaFin > c.FechaIni).ToList();
                foreach (var conexion in pendientes)
                    conexion.EsActivo = false;
                if (pendientes.Count > 0) ctx.SaveChanges();
            }
        }
    }
}
