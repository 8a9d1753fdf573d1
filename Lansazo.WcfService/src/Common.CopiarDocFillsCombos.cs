/*
 * Lists, as DocumentosUI entries, every document sharing the CopiarDoc value of a given document,
 * that document included.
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
        public IEnumerable<DocumentosUI> CopiarDocFillsCombos(int idDocumento)
        {
            IEnumerable<DocumentosUI> result;
            using (MainEntities context = new MainEntities())
            {
                // Reads only the CopiarDoc value of the requested document; if no document has
                // that id, FirstOrDefault yields the type's default value.
                var copiarDoc = (from t in context.Documentos.AsNoTracking()
                                 where t.IdDocumento == idDocumento
                                 select t.CopiarDoc).FirstOrDefault();
                // ToList runs the query while the context is still open; a deferred query would
                // fail after the using block disposes it.
                result = (from t in context.Documentos.AsNoTracking()
                          where (t.CopiarDoc == copiarDoc)
                          select new DocumentosUI{
                              Codigo = t.IdDocumento,
                              Descripcion = t.NomDocumento,
                              Abreviatura = t.CodDocumento,
                              VActiva = true,
                              Default = t.CopiarDefault,
                              FactorInventario = t.FactorInventario
                          }).ToList();
            }
            return result;
        }
        

        
    }
}
