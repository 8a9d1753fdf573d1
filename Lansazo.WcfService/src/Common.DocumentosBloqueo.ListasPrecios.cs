/*
 * Saves document lock records after rejecting any that overlap another lock of the same document,
 * and reads or searches price lists. Each method opens and disposes its own MainEntities context,
 * so calls share no state.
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
    /// <summary>
    /// Devuelve: Si todo fue correcto: el id del bloqueo
    ///           Si no se guardo ningun cambio: -1
    ///           Si ya existe otro bloqueo del mismo documento que se cruza en fechas: 151
    /// </summary>
    /// <param name="dblq"></param>
    /// <returns> retorna el id para estadisticas</returns>
    public int DocumentosBloqueoSaveChanges(Documentos_Bloqueos dblq)
    {
      var respuesta = 0;

      using (var ez = new MainEntities())
      {
        // Deletions skip the overlap check, so a lock can always be removed.
        if (dblq.EntityState() != EntityStateLocal.Deleted)
        {
          // Null document ids both map to -1, so they match each other. Ranges overlap when the
          // starts are equal or the later start is not after the earlier end. For example, an
          // existing lock of 1–10 and a new one of 5–12 give 5 > 1 and 5 <= 10, so they clash.
          var bloq = ez.Documentos_Bloqueos.Where(w => (w.IdDocumento ?? -1) == (dblq.IdDocumento ?? -1) && w.IdDocBloqueo != dblq.IdDocBloqueo
                                                      && (dblq.FechaIni == w.FechaIni || (dblq.FechaIni > w.FechaIni ? dblq.FechaIni <= w.FechaFin : w.FechaIni <= dblq.FechaFin)));
          if (bloq.Count() > 0)
          {
            respuesta = 151; //id de el mensaje a mostrar en el front end
            return respuesta;
          }
        }

        ez.ApplyChanges<Documentos_Bloqueos>(dblq);
        // If no rows are written the result is -1; otherwise the lock's id is returned.
        int intChanges = ez.SaveChanges();

        if (intChanges <= 0)
          respuesta = -1;
        else
          respuesta = dblq.IdDocBloqueo;
      }
      return respuesta;
    }

    #region Listas de precios multiples hoja

    public System.Collections.Generic.IEnumerable<Lansazo.DataAccess.Inventarios_Precios> ListasPreciosGet(int idInventario, int idLista)
    {
      using (var ez = new MainEntities())
      {
        // The rows are materialized before the context is disposed at the end of the using block.
        return ez.Inventarios_Precios.AsNoTracking().Where(w => w.IdInventario == idInventario && w.IdLista == idLista).ToList();
      }
    }

    public System.Collections.Generic.IEnumerable<Lansazo.DataAccess.GetListaPrecios_Result> ListasPreciosFind(bool todos, string agrup1, string agrup2, string NomInventario, string IdTiposInv)
    {
      int idAgrup1 = 0, idAgrup2 = 0;

      // An empty grouping string means 0, and a non-numeric one makes int.Parse throw.
      if (agrup1.Length > 0)
        idAgrup1 = int.Parse(agrup1);

      if (agrup2.Length > 0)
        idAgrup2 = int.Parse(agrup2);

      var vF = "";
      if (!string.IsNullOrEmpty(NomInventario))
        vF = NomInventario;

      using (var ez = new MainEntities())
      {
        var respuesta = ez.GetListaPrecios(idAgrup1, idAgrup2, IdTiposInv, vF, false).ToList();
        if (respuesta.Count > 0)
          return respuesta.OrderBy(item => item.Nombre).ToList();

        // The query runs again with the last flag set to true only when the first call returned no
        // rows. Both results are sorted by Nombre.
        return ez.GetListaPrecios(idAgrup1, idAgrup2, IdTiposInv, vF, true).ToList().OrderBy(item => item.Nombre).ToList();
      }
    }

    private ModificacionUI_V2 CreateModificacionModel(Inventarios_Precios i)
    {
      var u = new ModificacionUI_V2();
      u.IdDocumentos = 0;
      u.Documento = "";

      return u;
    }
    #endregion
  }
}
