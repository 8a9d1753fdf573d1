using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.Utilidades;
using Lansazo.General;
using System.Data.Entity;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Devuelve un listado con los datos de la tabla recursos de la base de datos Sistema, en el json devuelto se usa el siguiente objeto: 
        /// "[{"Id":1,"Nom":"No","Dsc":"Archivos No se adjunta archivo","TrmAncho":0.00000,"TrmAlto":0.00000}]"
        /// </summary>
        /// <param name="ids">Ids usados paraa filtrar los archivos a devolver, separados por “t”, si se envía vacío se devuelven todos</param>
        /// <returns>Retorna un IEnumerable de la clase Parametros_Recursos con todos los datos de la consulta</returns>
        public IEnumerable<Parametros_Recursos_NoRef> ParametrosRecursosDisenadorGet(string ids)
        {
            try
            {
                // A connection object is taken for each call and is not kept between calls, so
                // nothing from one request is cached for the next.
                Common db = XmlSistemaDefaultEmpresa.ConexionBDprincipal();
                // The ids arrive as one string with the letter "t" as separator, so "3t7t12"
                // becomes the array {3, 7, 12}. A null or empty string gives a null array, which
                // is how the request for every resource is passed on. Any piece that is not a
                // whole number, including the empty piece left by a leading, trailing or doubled
                // "t" as in "3tt7", makes int.Parse throw, and the caller then gets null rather
                // than a partial list.
                int[] idsArray = ids.IsNullOrEmpty() ? null : ids.Split('t').Select(int.Parse).ToArray();
                // The projection to Parametros_Recursos_NoRef is a deferred LINQ Select. The
                // mapping lambda runs only when the caller enumerates the result, which happens
                // after this method has returned and outside this try block. Only the id property
                // is renamed from the source Id; the other four fields are copied under the same
                // names.
                return db.ParametrosRecursosDisenadorGet(idsArray).Select(x => new Parametros_Recursos_NoRef
                {
                    id = x.Id,
                    Nom = x.Nom,
                    Dsc = x.Dsc,
                    TrmAncho = x.TrmAncho,
                    TrmAlto = x.TrmAlto
                });
            }
            catch (Exception ex)
            {
                // Every failure, whether from parsing the ids or from the query, is logged and
                // reported as null. Callers must therefore treat null as an error and not as an
                // empty list.
                LogSystem.AddLogDAL("LansazoServiceRest.ParametrosRecursosDisenadorGet", GetInnerException(ex), " ParametrosRecursosDisenadorGet", ex.StackTrace);
                return null;
            }
        }
    }
}
