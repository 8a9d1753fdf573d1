/*
 * Lot queries for the service's shared Common class, each opening its own MainEntities context and
 * materializing results with ToList before that context is disposed. One checks whether a lot code
 * is already taken by another lot, one searches lots by optional code, name and client filters
 * assembled into an Entity SQL predicate, and one projects lots into EntidadBaseUI items for combo
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Lansazo.DataAccess;


namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Returns true when some other lot already has code lot; passing the edited lot's IdLote
        /// excludes its own row so keeping its code isn't flagged. With the default 0, only a row
        /// whose IdLote is 0 is excluded.
        /// </summary>
        public bool LotesDuplicado_V2(string lot, int IdLote = 0)
        {
            bool flag = false;
            using (MainEntities mainEntities = new MainEntities())
            {
                if (mainEntities.Inventarios_Lotes.Where<Inventarios_Lotes>((Inventarios_Lotes p) => p.CodLote == lot & p.IdLote != IdLote).Count<Inventarios_Lotes>() > 0)
                {
                    flag = true;
                }
            }
            return flag;
        }
        public IEnumerable<Inventarios_Lotes> LotesFind(bool todos, string codigo, string descripcion, string cliente)
        {
            List<System.Data.Entity.Core.Objects.ObjectParameter> objectParameters =
                new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            string text = "";
            while (true)
            {
                if (todos)
                {
                    break;
                }
                // LIKE receives the value exactly as passed, so partial matches need wildcards
                // supplied by the caller.
                if ((codigo.Length > 0))
                {
                    text += " and  it.CodLote like @paramCodigo";
                    objectParameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("paramCodigo", codigo));
                }
                if ((descripcion.Length > 0))
                {
                    text += " and it.NomLote like @paramNombre";
                    objectParameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("paramNombre", descripcion));
                }
                if ((cliente.Length > 0))
                {
                    // A non-numeric cliente makes Convert.ToInt32 throw here, before any query
                    // runs.
                    int IdCliente = Convert.ToInt32(cliente);
                    text += " and it.IdCliente = @paramCliente";
                    objectParameters.Add(new System.Data.Entity.Core.Objects.ObjectParameter("paramCliente", IdCliente));
                }
                break;
            }
            IEnumerable<Inventarios_Lotes> Lotes = null;
            using (MainEntities mainEntities = new MainEntities())
            {
                if ((!todos) && (text.Length > 0))
                {
                    var ctx = this.CreateNoTrackingSet<Inventarios_Lotes>(mainEntities);
                    ctx.MergeOption = System.Data.Entity.Core.Objects.MergeOption.NoTracking;
                    // Dropping the leading " and " leaves a predicate over the it alias, bound to
                    // the collected parameters.
                    var cup = ctx.Where(text.Substring(" and ".Length), objectParameters.ToArray());
                    Lotes = cup.OrderBy<Inventarios_Lotes, String>(det => det.NomLote).ToList<Inventarios_Lotes>();
                }
                else
                {
                    var cli = from p in mainEntities.Inventarios_Lotes
                              orderby p.NomLote
                              select p;
                    Lotes = cli.ToList<Inventarios_Lotes>();
                }
            }
            return Lotes;
        }
        public IEnumerable<EntidadBaseUI> LotesFillsCombos(bool act, bool disable = false)
        {
            List<EntidadBaseUI> Lotes = null;
            using (MainEntities mainEntities = new MainEntities())
            {
                // act keeps only lots whose FechaVence is later than now, soonest expiry first;
                // otherwise all lots come back in no set order.
                if (act)
                {
                    Lotes = (from p in mainEntities.Inventarios_Lotes
                             where p.FechaVence > DateTime.Now
                             orderby p.FechaVence
                             select new EntidadBaseUI
                             {
                                 // With disable true every item is marked inactive whatever
                                 // EsActivo holds.
                                 Codigo = p.IdLote,
                                 Descripcion = (p.CodLote + pnk + p.NomLote),
                                 VActiva = disable ? false : p.EsActivo
                             }).ToList<EntidadBaseUI>();
                }
                else
                {
                    Lotes = (from p in mainEntities.Inventarios_Lotes
                             select new EntidadBaseUI
                             {
                                 Codigo = p.IdLote,
                                 Descripcion = (p.CodLote + pnk + p.NomLote),
                                 VActiva = disable ? false : p.EsActivo
                             }).ToList<EntidadBaseUI>();
                }
            }
            return Lotes;
        }
    }
}
