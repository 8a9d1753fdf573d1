/*
 * Reads Sucursales and Ciudades rows from the EMPRESA entity context without change tracking. Each
 * method opens its own context in a using block and calls ToList inside it, so results are
 * materialized before the context is disposed. SucursalesFind builds an Entity SQL filter string
 * with matching named parameters, and the other methods use plain LINQ.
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
    public IEnumerable<Sucursales> SucursalesFind(bool todos, string codigo, string descripcion)
    {
      string where = "";
      List<ObjectParameter> parameters = new List<ObjectParameter>();
      if (!todos)
      {
        // The stored code is trimmed and upper-cased, but the argument is only upper-cased, so a
        // padded codigo will not match.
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
      using (MainEntities mainEntities = Context.EMPRESAEntities())
      {
        // An empty where means neither filter had text, so the search falls back to returning
        // every row.
        if (todos || where.Length == 0)
        {
          sucursalesList = mainEntities.Sucursales.AsNoTracking().OrderBy<Sucursales, string>(i => i.NomSucursal).ToList<Sucursales>();
        }
        else
        {
          // Where(string, ObjectParameter[]) takes Entity SQL, which needs the ObjectSet rather
          // than the DbSet.
          ObjectSet<Sucursales> objectSet = this.CreateNoTrackingSet<Sucursales>(mainEntities);
          objectSet.MergeOption = MergeOption.NoTracking;
          sucursalesList = objectSet.Where(where, parameters.ToArray()).OrderBy<Sucursales, string>(i => i.NomSucursal).ToList<Sucursales>();
        }
      }
      return sucursalesList;
    }

    public int SucursalesMaximo()
    {
      using (MainEntities mainEntities = Context.EMPRESAEntities())
      {
        // On an empty table DefaultIfEmpty gives 0, so the result is 1. A maximum IdSucursal of 7
        // gives 8.
        int? nullable = mainEntities.Sucursales.AsNoTracking().Select<Sucursales, int>(x => x.IdSucursal).DefaultIfEmpty<int>().Max<int>();
        return !nullable.HasValue ? 1 : nullable.Value + 1;
      }
    }

    public IEnumerable<EntidadBaseUI> SucursalesFillsCombos()
    {
      using (MainEntities mainEntities = Context.EMPRESAEntities())
        return mainEntities.Sucursales.AsNoTracking().Select<Sucursales, EntidadBaseUI>(_sucx => new EntidadBaseUI()
        {
          Codigo = _sucx.IdSucursal,
          Descripcion = _sucx.CodSucursal + " - " + _sucx.NomSucursal,
          VActiva = _sucx.EsActivo
        }).ToList<EntidadBaseUI>();
    }

    /// <summary>
    /// Unlike SucursalesFillsCombos, VActiva is not set here.
    /// </summary>
    public IEnumerable<EntidadBaseUI> SucursalesFillsCombosById(int IdSucursal)
    {
      using (MainEntities mainEntities = Context.EMPRESAEntities())
        return mainEntities.Sucursales.AsNoTracking().Where<Sucursales>(getSuc => getSuc.IdSucursal == IdSucursal).Select<Sucursales, EntidadBaseUI>(_sucx => new EntidadBaseUI()
        {
          Codigo = _sucx.IdSucursal,
          Descripcion = _sucx.CodSucursal + " - " + _sucx.NomSucursal
        }).ToList<EntidadBaseUI>();
    }

    public IEnumerable<Sucursales> SucursalesGetDir()
    {
      using (MainEntities mainEntities = Context.EMPRESAEntities())
        return mainEntities.Sucursales.AsNoTracking().Select<Sucursales, Sucursales>(sucdx => sucdx).ToList<Sucursales>();
    }

    public IEnumerable<Ciudades> CiudadesGet(int[] ids)
    {
      // ids becomes an IN list, so an empty array returns no rows.
      using (MainEntities mainEntities = Context.EMPRESAEntities())
        return mainEntities.Ciudades.AsNoTracking().Where<Ciudades>(ciu => ids.Contains<int>(ciu.IdCiudad)).ToList<Ciudades>();
    }
  }
}
