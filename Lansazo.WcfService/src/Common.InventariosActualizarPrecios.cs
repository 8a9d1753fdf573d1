/*
 * Raises the stored prices of the given products in the given lists, either by a fixed amount or
 * by a percentage, logs each change through Buildlog and saves them in one context.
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
    public bool InventariosActualizarPrecios(List<int> productos, List<int> listas, decimal porvalor, decimal porPorcentaje)
    {
      using (var ez = new MainEntities())
      {
        var inventariosPrecios = ez.Inventarios_Precios.Where(w => listas.Contains(w.IdLista) && productos.Contains(w.IdInventario));
        // A zero percentage selects the fixed amount and a zero amount selects the percentage;
        // when both are non-zero neither loop runs.
        if (porPorcentaje == 0)
        {
          foreach (var i in inventariosPrecios)
          {
            i.Valor = (i.Valor + porvalor);
            i.MarkAsModified();
            Buildlog(CreateModificacionModel(i));
          }
        }

        if (porvalor == 0)
        {
          foreach (var i in inventariosPrecios)
          {
            // The percentage is divided by 100 in decimal: Valor 200 with 10 becomes 200 + 200 ×
            // 0.1 = 220.
            i.Valor = i.Valor + ((i.Valor) * (porPorcentaje / 100));
            i.MarkAsModified();
            Buildlog(CreateModificacionModel(i));
          }
        }

        try
        {
          // A failed save returns false, as does one that writes no rows.
          return ez.SaveChanges() > 0;
        }
        catch
        {
          return false;
        }
      }
    }

  }
}
