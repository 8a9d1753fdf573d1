/*
 * Reads lots and clients from the database through a fresh MainEntities context per call, calling
 * ToList before the context is disposed so callers receive in-memory lists. Lot and
 * client-identification lookups are projected into EntidadBaseUI rows, while ClientesGet eagerly
 * loads related collections so they remain usable after disposal.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<EntidadBaseUI> LotesFillsCombosById(int[] idLotes)
        {
            using (var db = new MainEntities())
            {
                // Descripcion joins CodLote and pnk with NomLote; ids with no matching lot are
                // simply absent.
                return db.Inventarios_Lotes.Where(x => idLotes.Contains(x.IdLote)).Select(e => new EntidadBaseUI()
                {
                    Codigo = e.IdLote,
                    Descripcion = e.CodLote + pnk + e.NomLote,
                    VActiva = false
                }).ToList();
            }
        }

        public IEnumerable<EntidadBaseUI> ClientesIdenExistentesGet()
        {
            using (var db = new MainEntities())
            {
                // Covers every client unfiltered, pairing identification type with number;
                // repeated pairs are kept.
                return db.Clientes.Select(e => new EntidadBaseUI()
                {
                    Codigo = e.IdTipoIdent,
                    Descripcion = e.Identificacion,
                    VActiva = false
                }).ToList();
            }
        }

        public IEnumerable<Clientes> ClientesGet(int[] ids)
        {
            using (var db = new MainEntities())
            {
                // Each Include loads a collection now, since lazy loading fails once disposed.
                return db.Clientes
                    .Include(t => t.Clientes_Direcciones)
                    .Include(t => t.Clientes_Archivos)
                    .Include(t => t.Clientes_Contactos)
                    .Include(t => t.Clientes_Empleados)
                    .Include(t => t.Clientes_Inventarios_Cupos)
                    .Include(t => t.Clientes_Tipos)
                    .Include(t => t.FacturacionElectronica_ResponsabilidadFiscal)
                    .Include(t => t.Impuestos_Tipos)
                    .Where(e => ids.Contains(e.IdCliente)).ToList();
            }
        }

        public IEnumerable<Clientes_Inventarios_Cupos> ClientesInvCuposGet(int id)
        {
            using (var db = new MainEntities())
            {
                // Yields an empty list when the client has no quota rows.
                return db.Clientes_Inventarios_Cupos.Where(cc => id == cc.IdCliente).ToList();
            }
        }
    }
}
