/*
 * Reads the audit rows for one inventory item, prospect, account or client, each method opening
 * its own MainEntities context and returning the rows whose key matches the given id.
 */
namespace Lansazo.WcfService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using Lansazo.DataAccess;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;

    public partial class Common
    {



        public IEnumerable<Audit_Inventarios> AuditoriaProductosGet(int IdInv)
        {
            // The context lives only for this call, so rows must be read before the using block
            // ends.
            using (MainEntities db = new MainEntities())
            {
                // ToList runs the query now, while the context is open; no match gives an empty
                // list, not null.
                return (db.Audit_Inventarios)
                .Where(d => d.IdInventario == IdInv).ToList();
            }
        }
        /// <summary>
        /// Same filter-then-ToList steps, returned as List instead of IEnumerable.
        /// </summary>
        public List<Audit_ClientesProspectos> AuditoriaClientesProspectosGet(int IdProspecto)
        {
            using (MainEntities db = new MainEntities())
            {
                return db.Audit_ClientesProspectos
                .Where(d => d.IdProspecto == IdProspecto).ToList();


            }
        }
        public IEnumerable<Audit_Cuentas> AuditoriaCuentasGet(int Idcuent)
        {
            using (MainEntities db = new MainEntities())
            {
                return (db.Audit_Cuentas)
                .Where(d => d.IdCuenta == Idcuent).ToList();
            }
        }
        public IEnumerable<Audit_Clientes> AuditoriaClientesGet(int IdCli)
        {
            using (MainEntities db = new MainEntities())
            {
                return (db.Audit_Clientes)
                .Where(d => d.IdCliente == IdCli).ToList();
            }
        }
    }
}
