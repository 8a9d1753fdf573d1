/*
 * Serves payroll withholding-tax (ReteFte) rows, payroll movement form assignments, UGPP report
 * data and two lookup lists for the shared Common class. Every method opens its own MainEntities
 * context and materializes results with ToList before the context is disposed. The two save
 * methods first read the existing row in one context, then hand the resulting self-tracking entity
 * to a second, fresh context through ApplyChanges and SaveChanges. Lookup methods project their
 * tables into EntidadBaseUI items with VActiva set to true.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.ServiceModel;
using Newtonsoft.Json;
using System.Web.Hosting;
using System.Security.Policy;
using System.Net.Http.Headers;
using System.Net.Http;
using Newtonsoft.Json.Serialization;
using Lansazo.Utilidades;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using Microsoft.SqlServer.Server;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Lansazo.DataAccess;
using System.Data.Entity.Infrastructure;
using System.Data;
using System.Transactions;
using System.Data.Common;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System.ServiceProcess;



namespace Lansazo.WcfService
{
    public partial class Common
    {






        public List<GetReteFteTotal_Result> GetReteFteTotal(int idEncab, string fechaIni1, string fechaFin1, string fechaIni2, string fechaFin2)
        {
            using (var db = new MainEntities())
            {
                // ToList runs the query while the context is still open; a deferred sequence
                // returned here would be enumerated only after disposal.
                return db.GetReteFteTotal(idEncab, fechaIni1, fechaFin1, fechaIni2, fechaFin2).ToList();
            }
        }


        /// <summary>
        /// A row is keyed by IdEncab, IdCliente, IdItem and IdContrato. The column argument picks
        /// the single field to copy from nomMov: 1 sets PorcRetFte, 4 sets ValorRetFte and 5 sets
        /// ValorRetFteSalida, while any other value copies nothing. Returns true only when
        /// SaveChanges reports written rows.
        /// </summary>
        public bool ItemsReteFteSaveChanges(GetReteFteDet_Result nomMov, int IdEncab, bool esDelete, int column)
        {
            Nomina_Retefuente curEntry = new Nomina_Retefuente();
            using (var db = new MainEntities())
            {
                IQueryable<Nomina_Retefuente> query = db.Nomina_Retefuente.Where(e => e.IdEncab == IdEncab && e.IdCliente == nomMov.IdCliente && e.IdItem == nomMov.IdItem && e.IdContrato == nomMov.IdContrato);
                // Exactly one match updates that row; any other count, including zero, falls to
                // the branch that builds a new entry from the key fields.
                if (query.Count() == 1)
                {
                    switch (column)
                    {
                        case 1:
                            query.First().PorcRetFte = nomMov.PorcRetFte;
                            break;

                        default:
                            break;
                    }
                    if (column == 5) query.First().ValorRetFteSalida = nomMov.ValorRetFteSalida;
                    if (column == 4) query.First().ValorRetFte = nomMov.ValorRetFte;
                    // Each First() call queries again, but the context returns the same tracked
                    // instance for the same key, so the value set above is present on curEntry.
                    curEntry = query.First();
                    curEntry.OpReg = 1;
                    MarkObjectTracker.MarkAsModified(curEntry);
                    // A row left with all three values null is marked deleted, so clearing the
                    // last remaining value, such as setting PorcRetFte to null when both amounts
                    // are already null, removes the row.
                    if (!curEntry.PorcRetFte.HasValue && !curEntry.ValorRetFteSalida.HasValue && !curEntry.ValorRetFte.HasValue)
                        MarkObjectTracker.MarkAsDeleted(curEntry);
                }
                else
                {
                    curEntry.IdEncab = IdEncab;
                    curEntry.IdCliente = nomMov.IdCliente;
                    curEntry.IdItem = nomMov.IdItem;
                    curEntry.IdContrato = nomMov.IdContrato;

                    if (column == 1) curEntry.PorcRetFte = nomMov.PorcRetFte;
                    if (column == 5) curEntry.ValorRetFteSalida = nomMov.ValorRetFteSalida;
                    if (column == 4) curEntry.ValorRetFte = nomMov.ValorRetFte;
                    curEntry.OpReg = 1;
                }

                // esDelete overrides OpReg with 5 whichever branch built curEntry.
                if (esDelete) curEntry.OpReg = 5;

                using (var dbb = new MainEntities())
                {
                    SelfTrackingEntitiesContextExtensions.ApplyChanges(dbb, curEntry);
                    if (dbb.SaveChanges() > 0)
                    {
                        // Resetting the state after a successful save leaves the in-memory entity
                        // with no pending changes.
                        MarkObjectTracker.MarkAsUnchanged(curEntry);
                        return true;
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns the Idr of the matching movement. When one row matches on the four key fields
        /// and already has the same IdForma, that Idr is returned with no save. When IdForma
        /// differs, only that field is updated and saved. Otherwise the passed entity is applied as
        /// it stands.
        /// </summary>
        public int NominaReteSaveChanges(Nomina_Movimientos nomMov)
        {            
            using (var db = new MainEntities())
            {
                IQueryable<Nomina_Movimientos> query = db.Nomina_Movimientos.Where(e => e.IdEncab == nomMov.IdEncab
                                                                             && e.IdCliente == nomMov.IdCliente
                                                                             && e.IdItem == nomMov.IdItem
                                                                             && e.IdContrato == nomMov.IdContrato);

                if (query.Count() == 1) {                    
                    if (query.First().IdForma == nomMov.IdForma)
                    {
                        return query.First().Idr;
                    }
                    else
                    {
                        { 
                            query.First().IdForma = nomMov.IdForma;
                            nomMov = query.First();
                            MarkObjectTracker.MarkAsModified(nomMov);

                        }
                    }
                }
                using (var dbb = new MainEntities())
                {
                    SelfTrackingEntitiesContextExtensions.ApplyChanges(dbb, nomMov);
                    // Zero signals that SaveChanges wrote nothing.
                    if (dbb.SaveChanges() > 0 ) return nomMov.Idr;
                    else return 0;
                }
                    
            }                      
        }
        

        
        public IEnumerable<EntidadBaseUI> NominaTiposReteFteFillsCombos()
        {
            using (var db = new MainEntities())
            {
                return db.Nomina_TiposReteFte.AsNoTracking()
                .Select(x => new EntidadBaseUI
                {
                    Codigo = x.IdTipoReteFte,
                    Descripcion = x.NomTipoReteFte,
                    VActiva = true
                })
                .ToList();
            }
        }

        #region Informacion UGPP
        /// <summary>
        /// The company id is the last parameter here but is passed first to GetInformeUGPP; the
        /// date strings go through unchanged.
        /// </summary>
        public List<GetInformeUGPP_Result> GetArchivoUgpp(string fechaIni, string fechaFin, int? idEmpresas)
        {
            using (var db = new MainEntities())
            {
                return db.GetInformeUGPP(idEmpresas, fechaIni, fechaFin).ToList();
            }
        }

        public List<GetAportanteUgpp_Result> GetAportanteUgpp(int? idtercero)
        {
            using (var db = new MainEntities())
            {
                return db.GetAportanteUgpp(idtercero).ToList();
            }
        }
        #endregion

        #region Tipos Aportantes ugpp

        public IEnumerable<EntidadBaseUI> TiposAportantesUgppFillCombos()
        {
            using (var db = new MainEntities())
            {
                // Unlike the ReteFte list, these items are ordered by Codigo.
                return db.Nomina_Tipos_Aportantes_Ugpp.AsNoTracking()
                .Select(x => new EntidadBaseUI
                {
                    Codigo = x.IdTipoAportante,
                    Descripcion = x.NomTipoAportante,
                    VActiva = true
                })
                .OrderBy(x => x.Codigo)
                .ToList();
            }
        }
        #endregion
    }
}
