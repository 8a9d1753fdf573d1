using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;
using Newtonsoft.Json;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Data;


namespace Lansazo.WcfService
{
    public partial class Common
    {
        public int UnidadesMaxima()
        {
            using (MainEntities context = new MainEntities())
            {
                // DefaultIfEmpty makes Max return 0 on an empty table, so the first number is 1;
                // with ids 1, 2 and 7 it returns 8, not the first gap.
                return context.Inventarios_Unidades.Select(item => item.IdUnidad).DefaultIfEmpty().Max() + 1;
            }

        }
        /// <summary>
        /// Función para la búsqueda de las unidades a partir de un código
        /// </summary>
        /// <param name="idUni">Entrada del código, duplicada o no</param>
        /// <returns>true, ya existen las unidades con ese código; false, las unidades no existen con ese código</returns>
        public bool UnidadesDuplicada(int idUni)
        {
            bool encontrado = false;

            using (MainEntities context = new MainEntities())
            {
                // Any count above zero means the number is taken; the lookup is by IdUnidad, not
                // by NomUnidad.
                if (context.Inventarios_Unidades.Count(u => u.IdUnidad == idUni) > 0)
                {
                    encontrado = true;
                }
            }

            return encontrado;
        }


        /// <summary>
        /// Búsqueda de Unidades por código, descripción y tipo de unidad.
        /// Si se piden todas, se regresan todas las unidades sin filtro.
        /// </summary>
        public IEnumerable<Inventarios_Unidades> UnidadesFind(bool todos, string codigo, string descripcion, int? tipoUnidad = null)
        {
            // Construccion de where y filtrado de la busqueda.
            int iCodigo = 0;
            String where = "";
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            if (!todos)
            {
                if (!String.IsNullOrEmpty(codigo))
                {
                    if (codigo.Length > 0)
                    {
                        where += " it.IdUnidad = @iCodigo AND ";
                        // Convert.ToInt32 throws on non-numeric text or values outside Int32, and
                        // that exception escapes to the caller because this method has no catch.
                        iCodigo = Convert.ToInt32(codigo);
                        objectParameters.Add(new ObjectParameter("iCodigo", iCodigo));
                    }
                }

                if (!String.IsNullOrEmpty(descripcion))
                {
                    where += " it.NomUnidad like '%' + @sConcepto + '%' AND";
                    objectParameters.Add(new ObjectParameter("sConcepto", descripcion));
                }

                if (tipoUnidad.HasValue)
                {
                    where += " it.IdTipoUnidad = @iTipoUnidad AND";
                    objectParameters.Add(new ObjectParameter("iTipoUnidad", tipoUnidad));
                }
            }

            // Inicio de la búsqueda.
            using (MainEntities context = new MainEntities())
            {
                // When every filter is empty the where string stays empty and all units are
                // returned, the same as asking for all.
                if (todos || String.IsNullOrEmpty(where))
                {
                    return context.Inventarios_Unidades.OrderBy(u => u.NomUnidad).ToList();
                }
                else
                {
                    ObjectSet<Inventarios_Unidades> contexto = this.CreateNoTrackingSet<Inventarios_Unidades>(context);
                    contexto.MergeOption = MergeOption.NoTracking;
                    // The where string ends with "AND"; that trailing keyword is removed before
                    // the call, so keep each clause ending in "AND" and the parameter names
                    // matching the @ placeholders.
                    where = where.Trim();
                    where = where.Substring(0, where.Length - 3);
                    var rst = contexto.Where(where, objectParameters.ToArray());

                    return rst.OrderBy(u => u.NomUnidad).ToList();
                }
            }
        }



        public IEnumerable<CombosUI> ProdProcesosFillCombos()
        {
            using (MainEntities context = new MainEntities())
            {
                // ToList runs the query before the context is disposed, so callers get loaded
                // objects.
                return context.Produccion_Procesos
                    .Select(pp => new CombosUI
                    {
                        Codigo = pp.IdProceso,
                        Descripcion = pp.NomProceso
                    })
                    .ToList();
            }
        }


        /// <summary>
        /// Llenado de los combos para la sección de las Unidades.
        /// Regresa un objeto tipo UnidadesUI por cada registro de la tabla Inventarios_Unidades.
        /// </summary>
        /// <returns>
        /// Objetos tipo UnidadesUI con los registros de las unidades.
        /// </returns>
        public IEnumerable<UnidadesUI> UnidadesFillsCombos()
        {
            // Regresa los registros para el combo en la sección de las unidades.
            using (MainEntities context = new MainEntities())
            {
                return context.Inventarios_Unidades
                    .Select(u => new UnidadesUI
                    {
                        Codigo = u.IdUnidad,
                        Descripcion = u.NomUnidad,

                        FactorEscala = u.FactorEscala,
                        IdTipoUnidad = u.IdTipoUnidad,

                        VActiva = false,
                        EsDinamica = u.EsDinamica
                    })
                    .ToList();
            }
        }

    }


}
