/*
 * Finds the SyncServidor row that matches the central server address and returns its IdServidor as
 * text. When CentralServerAddress throws or no row matches, it returns a fixed message asking the
 * user to contact the administrator. Callers must therefore parse the result, as
 * SyncServidoresRangosValidarAplicar does with int.TryParse.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {

        public string SyncServidoresRangosIdServidorActual()
        {
            string connStr = string.Empty;
            string existeServidor = string.Empty;
            string Mensaje = "Por favor, comuniquese con el administrador";

            try
            {
                connStr = this.CentralServerAddress();
            }
            catch
            {
                return Mensaje;
            }

            foreach (SyncServidor Renglon in this.SyncServidorGetDyAll().ToList())
            {
                // Each row is rendered as Servidor IP, Server and BD pieces, each closed by
                // resource text 8213, so that it has the same shape as the address text.
                existeServidor = (" Servidor IP: " + Renglon.Servidor + ResourceStrings.GetString(8213)).Trim();
                existeServidor += (" Server: " + Renglon.Server + ResourceStrings.GetString(8213)).Trim();
                existeServidor += (" BD: " + Renglon.BD + ResourceStrings.GetString(8213)).Trim();

                if (!string.IsNullOrEmpty(connStr))
                {
                    if (!string.IsNullOrEmpty(existeServidor))
                    {
                        // The comparison ignores case and every occurrence of resource text 27830,
                        // and the first matching row wins.
                        if (connStr.Replace(ResourceStrings.GetString(27830), "").ToUpper() == existeServidor.Replace(ResourceStrings.GetString(27830), "").ToUpper())
                            return Renglon.IdServidor.ToString();
                    }
                }
            }
            return Mensaje;
        }
    }
}
