/*
 * Reads the PH_Tipos, PH_Conjuntos and PH_Inmuebles tables through MainEntities and returns them
 * as loaded lists, either every row or only rows that match optional filters. Each Find method
 * builds an Entity SQL condition string with AndWhere alongside a list of ObjectParameter values,
 * then opens its own context and picks between a plain LINQ query and a filtered ObjectQuery. No
 * state is shared between calls: each method creates and disposes its own context, and ToList runs
 * the query before disposal. PHCojuntosFillsCombos instead maps each conjunto to an EntidadBaseUI
 * code and description pair.
 */
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.SqlClient;
using System.Data.Entity.Core.Objects;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        // realiza find en Conjuntos
        public IEnumerable<EntidadBaseUI> PHCojuntosFillsCombos()
        {
            using (MainEntities db = new MainEntities())
            {
                List<EntidadBaseUI> Conjunto = (from p in db.PH_Conjuntos
                                                select
                                                    new EntidadBaseUI
                                                    {
                                                        // Every conjunto is returned with VActiva set to
                                                        // true; none is filtered out or marked inactive
                                                        // here.
                                                        Codigo = p.IdConjunto,
                                                        Descripcion = p.NomConjunto,                                       
                                                        VActiva = true,
                                                    }
                                               ).ToList();
                return Conjunto;
            }
        }

        // obtiene una coleccion de objeto Ph_Tipos segun parametros de busqueda
        public IEnumerable<PH_Tipos> PHTiposFind(bool todos, string codigo, string descripcion)
        {
            string consulta = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (!todos)
            {
                if (codigo.Length > 0)
                {
                    // The code text is converted with Texto2Int before binding, so the IdTipo
                    // parameter carries that converted value rather than the raw text.
                    int intcodigo = codigo.Texto2Int();

                    // The name in the condition (@idtipo) has to match the ObjectParameter name
                    // added next, which is written without the @ sign.
                    consulta = consulta.AndWhere("IdTipo=@idtipo");
                    parameters.Add(new ObjectParameter("idtipo", intcodigo));
                }
                if (descripcion.Length > 0)
                {
                    // This is a contains match: for descripcion "casa" any NomTipo holding casa is
                    // kept, and the text is bound as a parameter rather than pasted into the
                    // condition.
                    consulta = consulta.AndWhere("NomTipo LIKE '%' + @nomtipo + '%'");
                    parameters.Add(new ObjectParameter("nomtipo", descripcion));
                }
            }
            using (MainEntities ctx = new MainEntities())
            {
                if (todos || consulta.Length == 0)
                {
                    List<PH_Tipos> TiposALL = (from a in ctx.PH_Tipos
                                               orderby a.NomTipo
                                               select a).ToList();
                    return TiposALL;
                }
                else
                {
                    // The filtered branch builds its set through CreateNoTrackingSet and sets
                    // OverwriteChanges, so values read from the database replace any copies the
                    // context already holds. Where then applies the condition string with the
                    // collected parameters.
                    ObjectSet<PH_Tipos> Tipos = this.CreateNoTrackingSet<PH_Tipos>(ctx);
                    Tipos.MergeOption = MergeOption.OverwriteChanges;
                    ObjectQuery<PH_Tipos> aq = Tipos.Where(consulta, parameters.ToArray());

                    // The result uses the same NomTipo ordering as the unfiltered branch, so
                    // callers get the same order either way.
                    List<PH_Tipos> sinlimites = (from a in aq
                                                 orderby a.NomTipo
                                                 select a).ToList();
                    return sinlimites;
                }
            }
        }

        //obtiene todos los conjuntos de un administrador determinado.
        public IEnumerable<PH_Conjuntos> PHConjuntosFind(bool todos, string administrador, string NomConjunto)
        {
            string consulta = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (!todos)
            {
                if (administrador.Length > 0)
                {
                    // This follows the PHTiposFind pattern: the administrador text is converted to
                    // a number and compared for equality, while NomConjunto is a contains match.
                    int intAdministrador = administrador.Texto2Int();
                    consulta = consulta.AndWhere("Administrador=@admin");
                    parameters.Add(new ObjectParameter("admin", intAdministrador));
                }
                if (NomConjunto.Length > 0)
                {
                    consulta = consulta.AndWhere("NomConjunto LIKE '%' + @nomConjunto + '%' ");
                    parameters.Add(new ObjectParameter("nomConjunto", NomConjunto));

                }
            }

            using (MainEntities ctx = new MainEntities())
            {
                // If no filter was added, every conjunto is returned, sorted by name.
                if ((todos) || (consulta.Length == 0))
                {
                    List<PH_Conjuntos> cjuntos = (from a in ctx.PH_Conjuntos
                                                 orderby a.NomConjunto
                                                 select a).ToList();
                    return cjuntos;
                }
                else
                {
                    ObjectSet<PH_Conjuntos> conjuntos = this.CreateNoTrackingSet<PH_Conjuntos>(ctx);
                    conjuntos.MergeOption = MergeOption.OverwriteChanges;
                    ObjectQuery<PH_Conjuntos> aq = conjuntos.Where(consulta, parameters.ToArray());

                    List<PH_Conjuntos> sinlimites = (from a in aq
                                                   orderby a.NomConjunto
                                                   select a).ToList();
                    return sinlimites;
                }
            }
        }

        // obtiene una coleccion de objeto PH_Inmuebles segun parametros de busqueda
        public IEnumerable<PH_Inmuebles> PHInmueblesFind(bool todos, string conjunto, string matricula, string Propietario, string Inquilino)
        {
            string consulta = "";
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (!todos)
            {
                if (conjunto.Length > 0)
                {
                    int intconjunto = conjunto.Texto2Int();
                    consulta = consulta.AndWhere("Conjunto=@idConjunto");
                    parameters.Add(new ObjectParameter("idConjunto", intconjunto));
                }

                // Matricula is bound as the raw string for an exact match, unlike the conjunto,
                // owner and tenant filters, which are converted with Texto2Int first.
                if (matricula.Length > 0)    
                {
                   
                    consulta = consulta.AndWhere("Matricula=@Matricula");
                    parameters.Add(new ObjectParameter("Matricula", matricula));
                }

                if(Propietario.Length > 0) 
                {
                    int intPropietario = Propietario.Texto2Int();
                    consulta = consulta.AndWhere("Propietario=@idPropietario");
                    parameters.Add(new ObjectParameter("idPropietario", intPropietario));
                }

                if (Inquilino.Length > 0)
                {
                    int intinquilino = Inquilino.Texto2Int();
                    consulta = consulta.AndWhere("Inquilino=@idinquilino");
                    parameters.Add(new ObjectParameter("idinquilino", intinquilino));
                }
            }
            using (MainEntities ctx = new MainEntities())
            {
                // If conjunto, matricula, Propietario and Inquilino are all empty, no condition
                // exists, and every inmueble is returned ordered by IdInmueble.
                if (todos || consulta.Length == 0)
                {
                    List<PH_Inmuebles> InmuebleALL = (from a in ctx.PH_Inmuebles
                                                      orderby a.IdInmueble
                                                      select a).ToList();
                    return InmuebleALL;
                }
                else
                {
                    // The parameters bound here are only those whose inputs were non-empty, so a
                    // search by conjunto "5" alone passes one parameter, idConjunto.
                    ObjectSet<PH_Inmuebles> inmuebles = CreateNoTrackingSet<PH_Inmuebles>(ctx);
                    inmuebles.MergeOption = MergeOption.OverwriteChanges;
                    ObjectQuery<PH_Inmuebles> aq = inmuebles.Where(consulta, parameters.ToArray());

                    List<PH_Inmuebles> sinlimites = (from a in aq
                                                     orderby a.IdInmueble
                                                     select a).ToList();
                    return sinlimites;
                }
            }
        }
    }
}
