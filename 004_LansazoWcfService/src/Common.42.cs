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
    public ModificacionUI_V2 SucursalesSaveChanges(Sucursales sucursal)
    {
      ModificacionUI_V2 modificacionUiV2;
      try
      {
        ModificacionUI_V2 dbResponse = Helper.LicenseOpen();
        Helper.LicenseTestTime(dbResponse, 0);
        Helper.LicenseSetKeyAndMessage(dbResponse, "");
        if (Helper.LicenseCheckConnection(this))
        {
          dbResponse = Helper.GetDllInfo(this, sucursal);
          // A nonzero P from GetDllInfo stops the save and returns that response unchanged.
          if (dbResponse.P != 0)
            return dbResponse;
        }
        using (MainEntities ent = Helper.objConfig())
        {
          ent.ApplyChanges<Sucursales>(sucursal);
          // Zero affected rows is reported as code 105 rather than as success.
          if (ent.SaveChanges() <= 0)
            return ApplicationServices.InitOk(105, "No se guardaron los cambios.");
        }
        // On success the response from the license or dll checks is returned.
        modificacionUiV2 = dbResponse;
      }
      catch (Exception ex)
      {
        ApplicationLog.OutputLog.Error("Date : " + ex.GetBaseException().Message + " " + ex.StackTrace);
        string exceptionMessage = Helper.BuildExceptionMessage(this, ex);
        // Falls back to the stack trace when no message can be built.
        modificacionUiV2 = ApplicationServices.InitOk(106, !string.IsNullOrEmpty(exceptionMessage) ? exceptionMessage : ex.StackTrace);
      }
      return modificacionUiV2;
    }

    public bool SucursalesDuplicada(int IdSucur)
    {
      bool flag = false;
      using (MainEntities mainEntities = Helper.objConfig())
      {
        if (mainEntities.Sucursales.AsNoTracking().Where<Sucursales>(getSuc => getSuc.IdSucursal == IdSucur).Count<Sucursales>() > 0)
          flag = true;
      }
      return flag;
    }

    public IEnumerable<Sucursales> SucursalesFind(bool todos, string codigo, string descripcion)
    {
      string where = "";
      List<ObjectParameter> parameters = new List<ObjectParameter>();
      if (!todos)
      {
        if (codigo.Length > 0)
        {
          where = where + (where.Length > 0 ? " and " : "") + "trim(upper(CodSucursal)) = upper(@codigo)";
          parameters.Add(new ObjectParameter("codigo", codigo));
        }
        if (descripcion.Length > 0)
        {
          where = where + (where.Length > 0 ? " and " : "") + "PATINDEX(@descripcion, NomSucursal) > 0";
          parameters.Add(new ObjectParameter("descripcion", descripcion));
        }
      }
      List<Sucursales> sucursalesList;
      using (MainEntities mainEntities = Helper.objConfig())
      {
        if (todos || where.Length == 0)
        {
          sucursalesList = mainEntities.Sucursales.AsNoTracking().OrderBy<Sucursales, string>(i => i.NomSucursal).ToList<Sucursales>();
        }
        else
        {
          // Entity SQL via ObjectSet.Where with a string predicate needs an ObjectSet, not the
          // DbSet used elsewhere; MergeOption.NoTracking keeps results detached like the
          // AsNoTracking queries.
          ObjectSet<Sucursales> objectSet = this.CreateNoTrackingSet<Sucursales>(mainEntities);
          objectSet.MergeOption = MergeOption.NoTracking;
          sucursalesList = objectSet.Where(where, parameters.ToArray()).OrderBy<Sucursales, string>(i => i.NomSucursal).ToList<Sucursales>();
        }
      }
      return sucursalesList;
    }

    public int SucursalesMaximo()
    {
      using (MainEntities mainEntities = Helper.objConfig())
      {
        // DefaultIfEmpty yields 0 on an empty table, so Max returns 0 and the next number is 1;
        // with ids 3 and 7 the result is 8.
        int? nullable = mainEntities.Sucursales.AsNoTracking().Select<Sucursales, int>(x => x.IdSucursal).DefaultIfEmpty<int>().Max<int>();
        return !nullable.HasValue ? 1 : nullable.Value + 1;
      }
    }

    public IEnumerable<EntidadBaseUI> SucursalesFillsCombos()
    {
      using (MainEntities mainEntities = Helper.objConfig())
        return mainEntities.Sucursales.AsNoTracking().Select<Sucursales, EntidadBaseUI>(_sucx => new EntidadBaseUI()
        {
          Codigo = _sucx.IdSucursal,
          Descripcion = _sucx.CodSucursal + " - " + _sucx.NomSucursal,
          VActiva = _sucx.EsActivo
        }).ToList<EntidadBaseUI>();
    }

    /// <summary>
    /// Unlike SucursalesFillsCombos, VActiva is left unset here.
    /// </summary>
    public IEnumerable<EntidadBaseUI> SucursalesFillsCombosById(int IdSucursal)
    {
      using (MainEntities mainEntities = Helper.objConfig())
        return mainEntities.Sucursales.AsNoTracking().Where<Sucursales>(getSuc => getSuc.IdSucursal == IdSucursal).Select<Sucursales, EntidadBaseUI>(_sucx => new EntidadBaseUI()
        {
          Codigo = _sucx.IdSucursal,
          Descripcion = _sucx.CodSucursal + " - " + _sucx.NomSucursal
        }).ToList<EntidadBaseUI>();
    }

    public IEnumerable<Sucursales> SucursalesGetDir()
    {
      using (MainEntities mainEntities = Helper.objConfig())
        return mainEntities.Sucursales.AsNoTracking().Select<Sucursales, Sucursales>(sucdx => sucdx).ToList<Sucursales>();
    }

    public IEnumerable<Ciudades> CiudadesGet(int[] ids)
    {
      // An empty ids array yields an empty list; a null array throws.
      using (MainEntities mainEntities = Helper.objConfig())
        return mainEntities.Ciudades.AsNoTracking().Where<Ciudades>(ciu => ids.Contains<int>(ciu.IdCiudad)).ToList<Ciudades>();
    }
  }
}
