/*
 * Tells whether a branch with the given id already exists, by counting matching Sucursales rows
 * without tracking them. Any count above zero returns true.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
  public partial class Common
  {
    public bool SucursalesDuplicada(int IdSucur)
    {
      bool flag = false;
      using (MainEntities mainEntities = Context.EMPRESAEntities())
      {
        if (mainEntities.Sucursales.AsNoTracking().Where<Sucursales>(getSuc => getSuc.IdSucursal == IdSucur).Count<Sucursales>() > 0)
          flag = true;
      }
      return flag;
    }
  }
}
