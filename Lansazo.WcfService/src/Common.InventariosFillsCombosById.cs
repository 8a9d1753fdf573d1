/*
 * Loads the inventory items whose ids are in idInventario and turns them into ProductosUI rows
 * sorted by name, for filling combo lists. The campo text picks the path: when it is empty or
 * equals "ACTIVO=1", the projection runs in the database and keeps the stored name. Otherwise
 * campo is read as property names of VInventarios joined by 'T', and each item's NomInventario is
 * rebuilt from those values before mapping. Both paths first set the session context on the same
 * context.
 */
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.Data.Entity;
using System.Dynamic;
using System.Linq;
using System;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public IEnumerable<ProductosUI> InventariosFillsCombosById(int[] idInventario, bool disable, string campo)
        {
            // A null campo counts as empty, and spaces are removed so that "ACTIVO = 1" becomes
            // "ACTIVO=1".
            campo = campo ?? "";
            campo = campo.Replace(" ", "");
            var campoArr = new[] { "" };
            if (campo != "")
            {
                campoArr = campo.Split('T');
            }
            else
            {
                campoArr = new[] { "", "" };
            }

            // Splitting on 'T' and joining again with 'T' gives back the same string, so this only
            // tests whether campo equals "ACTIVO=1". That value is cleared, which sends the call
            // down the plain path below.
            if (string.Join("T", campoArr) == "ACTIVO=1")
            {
                campo = "";
            }

            using (var bdDatosEntity = new MainEntitiesViews())
            {
                // CommandTimeout is in seconds, so each command gets two minutes.
                bdDatosEntity.Database.CommandTimeout = 120;
                // This runs before any query so that database code reading SESSION_CONTEXT
                // 'usuario' sees the current user's value.
                bdDatosEntity.Database.ExecuteSqlCommand("EXEC sp_set_session_context 'usuario', @p0", UsuarioActual);
                // The whole query, projection included, is translated to SQL. Descripcion uses the
                // stored NomInventario.
                if (campo == "")
                {
                    return bdDatosEntity.VInventarios.AsNoTracking().Where(x => idInventario.Contains(x.IdInventario)).OrderBy(x => x.NomInventario).Select(x => new ProductosUI()
                    {
                        IdInventario = x.IdInventario,
                        Codigo = x.CodInventario,
                        Descripcion = x.CodInventario + pnk + x.NomInventario,
                        IdUnidad = x.IdUnidad,
                        VActiva = disable ? false : x.EsActivo,
                        ValorIva = x.ValorIva,
                        ValorImptoConsumo = x.ValorImptoConsumo,
                        EsIvaAlCosto = x.EsIvaAlCosto,
                        EsFactSinExistencia = x.EsFactSinExistencia,
                        IdTipoInv = x.IdTipoInv,
                        TipoVentaKit = x.TipoVentaKit,
                        EsSerialReque = x.EsSerialRequerido,
                        IdClasifImpto = x.IdClasifImpto,
                        TipoImptoConsumo = x.TipoImptoConsumo,
                        EsImptoNalCons = x.EsImptoNalCons,
                        NomInventario = x.NomInventario,
                        EsIvaIncluido = x.EsIvaIncluido,
                        IdTipoUnidad1 = x.IdTipoUnidad1,
                        FactorEscala1 = x.FactorEscala1,
                        esSerialPorSub = x.EsKitConSerial,
                        IdUnidad1 = x.IdUnidad1,
                        esNoBalanza = x.EsNoBalanza,
                        esControlado = x.EsControlado,
                        CantDim1 = x.CantDim1,
                        CantDim2 = x.CantDim2,
                        CantDim3 = x.CantDim3,
                        CantDim4 = x.CantDim4,
                        CodigoBarras = x.CodigoBarras,
                        EsPuntosAcumulados = x.EsPuntosAcumulados,
                        EsPuntosRedimir = x.EsPuntosRedimir,
                        PuntosAcumuladosPuntos = x.PuntosAcumuladosPuntos,
                        PuntosAcumuladosValor = x.PuntosAcumuladosValor,
                        PuntosRedimir = x.PuntosRedimir
                    }).ToList();
                }

                // The rows are loaded into memory because the reflection step below cannot be
                // translated to SQL. Sorting happens before the names are rewritten, so the order
                // follows the stored names.
                var lista = bdDatosEntity.VInventarios.AsNoTracking().Where(x => idInventario.Contains(x.IdInventario)).OrderBy(x => x.NomInventario).ToList();
                // Names that match no readable public property of VInventarios are dropped. If
                // none match, the join below gives an empty string.
                var propiedades = campoArr.Select(p => typeof(VInventarios).GetProperty(p)).Where(p => p != null && p.CanRead).ToArray();
                // For example, campo "CodigoBarrasTNomInventario" becomes the list {CodigoBarras,
                // NomInventario}. Each NomInventario then becomes the barcode, pnk, and the
                // original name. A null property value joins as empty text.
                lista.ForEach(x => x.NomInventario = string.Join(pnk, propiedades.Select(p => p.GetValue(x, null))));
                // This is the same mapping as the database path, but Descripcion and NomInventario
                // now carry the rebuilt name. When disable is true, VActiva is false on every row.
                var actual = lista.Select(x => new ProductosUI()
                {
                    IdInventario = x.IdInventario,
                    Codigo = x.CodInventario,
                    Descripcion = x.CodInventario + pnk + x.NomInventario,
                    IdUnidad = x.IdUnidad,
                    VActiva = disable ? false : x.EsActivo,
                    ValorIva = x.ValorIva,
                    ValorImptoConsumo = x.ValorImptoConsumo,
                    EsIvaAlCosto = x.EsIvaAlCosto,
                    EsFactSinExistencia = x.EsFactSinExistencia,
                    IdTipoInv = x.IdTipoInv,
                    TipoVentaKit = x.TipoVentaKit,
                    EsSerialReque = x.EsSerialRequerido,
                    IdClasifImpto = x.IdClasifImpto,
                    TipoImptoConsumo = x.TipoImptoConsumo,
                    EsImptoNalCons = x.EsImptoNalCons,
                    NomInventario = x.NomInventario,
                    EsIvaIncluido = x.EsIvaIncluido,
                    IdTipoUnidad1 = x.IdTipoUnidad1,
                    FactorEscala1 = x.FactorEscala1,
                    esSerialPorSub = x.EsKitConSerial,
                    IdUnidad1 = x.IdUnidad1,
                    esNoBalanza = x.EsNoBalanza,
                    esControlado = x.EsControlado,
                    CantDim1 = x.CantDim1,
                    CantDim2 = x.CantDim2,
                    CantDim3 = x.CantDim3,
                    CantDim4 = x.CantDim4,
                    CodigoBarras = x.CodigoBarras,
                    EsPuntosAcumulados = x.EsPuntosAcumulados,
                    EsPuntosRedimir = x.EsPuntosRedimir,
                    PuntosAcumuladosPuntos = x.PuntosAcumuladosPuntos,
                    PuntosAcumuladosValor = x.PuntosAcumuladosValor,
                    PuntosRedimir = x.PuntosRedimir
                }).ToList();
                return actual;
            }
        }
    }
}
