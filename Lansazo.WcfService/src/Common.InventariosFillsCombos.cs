/*
 * Builds the list of inventory items that fill selection combos, keeping only rows whose IdTipoInv
 * is among TiposInv, ordered by NomInventario. The pipe-separated campo either selects the default
 * description, code plus pnk plus name, built inside the database query, or a custom description
 * joined from the named VInventarios properties in memory by reflection. Both paths map each row
 * to ProductosUI with the same fields, and disable forces every VActiva to false.
 */
namespace Lansazo.WcfService
{
  using Lansazo.DataAccess;
  using System;
  using System.Collections.Generic;
  using System.Data.Entity;
  using System.Data.Entity.Infrastructure;
  using System.Linq;
  using System.Reflection;

  public partial class Common
  {
    public IEnumerable<ProductosUI> InventariosFillsCombos(bool disable, string campo, int[] TiposInv)
    {
      IEnumerable<ProductosUI> ProductosCol;
      // A null campo becomes empty and surrounding spaces are removed, so "  " takes the default
      // path.
      campo = (campo ?? "").Trim();
      var PropsDisplay = new string[] { "Codigo" };
      if (!campo.IsNullOrEmpty())
      {
        // For example "X|Y" yields the two names X and Y, used in that order for the description.
        PropsDisplay = campo.Split('|');
        // The custom field list is kept only when its first name resolves to a string property of
        // VInventarios. Otherwise campo is cleared and the default pattern applies.
        if (typeof(VInventarios).GetProperty(PropsDisplay[0])?.PropertyType != typeof(string))
        {
          campo = "";
        }
      }
      else
      {
        campo = "";
      }

      using (var context = new MainEntitiesViews())
      {
        // The timeout is in seconds and covers the queries run below on this context.
        context.Database.CommandTimeout = 20;
        ((IObjectContextAdapter)context).ObjectContext.ExecuteStoreCommand("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED");
        if (campo.IsNullOrEmpty())
        {
          // ToList runs the query while the context is still open; returning the deferred query
          // instead would fail once the using block disposes the context.
          ProductosCol = (from EntiProd in context.VInventarios.AsNoTracking()
                          where TiposInv.Contains(EntiProd.IdTipoInv)
                          orderby EntiProd.NomInventario
                          select new ProductosUI
                          {
                            IdInventario = EntiProd.IdInventario,
                            Codigo = EntiProd.CodInventario,
                            Descripcion = (EntiProd.CodInventario + this.pnk + EntiProd.NomInventario),
                                IdUnidad = EntiProd.IdUnidad,
                                VActiva = (disable ? false : EntiProd.EsActivo),
                                ValorIva = EntiProd.ValorIva,
                                ValorImptoConsumo = EntiProd.ValorImptoConsumo,
                            EsIvaAlCosto = EntiProd.EsIvaAlCosto,
                            IdTipoUnidad = EntiProd.IdTipoUnidad,
                            FactorEscala = (EntiProd.FactorEscala ?? 1),
                                EsFactSinExistencia = EntiProd.EsFactSinExistencia,
                                IdTipoInv = EntiProd.IdTipoInv,
                            TipoVentaKit = EntiProd.TipoVentaKit,
                            EsSerialReque = EntiProd.EsSerialRequerido,
                            IdClasifImpto = EntiProd.IdClasifImpto,
                                TipoImptoConsumo = EntiProd.TipoImptoConsumo,
                                EsImptoNalCons = EntiProd.EsImptoNalCons,
                                NomInventario = EntiProd.NomInventario,
                                EsIvaIncluido = EntiProd.EsIvaIncluido,
                                IdTipoUnidad1 = EntiProd.IdTipoUnidad1,
                                FactorEscala1 = EntiProd.FactorEscala1,
                            esSerialPorSub = EntiProd.EsKitConSerial,
                            IdUnidad1 = EntiProd.IdUnidad1,
                            esNoBalanza = EntiProd.EsNoBalanza,
                            esControlado = EntiProd.EsControlado,
                            CantDim1 = EntiProd.CantDim1,
                            CantDim2 = EntiProd.CantDim2,
                                CantDim3 = EntiProd.CantDim3,
                            CantDim4 = EntiProd.CantDim4,
                            CodigoBarras = EntiProd.CodigoBarras,
                            EsPuntosAcumulados = EntiProd.EsPuntosAcumulados,
                            EsPuntosRedimir = EntiProd.EsPuntosRedimir,
                            PuntosAcumuladosPuntos = EntiProd.PuntosAcumuladosPuntos,
                            PuntosAcumuladosValor = EntiProd.PuntosAcumuladosValor,
                            PuntosRedimir = EntiProd.PuntosRedimir,
                            ImptoSaludableValor = EntiProd.ImptoSaludableValor,
                            ImptoSaludableTipo = EntiProd.ImptoSaludableTipo,
                            ImptoSaludableEs = EntiProd.ImptoSaludableEs,
                            EsImptoConsumoIncluido = EntiProd.EsImptoConsumoIncluido,
                            EsImptoSaludIncluido = EntiProd.EsImptoSaludIncluido
                          }).ToList();
        }
        else
        {
          // Whole rows are loaded into memory because the reflection-built description and
          // FillProd cannot be translated to SQL.
          var ListaBD = context.VInventarios.AsNoTracking().Where(x => TiposInv.Contains(x.IdTipoInv)).OrderBy(x => x.NomInventario).ToList();
          // Names that match no property are dropped silently and the rest keep their order; the
          // first name is known to resolve because of the check above.
          PropertyInfo[] PropsInfo = PropsDisplay.Select(AuxNom => typeof(VInventarios).GetProperty(AuxNom)).Where(AuxRp => AuxRp != null).ToArray();
          // Concatenating with "" turns a null value into an empty string and any other value into
          // its ToString text. For names X|Y with values "a" and null, Descripcion becomes "a",
          // pnk, then nothing. The rows come from AsNoTracking, so the context does not track this
          // change.
          Action<VInventarios> UGarp = X => X.Descripcion = string.Join(this.pnk, PropsInfo.Select(AuxRp => "" + AuxRp.GetValue(X, null)));
          ListaBD.ForEach(UGarp);
          // The description written by UGarp is carried into each result through FillProd.
          ProductosCol = ListaBD.Select(FillProd).ToList();
        }
      }

      return ProductosCol;

      // Local function that mirrors the projection in the default branch field for field, except
      // that Descripcion is taken from the entity as set by UGarp; a field added to one mapping
      // has to be added to the other to keep both paths alike.
      ProductosUI FillProd(VInventarios P)
      {
        return new ProductosUI
        {
          IdInventario = P.IdInventario,
          Codigo = P.CodInventario,
          Descripcion = P.Descripcion,
          IdUnidad = P.IdUnidad,
          VActiva = disable ? false : P.EsActivo,
          ValorIva = P.ValorIva,
          ValorImptoConsumo = P.ValorImptoConsumo,
          EsIvaAlCosto = P.EsIvaAlCosto,
          IdTipoUnidad = P.IdTipoUnidad,
          FactorEscala = P.FactorEscala ?? 1,
          EsFactSinExistencia = P.EsFactSinExistencia,
          IdTipoInv = P.IdTipoInv,
          TipoVentaKit = P.TipoVentaKit,
          EsSerialReque = P.EsSerialRequerido,
          IdClasifImpto = P.IdClasifImpto,
          TipoImptoConsumo = P.TipoImptoConsumo,
          EsImptoNalCons = P.EsImptoNalCons,
          NomInventario = P.NomInventario,
          EsIvaIncluido = P.EsIvaIncluido,
          IdTipoUnidad1 = P.IdTipoUnidad1,
          FactorEscala1 = P.FactorEscala1,
          esSerialPorSub = P.EsKitConSerial,
          IdUnidad1 = P.IdUnidad1,
          esNoBalanza = P.EsNoBalanza,
          esControlado = P.EsControlado,
          CantDim1 = P.CantDim1,
          CantDim2 = P.CantDim2,
          CantDim3 = P.CantDim3,
          CantDim4 = P.CantDim4,
          CodigoBarras = P.CodigoBarras,
          EsPuntosAcumulados = P.EsPuntosAcumulados,
          EsPuntosRedimir = P.EsPuntosRedimir,
          PuntosAcumuladosPuntos = P.PuntosAcumuladosPuntos,
          PuntosAcumuladosValor = P.PuntosAcumuladosValor,
          PuntosRedimir = P.PuntosRedimir,
          ImptoSaludableValor = P.ImptoSaludableValor,
          ImptoSaludableTipo = P.ImptoSaludableTipo,
          ImptoSaludableEs = P.ImptoSaludableEs,
          EsImptoConsumoIncluido = P.EsImptoConsumoIncluido,
          EsImptoSaludIncluido = P.EsImptoSaludIncluido,
        };
      }
    }
  }
}
