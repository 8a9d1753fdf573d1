/*
 * Reads a client's linked lookup records (client types, fiscal responsibilities, tax types,
 * special entries, contacts) through Entity Framework and returns them as lists, mostly as small
 * UI entries. Each method opens its own MainEntities context and disposes it before returning, so
 * every result is fully read into a list inside the using block. The three Select methods share
 * one pattern: they take the client's navigation collection and flatten it into UI entries.
 * ClientesTiposFind filters the type catalogue by a set of ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lansazo.DataAccess;

using System.Data;
using System.Data.Entity.Core.Objects;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<EntidadBaseUI> ClientesTiposSelect(int idCliente)
        {
            using (MainEntities De = new MainEntities())
            {
                // Projects each matching client to its Clientes_Tipos collection, so the query
                // yields a sequence of collections, one per matching client, rather than the types
                // themselves.
                var clientes = (from c in De.Set<Lansazo.DataAccess.Clientes>()
                                where c.IdCliente == idCliente
                                select c.Clientes_Tipos);

                var ret = new List<EntidadBaseUI>();

                // Both loops run inside the using block, because the query and its collections are
                // read through De and cannot be read once it is disposed.
                foreach (var smxp in clientes)
                {
                    foreach (var smxcl in smxp)
                    {
                        // Every type linked to the client is marked Checked true; e.g. a client
                        // with two linked types yields two checked entries.
                        ret.Add(new EntidadBaseUI { Text = smxcl.Descri, Value = smxcl.IdTipoCliente, Checked = true });
                    }
                }
                return ret.ToList();
            }
        }

        public IEnumerable<CombosUI4> ClientesResFiscalSelect(int idCliente)
        {
            using (MainEntities De = new MainEntities())
            {
                var clientes = (from c in De.Set<Lansazo.DataAccess.Clientes>()
                                where c.IdCliente == idCliente
                                select c.FacturacionElectronica_ResponsabilidadFiscal);

                var ret = new List<CombosUI4>();

                foreach (var smxp in clientes)
                {
                    foreach (var smxcl in smxp)
                    {
                        // Text2 carries the responsibility's Codigo alongside its description and
                        // id.
                        ret.Add(new CombosUI4 { Text = smxcl.Descri, Value = smxcl.IdResponsabilidadFiscal,Text2= smxcl.Codigo });
                    }
                }
                return ret.ToList();
            }
        }

        public IEnumerable<CombosUI4> ClientesTipoTributoSelect(int idCliente)
        {
            using (MainEntities De = new MainEntities())
            {
                var clientes = (from c in De.Set<Lansazo.DataAccess.Clientes>()
                                where c.IdCliente == idCliente
                                select c.Impuestos_Tipos);

                var ret = new List<CombosUI4>();

                foreach (var smxp in clientes)
                {
                    foreach (var smxcl in smxp)
                    {
                        // Same flattening for tax types, with IdTipo as Value and Codigo as Text2.
                        ret.Add(new CombosUI4 { Text = smxcl.Descri, Value = smxcl.IdTipo, Text2 = smxcl.Codigo });
                    }
                }
                return ret.ToList();
            }
        }

        public IEnumerable<Clientes_Tipos> ClientesTiposFind(int[] idTipoCliente)
        {
            using (MainEntities De = new MainEntities())
            {
                var select = (from p in De.Set<Clientes_Tipos>() select p);

                // A null array returns every Clientes_Tipos row, while an empty array returns
                // none, since Contains is then false for each p.
                if (idTipoCliente != null)
                {
                    // Entity Framework turns Contains on a local array into an IN filter run by
                    // the database.
                    select = select.Where(p => idTipoCliente.Contains(p.IdTipo));
                }

                // ToList runs the query before the context is disposed.
                return select.ToList();
            }
        }

        #region ClientesDeleteAll
        #endregion ClientesDeleteAll

        #region ClientesEspecialGet
        public IEnumerable<Clientes_Especial> ClientesEspecialGet(int idCliente)
        {
            using (Lansazo.DataAccess.MainEntities DeMy = new Lansazo.DataAccess.MainEntities())
            {
                // Read into a list inside the using for the same reason; a client with no rows
                // gives an empty list.
                return (from p in DeMy.Set<Clientes_Especial>()
                        where
                        p.IdCliente == idCliente
                        select p
                            ).ToList();
            }
        }
        #endregion ClientesEspecialGet

        #region ClientesContactosGet
        public IEnumerable<Clientes_Contactos> ClientesContactosGet(int idCliente)
        {
            using (Lansazo.DataAccess.MainEntities DeMy = new Lansazo.DataAccess.MainEntities())
            {
                return (from p in DeMy.Set<Clientes_Contactos>()
                        where
                        p.IdCliente == idCliente
                        select p
                            ).ToList();
            }
        }
        #endregion ClientesContactosGet

        private  ModificacionUI_V2 CreateContactoResult(Clientes_Contactos clie)
        {
            // Returns Cod 0 and an empty Msg whatever clie holds.
            return new ModificacionUI_V2() { Cod = 0, Msg = "" };
        }
    }
}
