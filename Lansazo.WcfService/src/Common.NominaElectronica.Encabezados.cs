/*
 * Saves payroll notes tied to a document header and reads electronic payroll header views and
 * header dates through the entity contexts. NominaNotasSaveChanges looks up an existing note by
 * header and client, then saves the incoming entity through a separate context.
 * EncabezadosNominaElectronicaFind builds a text filter and its parameter list side by side from
 * optional criteria, asks for read-uncommitted isolation, and orders results by IdNomina.
 * SelectEncabezadoFecha returns a stored header date, falling back to a date the caller supplies.
 */
using System;
using System.ServiceModel;
using Lansazo;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using System.Linq;
using System.IO.Compression;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

using System.Data.Entity.Core.Objects;
using System.ServiceModel.Activation;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System.Diagnostics;

using System.ServiceProcess;
using System.Net.Mail;
using Newtonsoft.Json;
using System.Web;
using System.Net.Http;
using System.Xml.Serialization;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Returns true when SaveChanges reports at least one affected row; any exception is
        /// rethrown unchanged.
        /// </summary>
        public bool NominaNotasSaveChanges(Nomina_Notas NomNot)
        {
            bool result;
            using (MainEntities db = new MainEntities())
            {
                try
                {
                    var RIdCliente = NomNot.IdCliente;

                    Nomina_Notas DT_RESP = db.Nomina_Notas.Where(x => x.IdEncab == NomNot.IdEncab && x.IdCliente == NomNot.IdCliente).FirstOrDefault();
                    // When no stored note matches, the entity keeps whatever change-tracking state
                    // it arrived with, so ApplyChanges acts on that state as is.
                    if (DT_RESP != null)
                    {
                        // When a note already exists for this header and client, the incoming
                        // note takes the stored row's key and is saved over it as modified, or
                        // deletes it when it comes marked deleted.
                        NomNot.IdNomNota = DT_RESP.IdNomNota;
                        NomNot.IdCliente = RIdCliente;

                        if (NomNot.ChangeTracker.State != EntityStateLocal.Deleted)
                            NomNot.MarkAsModified();
                    }

                    // A second context applies and saves the entity; db only looks up the stored
                    // row.
                    using (MainEntities ctx = new MainEntities())
                    {
                        ctx.ApplyChanges(NomNot);
                        // A save that touches no rows yields false rather than an exception.
                        result = ctx.SaveChanges() > 0;
                    }

                }
                catch
                {
                    throw;
                }
            }

            return result;
        }
        public IEnumerable<VNomina_NE_Encabezados> EncabezadosNominaElectronicaFind(bool todos, string empresa, string numDocumento, DateTime fechaini, DateTime fechafin)
        {
            int idDocumento = 0;
            string sqlw = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            if (!todos)
            {
                if (numDocumento.Length > 0)
                {
                    idDocumento = Convert.ToInt32(numDocumento);
                    sqlw = sqlw + " AND it.NumDocumento = @NUMDOCUMENTO";
                    parametros.Add(new ObjectParameter("NUMDOCUMENTO", idDocumento));
                }
                // The default DateTime counts as no bound. Any later date adds a clause on
                // it.Fecha.
                if (fechaini.Date > DateTime.MinValue.Date)
                {
                    sqlw = sqlw + " AND it.Fecha >= @FECINI";
                    parametros.Add(new ObjectParameter("FECINI", fechaini));
                }
                if (fechafin.Date > DateTime.MinValue.Date)
                {
                    sqlw = sqlw + " AND it.Fecha <= @FECFIN";
                    parametros.Add(new ObjectParameter("FECFIN", fechafin));
                }
                if (empresa.Length > 0)
                {
                    int idEmpresa = Convert.ToInt32(empresa);
                    sqlw = sqlw + " AND it.IdEmpresa = @IDEMPRESA";
                    parametros.Add(new ObjectParameter("IDEMPRESA", idEmpresa));

                }
            }
            using (MainEntitiesViews ctxv = new MainEntitiesViews())
            {
                ((IObjectContextAdapter)ctxv).ObjectContext.ExecuteStoreCommand("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED");
                if (todos || sqlw.Length == 0)
                {
                    var res = from vne in ctxv.VNomina_NE_Encabezados.AsNoTracking()
                              orderby vne.IdNomina ascending
                              select vne;


                    return res.ToList<VNomina_NE_Encabezados>();
                }
                else
                {
                    // sqlw starts with " AND", which is cut off, and each clause is paired with the parameter
                    // added beside it, so the names in the string and in parametros must stay in step.
                    var ctx = CreateNoTrackingSet<VNomina_NE_Encabezados>(ctxv).Where(sqlw.Substring(" AND ".Length), parametros.ToArray());

                    var res = from vne in ctx
                              orderby vne.IdNomina ascending
                              select vne;

                    return res.ToList<VNomina_NE_Encabezados>();
                }
            }




        }
        public DateTime? SelectEncabezadoFecha(int IdEmpresa, int IdDoc, int NumDoc, string Prefijo, DateTime FechaNew)
        {

            DateTime? Fecha;
            try
            {
                using (MainEntities ctx = new MainEntities())
                {
                    // The row must match company, document, number and prefix. A null prefix and
                    // an empty prefix compare as equal because both are coalesced to "".
                    Fecha = ctx.Encabezados.AsNoTracking().Where(x => x.IdEmpresa == IdEmpresa && x.IdDocumento == IdDoc && x.NumDocumento == NumDoc && (x.IdPrefijo ?? "") == (Prefijo ?? "")).Select(x => x.Fecha).FirstOrDefault();

                }
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, and FechaNew becomes the result.
                LogTMS.Escribe(string.Concat("Encabezados --- Error ", ex.GetBaseException().Message, " ", ex.StackTrace));
                Fecha = FechaNew;
            }

            // When the query yields no value, FechaNew is used instead, so the returned value
            // always holds a date.
            if (!Fecha.HasValue)
                Fecha = FechaNew;

            return Fecha;
        }
    }
}
