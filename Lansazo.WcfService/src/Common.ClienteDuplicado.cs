/*
 * Looks up client data: the fiscal responsibilities tied to a client, and whether an
 * identification and type already exist on another client. Each method opens and disposes its own
 * data context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<CombosUI4> ClientesResponsabilidades(int idCliente)
        {
            using (var db = new MainEntitiesViews())
            {
                db.Configuration.ProxyCreationEnabled = false;
                // ToList runs the query before the using block disposes the context.
                return db.VResponsabFiscalFactElectronica.Where(p => p.IdCliente == idCliente).Select(q => new CombosUI4
                {
                    IdTipo = q.IdCliente,
                    IdCodigo = q.IdResFiscal,
                    Codigo = q.CodResFiscal,
                    VActiva = q.EsActivo
                }).Distinct().ToList();
            }
        }

        public bool ClienteDuplicado(string Identificacion, int TipoIdent)
        {
            return ClienteDuplicado_V2(Identificacion, TipoIdent);
        }

        public bool ClienteDuplicado_V2(string Identificacion, int TipoIdent, int IdCliente = 0, int IdEstablec = 0)
        {
            bool result = false;
            using (var cnx = new Lansazo.DataAccess.MainEntities())
            { 
                // A row matches only if both its IdCliente and IdEstablec differ from the given
                // values; with the defaults of 0, rows where either id is 0 are skipped.
                result = cnx.Clientes.Where(p => p.Identificacion == Identificacion && p.IdTipoIdent == TipoIdent && p.IdCliente != IdCliente && p.IdEstablec != IdEstablec).Count() > 0;
                
            }
            return result;
        }

    }

}
