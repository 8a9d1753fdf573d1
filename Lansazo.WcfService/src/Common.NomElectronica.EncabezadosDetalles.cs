/*
 * Saves and reads electronic payroll headers and detail rows through Entity Framework, with each
 * method opening and disposing its own context. The save path applies the incoming header's
 * tracked changes and writes them. On success it re-reads the header to return its id and document
 * number. On failure it writes an event-log entry and returns an empty result. The read methods
 * call ToList inside the using block, so callers get in-memory lists.
 */
using Lansazo.DataAccess;
using Lansazo.General;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Configuration;
using System.ServiceModel;
using Newtonsoft.Json;
using System.Web;
using Microsoft.Win32;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public ModificacionUI NomElectronicaEncabezadosSaveChanges(Nomina_NE_Encabezados encabezado)
        {
            ModificacionUI res = new ModificacionUI();

            using (MainEntities context = new MainEntities())
            {
                // Registers the shared SavingChanges handler so it runs during the SaveChanges
                // call below.
                context.SavingChanges += new EventHandler(SavingChanges);

                context.ApplyChanges(encabezado);
                try
                {
                    // When nothing is written, the caller gets the same empty ModificacionUI as on
                    // an exception.
                    if (context.SaveChanges() <= 0)
                        return res;
                }
                catch (Exception ex)
                {
                    System.Diagnostics.EventLog log = new System.Diagnostics.EventLog("Application");
                    log.Source = System.Configuration.ConfigurationManager.AppSettings["Aplicacion"].ToString();
                    // Records the message and stack trace, then returns the empty result instead
                    // of rethrowing.
                    log.WriteEntry("Mensaje de error en los datos de Nomina Electrónica:\n" + ex.Message.ToString() + "\n"
                        + ex.GetStackTrace(), System.Diagnostics.EventLogEntryType.Information);
                    return res;
                }
                // Projects only the id and document number; FirstOrDefault yields null when no
                // header has the given IdNomina.
                res = context.Nomina_NE_Encabezados.Select(x => new ModificacionUI
                {
                    IdObjeto = x.IdNomina,
                    NumObjeto = x.NumDocumento
                })
                .FirstOrDefault(x => x.IdObjeto == encabezado.IdNomina);
            }

            return res;
        }

        public IEnumerable<Nomina_NE_Encabezados> NomElectronicaEncabezadosGet(int[] ids)
        {
            using (MainEntities context = new MainEntities())
            {
                // An empty ids array gives an empty list.
                return context.Nomina_NE_Encabezados.Where(x => ids.Contains(x.IdNomina)).ToList();
            }
        }

        public IEnumerable<Nomina_NE_Detalles> NomElectronicaDetallesGet(int[] ids)
        {
            using (MainEntities context = new MainEntities())
            {
                return context.Nomina_NE_Detalles.Where(x => ids.Contains(x.IdDetalle)).ToList();
            }
        }

        public IEnumerable<Nomina_NE_Detalles> NomElectronicaDetallesGetByNomina(int idNomina)
        {
            using (MainEntities context = new MainEntities())
            {
                return context.Nomina_NE_Detalles.Where(x => x.IdNomina == idNomina).OrderBy(x => x.NumDocumento).ToList();
            }
        }

        public IEnumerable<VNomina_NE_Detalles> NomElectronicaVDetallesGet(int[] ids, int? idNomina)
        {
            using (MainEntitiesViews context = new MainEntitiesViews())
            {
                // Change detection is turned off because these view rows are only read.
                context.Configuration.AutoDetectChangesEnabled = false;

                IEnumerable<VNomina_NE_Detalles> res;
                // A non-null idNomina takes priority, and ids is then ignored; the by-nomina
                // branch is also ordered by document number.
                if (idNomina != null)
                    res = context.VNomina_NE_Detalles.Where(x => x.IdNomina == idNomina).OrderBy(x=>x.NumDocumento);
                else
                    res = context.VNomina_NE_Detalles.Where(x => ids.Contains(x.IdDetalle));
                // The query is built lazily above and runs here, before the context is disposed.
                return res.ToList();
            }
        }


    }
}
