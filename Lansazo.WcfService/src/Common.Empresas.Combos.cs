/*
 * Loads companies and two lookup tables from the database and turns them into light UI items for
 * dropdowns. Each method opens its own context and calls ToList before the context is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
  public partial class Common
  {
    public IEnumerable<EmpresasUI> EmpresasFillsCombos(bool esOcul = false)
    {
      using (MainEntities db = new MainEntities())
      {
        // With esOcul false, inactive rows fail the filter, so only active companies are returned;
        // with esOcul true, every row passes. Nit adds the trimmed check digit, e.g. "900123" with
        // " 4" gives "900123-4".
        return db.Empresas.Where(n => ((n.EsActivo == esOcul) ? n.EsActivo : true)).Select(n => new EmpresasUI { IdEmpresa = n.IdEmpresa, NomEmpresa = n.EmpresaNombre, VActiva = n.EsActivo, ExentoIVA = n.EsExentoIVA, Nit = string.IsNullOrEmpty(n.EmpresaDV) ? n.EmpresaNit : (n.EmpresaNit + "-" + n.EmpresaDV.Trim()), EmpresaEsNoImptoConsumo = n.EmpresaEsNoImptoConsumo,IdRecursoPred = n.IdRecursoPred }).ToList();
      }
    }

    public IEnumerable<EmpresasUI> EmpresasFillsCombosById(int idEmpresa)
    {
      using (MainEntities db = new MainEntities())
      {
        // Unlike the method above, this one forces VActiva to true, leaves the check digit out of
        // Nit and does not set IdRecursoPred.
        return db.Empresas.Where(n => n.IdEmpresa == idEmpresa).Select(n => new EmpresasUI { IdEmpresa = n.IdEmpresa, NomEmpresa = n.EmpresaNombre, VActiva = true, ExentoIVA = n.EsExentoIVA, Nit = n.EmpresaNit, EmpresaEsNoImptoConsumo = n.EmpresaEsNoImptoConsumo }).ToList();
      }
    }

    public IEnumerable<EntidadBaseUI> EmpresaCondEspFillsCombos()
    {
      using (MainEntities db = new MainEntities())
      {
        return db.Empresas_CondicionEsp.Select(n => new EntidadBaseUI { Codigo = n.IdCondicionEsp, Descripcion = n.NomCondicionEsp, VActiva = n.EsActivo }).ToList();
      }
    }

    public IEnumerable<EntidadBaseUI> EmpresasFactElectProve()
    {
      using (MainEntities db = new MainEntities())
      {
        return db.FacturacionElectronica_Proveedores.Select(n => new EntidadBaseUI { Codigo = n.IdProveedor, Descripcion = n.NomProveedor, VActiva = n.EsActivo }).ToList();
      }
    }
  }
}
