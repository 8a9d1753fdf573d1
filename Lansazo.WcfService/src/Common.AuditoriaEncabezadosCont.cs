/*
 * Reads audit rows for accounting header lines through the MainEntities context. One method
 * filters rows by header id and a fixed operation type, then projects them into VEncabezadosCont
 * view objects. The other builds an Entity SQL filter from optional ids and returns the audit
 * entities without change tracking. Both call ToList inside their using blocks, so callers get
 * lists that stay usable after the context is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Lansazo.DataAccess;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {

        public IEnumerable<VEncabezadosCont> AuditoriaEncabezadosContFind(int IdEncab)
        {
            // A store command is run through the underlying ObjectContext on this same context
            // before the query executes.
            using (Lansazo.DataAccess.MainEntities dbContext = new Lansazo.DataAccess.MainEntities())
            {
                ((System.Data.Entity.Infrastructure.IObjectContextAdapter)dbContext).ObjectContext.ExecuteStoreCommand("STORE_COMMAND", new object[0]);
                // Only rows whose Sist_TipoOperacion equals 4 are kept. The projection renames
                // audit columns, for example IdCentroCosto becomes IdCentroCostoCont and Nota
                // becomes NotaCont. ToList runs the query before dbContext is disposed, and an id
                // with no matches gives an empty list.
                return dbContext.Audit_Encabezados_Cont
                    .Where(x => x.IdEncab == IdEncab && x.Sist_TipoOperacion == 4)
                    .Select( x => new VEncabezadosCont
                    {
                        IdEncabCont = x.IdEncabCont,
                        IdCentroCostoCont = x.IdCentroCosto,
                        IdCuenta = x.IdCuenta,
                        IdEncab = x.IdEncab,
                        NomCuenta = x.AdNomCuenta,
                        NombresBanco = x.AdNomClienteBanco,
                        NombresClienteCont = x.AdNomCliente,
                        NomCentroCostoCont = x.AdNomCentroCosto,
                        Debito = x.Debito,
                        Credito = x.Credito,
                        NotaCont = x.Nota,
                        DocReferencia = x.DocReferencia,
                        DescripcionAbonaDoc = x.AdNomAbonaDoc,
                        DescripcionAbonaCheque = x.AdNomAbonaCheque,
                        RetencionPorc = x.RetencionPorc,
                        RetencionBase = x.RetencionBase
                    })
                    .ToList();
            }
        }

        public IEnumerable<Lansazo.DataAccess.Audit_Encabezados_Cont> AuditoriaEncabezadosContGet(int? IdEncabCont, int? IdEncab = null)
        {
            // The filter text uses the Entity SQL alias "it", and each condition gets a named
            // ObjectParameter, so values are bound rather than written into the string.
            string strWhereFinal = "";
            List<System.Data.Entity.Core.Objects.ObjectParameter> lst = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            if (IdEncabCont.HasValue)
            {
                int IdEncabCont_v = Convert.ToInt32(IdEncabCont);
                strWhereFinal = strWhereFinal + "it.IdEncabCont = @IdEncabCont";
                lst.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IdEncabCont", IdEncabCont_v));
            }

            if (!(IdEncab == null))
            {
                int @IdEncab_v = Convert.ToInt32(@IdEncab);
                // AndWhere merges this condition with any earlier one, so IdEncabCont=5 with
                // IdEncab=7 gives two conditions and two parameters.
                strWhereFinal = strWhereFinal.AndWhere("it.IdEncab = @IdEncab");
                lst.Add(new System.Data.Entity.Core.Objects.ObjectParameter("IdEncab", @IdEncab_v));
            }

            // When both arguments are null there is no filter, and the method returns null rather
            // than an empty list, so callers must check for null.
            if (strWhereFinal.Length == 0)
            {
                return null;
            }

            using (Lansazo.DataAccess.MainEntities dbContext = new Lansazo.DataAccess.MainEntities())
            {
                System.Data.Entity.Core.Objects.ObjectSet<Lansazo.DataAccess.Audit_Encabezados_Cont> objectSet = this.CreateNoTrackingSet<Lansazo.DataAccess.Audit_Encabezados_Cont>(dbContext);
                // With NoTracking the returned entities are not attached to the context, which is
                // disposed right after ToList.
                objectSet.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;
                var data = objectSet.Where(strWhereFinal, lst.ToArray()).ToList();
                return data;
            }
        }
    }
}
