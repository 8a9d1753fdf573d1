/*
 * Loads economic-activity options and cost-center (CentroCostos) records through MainEntities, and
 * saves cost-center changes. Each method opens and disposes its own context, so no state is shared
 * between calls. CentroCSaveChanges can validate through ValidateCentroCosto, which calls
 * CentroCDuplicado for added records. It then applies the tracked changes and saves. Results come
 * back as ModificacionUI_V2, where fallos 0 means success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
  public partial class Common
  {
    public IEnumerable<EntidadBaseUI> ActividadesUpdate(string idActividad)
    {
      // Stays 0 when the input is "0" or no row matches, since FirstOrDefault yields 0; the query
      // below then uses 0 as the key.
      int idActividadActual = 0;
      if (idActividad != "0")
      {
        // Skips the first two characters, so "xx45" gives 45. Input shorter than two characters,
        // or a non-numeric remainder, throws.
        int idActividadInt = Convert.ToInt32(idActividad.Substring(2));
        using (MainEntities main = new MainEntities())
          idActividadActual = main.Empresas_ActividadesEcon.Where<Empresas_ActividadesEcon>(ad => ad.IdActividadInt == idActividadInt && ad.VersionAct == 127).Select<Empresas_ActividadesEcon, int>(ad => ad.IdActividad).FirstOrDefault<int>();
      }
      // This exact input overrides any lookup result with its own numeric value, 111011.
      if (idActividad == "111011")
        idActividadActual = Convert.ToInt32(idActividad);
      using (MainEntities main = new MainEntities())
      {
        List<EntidadBaseUI> source = new List<EntidadBaseUI>();
        // Flattens every entity in each matching row's Empresas_ActividadesEcon1 collection into
        // one list, each marked esActual.
        using (IEnumerator<TrackableCollection<Empresas_ActividadesEcon>> enumerator1 = main.Empresas_ActividadesEcon.Where<Empresas_ActividadesEcon>(ad => ad.IdActividad == idActividadActual).Select<Empresas_ActividadesEcon, TrackableCollection<Empresas_ActividadesEcon>>(ad => ad.Empresas_ActividadesEcon1).GetEnumerator())
        {
          while (enumerator1.MoveNext())
          {
            using (IEnumerator<Empresas_ActividadesEcon> enumerator2 = enumerator1.Current.GetEnumerator())
            {
              while (enumerator2.MoveNext())
              {
                Empresas_ActividadesEcon current = enumerator2.Current;
                source.Add(new EntidadBaseUI()
                {
                  id = current.Cod_ActEcon,
                  valor = current.Descr_ActEcon,
                  esActual = true
                });
              }
            }
          }
          // The list is built before the context is disposed, so callers never enumerate a closed
          // query.
          return source.ToList<EntidadBaseUI>();
        }
      }
    }

    public IEnumerable<CentroCostos> CentroCGet(int[] ids)
    {
      using (MainEntities main = new MainEntities())
        return main.CentroCostos.Where<CentroCostos>(c_c => ids.Contains<int>(c_c.IdCentroCosto)).ToList<CentroCostos>();
    }

    private ModificacionUI_V2 ValidateCentroCosto(CentroCostos cc)
    {
      CentroCostos centroCostos = cc;
      ModificacionUI_V2 modificacionUi1 = new ModificacionUI_V2();
      modificacionUi1.fallos = 0;
      modificacionUi1.listaValidaciones = "";
      ModificacionUI_V2 modificacionUi2 = modificacionUi1;
      // Deleted records skip all checks. The remaining checks stop at the first failure: missing
      // id or empty Descripcion gives 109, and a duplicate gives 108.
      if (centroCostos.EntityState == EntityStateLocal.Deleted)
        return modificacionUi2;
      if (centroCostos.IdCentroCosto == 0)
      {
        modificacionUi2.fallos = 109;
        modificacionUi2.listaValidaciones = "El centroCostos es requerido";
        return modificacionUi2;
      }
      if (string.IsNullOrEmpty(centroCostos.Descripcion))
      {
        modificacionUi2.fallos = 109;
        modificacionUi2.listaValidaciones = "El nombre del centroCostos es requerido";
        return modificacionUi2;
      }
      // The duplicate check, which costs a database query, runs only for added records.
      if (centroCostos.EntityState == EntityStateLocal.Added && this.CentroCDuplicado(centroCostos.IdCentroCosto))
      {
        modificacionUi2.fallos = 108;
        modificacionUi2.listaValidaciones = "Ya existe un registro identico";
      }
      return modificacionUi2;
    }

    public ModificacionUI_V2 CentroCSaveChanges(CentroCostos cc)
    {
      try
      {
        ModificacionUI_V2 modificacionUi = new ModificacionUI_V2();
        modificacionUi.fallos = 0;
        modificacionUi.listaValidaciones = "";
        ModificacionUI_V2 by = modificacionUi;
        // Validation runs only when AccesDenied() returns true; otherwise changes are applied
        // unchecked.
        if (this.AccesDenied())
        {
          by = this.ValidateCentroCosto(cc);
          if (by.fallos != 0)
            return by;
        }
        using (MainEntities main = new MainEntities())
        {
          main.ApplyChanges<CentroCostos>(cc);
          // SaveChanges returns the count of affected rows, so 0 means nothing was written and is
          // reported as code 105.
          if (main.SaveChanges() <= 0)
            return ModificacionesUI(105, "No se guardaron los cambios");
        }
        return by;
      }
      catch (Exception ex)
      {
        LogError("Ex=" + ex.GetType().Name + ", Msg=" + ex.Message);
        // Uses ValidateException's text when it is non-empty, else the raw exception message,
        // under code 106.
        string str = this.ValidateException(ex);
        return ModificacionesUI(106, string.IsNullOrEmpty(str) ? ex.Message : str);
      }
    }

    public bool CentroCDuplicado(int ccd)
    {
      bool duplicado = false;
      using (MainEntities mainEntities = new MainEntities())
      {
        // Any existing row with this id counts as a duplicate.
        if (mainEntities.CentroCostos.Where<CentroCostos>(c_c => c_c.IdCentroCosto == ccd).Count<CentroCostos>() > 0)
          duplicado = true;
      }
      return duplicado;
    }
  }
}
