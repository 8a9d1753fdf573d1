/*
 * Runs the CopiarDocumentosBasados stored procedure for the headers listed in idencabStr, passing
 * the current user (CurContext, which is UsuarioActual) and a MaxDocumentos output parameter. The
 * result rows are returned after ValidarMaxDocumentos has checked them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.Activation;
using Microsoft.SqlServer.Management.Smo;
using System.ServiceModel;
using Lansazo.General;
using System.Runtime.Serialization.Json;
using Lansazo.DataAccess;
using System.Collections;
using System.IO.Compression;
using Lansazo.Utilidades;
using System.Data.Entity;
using System.Net.Mail;
using System.Data.Entity.Core.Objects;

namespace Lansazo.WcfService
{
  public partial class Common : ICommon
  {
    public IEnumerable<Lansazo.DataAccess.CopiarDocumentosBasados_Result> CopiarDocumentosBasados(string idencabStr, int? idCliente, int? idElaboro, string idPrefijo, string fecha, int? idDoc, string fechaVence, string nota)
    {
      using (var db = new MainEntities())
      {
        ObjectParameter maxDocumentos = new ObjectParameter("MaxDocumentos", typeof(int));

        // ToList runs the procedure and reads every row while the context is still open.
        var resultado = db.CopiarDocumentosBasados(idencabStr, idCliente, idElaboro, idPrefijo, fecha, idDoc, fechaVence, nota, CurContext, maxDocumentos).ToList();
        if (resultado != null)
        {
          ValidarMaxDocumentos(resultado);
        }
        return resultado.ToList();
      }
    }

  }
}
