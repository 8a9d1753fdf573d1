/*
 * Returns the annexes of a document header, but only when its document type is electronic: the
 * header's resources are looked up and their ids handed to GetAnexosByIdRecursoEnc; otherwise the
 * dictionary comes back empty.
 */
using Lansazo.DataAccess;
using Lansazo.General;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Script.Serialization;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public Dictionary<byte[], string> annexesGet(int idDoc, int idEncab)
        {
            // FirstOrDefault on a bool gives false when no document has this id, so an unknown
            // document counts as not electronic.
            var docObj = DocumentosGet(false, new[] { idDoc }).Select(x => x.EsElectronico).FirstOrDefault();

            Dictionary<byte[], string> lstAnexos = new Dictionary<byte[], string>();
            if (docObj)
            {
                var list = EncabezadosRecursosGetByIdEncab(new[] { idEncab });
                var encDocRec = list.Select(x => x.IdRecurso).ToArray();
                lstAnexos = GetAnexosByIdRecursoEnc(encDocRec, new[] { idEncab });
            }
            return lstAnexos;
        }
    }
}
