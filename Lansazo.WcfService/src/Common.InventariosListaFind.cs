/*
 * Reads the Inventarios_Listas table through MainEntities without change tracking, and each method
 * opens and disposes its own context. InventariosListaFind builds an Entity SQL where clause from
 * optional code and description filters, or returns every list sorted by NomLista when there are
 * no filters. InventariosListaFillsCombos projects every row into an EntidadBaseUI item, and
 * GetListasPropiedades returns three flags for one list.
 */
namespace Lansazo.WcfService
{
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;

    using Lansazo.DataAccess;

    public partial class Common
    {
        public IEnumerable<Inventarios_Listas> InventariosListaFind(bool todos, string codigo, string descripcion)
        {
            int intCodigo = 0;
            string sqlComand = "";
            List<ObjectParameter> list = new List<ObjectParameter>();

            if (todos)
            {
                using (var db = new MainEntities())
                {
                    return db.Inventarios_Listas.AsNoTracking().OrderBy(x => x.NomLista)
                        .ToList();
                }
            }

            // Si el codigo no esta vacio
            if (StringExtensions.ToSafeStringTrim(codigo).Length > 0)
            {
                sqlComand = (StringExtensions.ToSafeStringTrim(sqlComand) + "IdLista = @Codigo");

                intCodigo = codigo.To<int>();
                list.Add(new ObjectParameter("Codigo", intCodigo));
            }

            if (StringExtensions.ToSafeStringTrim(descripcion).Length > 0)
            {
                // The " or " separator is added only when the code clause already exists. For
                // example, codigo "5" with descripcion "caja%" gives "IdLista = @Codigo or
                // NomLista Like (@Descripcion)". Descripcion is passed unchanged, so any wildcards
                // must come from the caller.
                sqlComand = (StringExtensions.ToSafeStringTrim(sqlComand) + (sqlComand.Length > 0 ? " or " : "") + "NomLista Like (@Descripcion)");
                list.Add(new ObjectParameter("Descripcion", descripcion));
            }

            using (var db = new MainEntities())
            {
                // Without filters, do a standard query over the lists
                if (todos || StringExtensions.ToSafeStringTrim(sqlComand).Length == 0)
                {
                    return db.Inventarios_Listas.AsNoTracking()
                        .OrderBy(x => x.NomLista).ToList();
                }

                var query = this.CreateNoTrackingSet<Inventarios_Listas>(db);
                query.MergeOption = MergeOption.NoTracking;

                // The parameter names in the list must match the @Codigo and @Descripcion
                // placeholders in sqlComand.
                ObjectQuery<Inventarios_Listas> result = query.Where(sqlComand, list.ToArray());

                return System.Linq.Queryable.AsQueryable<Inventarios_Listas>(
                            result)
                    .OrderBy(x => x.NomLista).ToList();
            }
        }

        public IEnumerable<EntidadBaseUI> InventariosListaFillsCombos()
        {
            using (var db = new MainEntities())
            {
                // Maps IdLista, NomLista and EsActivo to Codigo, Descripcion and VActiva, with no
                // ordering applied.
                return db.Inventarios_Listas.AsNoTracking().Select(x => new EntidadBaseUI { Codigo = x.IdLista, Descripcion = x.NomLista, VActiva = x.EsActivo })
                    .ToList();
            }
        }
        
        public bool[] GetListasPropiedades(int idLista)
        {
            // Index 0 holds EsActivo, index 1 holds EsLocal and index 2 holds EsPedido.
            bool[] listas = new bool[3];
            using (var db = new Lansazo.DataAccess.MainEntities())
            {
                var consulta = from m in db.Inventarios_Listas.AsNoTracking()
                               where m.IdLista == idLista
                               select m;

                // Each First() call runs its own query, and it throws InvalidOperationException
                // when no list has idLista.
                listas[0] = consulta.First().EsActivo;
                listas[1] = consulta.First().EsLocal;
                listas[2] = consulta.First().EsPedido;

                return listas;              
            }
        }

    }
    
}
