using System;
using System.Data;
using System.Net.Sockets;
using System.Web;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Runtime.Caching;
using Lansazo.DataAccess;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System.Collections.Generic;
using Lansazo.General;
using Lansazo.Utilidades;
using System.Linq;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Newtonsoft.Json;




namespace Lansazo.WcfService
{
    public partial class Common
    {
        public List<DataAccess.Encabezados> ImportarEncabezados(List<DataAccess.Encabezados>liEnc, out string arreglo)
        {
            DataAccess.MainEntities ent = null;
            ent = new DataAccess.MainEntities();
            ((IObjectContextAdapter)ent).ObjectContext.CommandTimeout = 600;
            ((IObjectContextAdapter)ent).ObjectContext.SavingChanges += oEntityMgr_LogDetallePorAcciones;
            try
            {
                arreglo = null;

                var cont = 0;
                for (var contI = 0; contI < liEnc.Count; contI++)
                {
                    var encabezados=liEnc.ElementAt(contI);

                    // A header matches on company, document type, number and prefix, with a null
                    // prefix treated as empty, so a null and an empty prefix count as the same.
                    int idEnc = ent.Encabezados
                        .Where(d => d.IdEmpresa == encabezados.IdEmpresa &&
                         d.IdDocumento == encabezados.IdDocumento &&
                         d.NumDocumento == encabezados.NumDocumento &&
                         (d.IdPrefijo ?? "") == (encabezados.IdPrefijo ?? "")).Select(d => d.IdEncab).FirstOrDefault();

                    // An existing header is not inserted again; its IdEncab is copied back into
                    // the caller's list so the caller gets the stored key.
                    if (idEnc != 0)
                    {
                        liEnc.ElementAt(contI).IdEncab = idEnc;
                        continue;
                    }


                    int? idClienteDir = null;
                    using (var ent1 = new DataAccess.MainEntities())
                    {
                        cont++;
                        if (!encabezados.IdClienteDir.HasValue)
                        {

                            idClienteDir = ent1.Clientes_Direcciones.Where(p => p.IdCliente == encabezados.IdCliente
                            && p.EsDirPrincipal == true).Select(p => p.IdClienteDir).ToList().FirstOrDefault();
                            // FirstOrDefault on an empty int list gives 0, not null, so 0 means no
                            // main address was found and any address of the customer is tried.
                            if (idClienteDir == 0 && idClienteDir != null)
                            {
                                idClienteDir = ent1.Clientes_Direcciones.Where(p => p.IdCliente == encabezados.IdCliente)
                                    .Select(p => p.IdClienteDir).ToList().FirstOrDefault();
                            }

                            encabezados.IdClienteDir = idClienteDir;
                            // Still 0 means the customer has no address at all, so the header
                            // keeps a null address.
                            if (idClienteDir == 0 && idClienteDir != null)
                            {
                                encabezados.IdClienteDir = null;
                            }

                        }

                    }

                    // Every unfound header is added to the context here; when the count reaches a
                    // multiple of 30 the batch is saved and the context replaced, so the returned
                    // context must be the one used from now on.
                    ent = RefreshContext(ent, encabezados, cont);
                }
                // Saves the last partial batch, the headers since the last multiple of 30.
                ent.SaveChanges();

            }
            catch (Exception e)
            {
                Log.SaveLog("ImportarEncabezados", Log.GetAllMessages(e), "Fechas", e.StackTrace);
                // On failure the list is still returned, with arreglo holding the error text;
                // batches saved earlier stay saved.
                arreglo = ExceptionLines(this, e);
            }
            finally
            {
                ent?.Dispose();
            }


            return liEnc;
        }

        #region Metodos Privados

        /// <summary>
        /// Adds the header and, every numC headers (counted by cont), saves. With esLote the
        /// context is disposed and replaced by a fresh one with the oEntityMgr_LogDetallePorAcciones handler reattached, so
        /// tracked entities do not pile up. Example: numC 30 saves after headers 30, 60, 90.
        /// </summary>
        private MainEntities RefreshContext(MainEntities ent, DataAccess.Encabezados encabezados, int cont, int numC = 30, bool esLote = true)
        {
            ent.Encabezados.Add(encabezados);
            ent.ApplyChanges(encabezados);
            if ((cont % numC) == 0)
            {
                ent.SaveChanges();
                if (esLote)
                {
                    ent.Dispose();
                    ent = new MainEntities(); //Limpiar memoria
                    ((IObjectContextAdapter)ent).ObjectContext.SavingChanges += oEntityMgr_LogDetallePorAcciones;
                }
            }
            return ent;
        }



        #endregion
    }
}
