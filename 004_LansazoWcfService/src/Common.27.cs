using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public ModificacionUI_V2 InventariosDctosSaveChanges(Inventarios_Dctos_PorCantidades invDcto)
        {
            try
            {
                ModificacionUI_V2 modificacionUI = new()
                {
                    NroRegistros = 0,
                    Mensaje = ""
                };

                ModificacionUI_V2 response = modificacionUI;

                // The editability check runs only when database validation is on; any nonzero
                // NroRegistros from it stops the save and is returned unchanged.
                if (_accesoValidoDB)
                {
                    response = invDctosEditable(invDcto);
                    if (response.NroRegistros != 0)
                    {
                        return response;
                    }
                }

                MainEntities context = new MainEntities();
                try
                {
                    Inventarios_Dctos_PorCantidades dcto = invDcto;

                    context.ApplyChanges(dcto);

                    int cant = context.SaveChanges();

                    // A save that writes no rows is reported as -106, distinct from the 106
                    // returned when an exception is caught.
                    if (cant <= 0)
                    {
                        return new() { NroRegistros = -106, Mensaje = "SaveChanges == 0" };
                    }

                    // The Id is read after SaveChanges, so the caller receives the key the store
                    // assigned.
                    response.Ids.Add(invDcto.Id);
                }
                finally
                {
                    if (context != null)
                    {
                        context.Dispose();
                    }
                }
                return response;
            }
            catch (Exception exc)
            {
                Tools.escribirLogFile(Tools.ExceptionMessage("400", exc.Source, "1010", exc.Message));

                string m2 = ExceptionManager(exc);
                // The ExceptionManager text is preferred, and the raw exception message is used
                // only when it returns an empty string.
                return new() { NroRegistros = 106, Mensaje = m2 != "" ? m2 : exc.Message };
            }
        }

        private ModificacionUI_V2 CreateDefaultResponse(Clientes_Inventarios_Cupos cliCup)
        {
            return new() { NroRegistros = 0, Mensaje = "" };
        }

        public ModificacionUI_V2 ClientesInventariosCuposSaveChanges(Clientes_Inventarios_Cupos cliCup)
        {
            try
            {
                ModificacionUI_V2 modificacionUI = new()
                {
                    NroRegistros = 0,
                    Mensaje = ""
                };

                ModificacionUI_V2 response = modificacionUI;

                // Same flow as the discount save: validate when enabled, apply, save, then report
                // the saved Id or an error code.
                if (_accesoValidoDB)
                {
                    response = inClienteInvEditable(cliCup);
                    if (response.NroRegistros != 0)
                    {
                        return response;
                    }
                }

                MainEntities context = new MainEntities();
                try
                {
                    Clientes_Inventarios_Cupos cup = cliCup;

                    context.ApplyChanges(cup);

                    int cant = context.SaveChanges();

                    if (cant <= 0)
                    {
                        return new() { NroRegistros = -106, Mensaje = "SaveChanges == 0" };
                    }

                    response.Ids.Add(cliCup.Id);
                }
                finally
                {
                    if (context != null)
                    {
                        context.Dispose();
                    }
                }
                return response;
            }
            catch (Exception exc)
            {
                Tools.escribirLogFile(Tools.ExceptionMessage("400", exc.Source, "1010", exc.Message));

                string m2 = ExceptionManager(exc);
                return new() { NroRegistros = 106, Mensaje = m2 != "" ? m2 : exc.Message };
            }
        }

        public decimal GetDctoProducto(int IdInventario, decimal cantidad, decimal valor)
        {
            List<Inventarios_Dctos_PorCantidades> dctos = new();
            // The values are captured in an anonymous object so Entity Framework can read them as
            // query parameters.
            var info = new
            {
                IdInventario = IdInventario,
                cantidad = cantidad
            };

            var dao = new MainEntities();
            try
            {
                var dctosInventario = dao.Inventarios_Dctos_PorCantidades
                    .Where(x => x.IdInventario == info.IdInventario);
                if (dctosInventario.Count() > 0)
                {
                    // A range matches inclusively at both ends, so a quantity equal to RangoIni or
                    // RangoFin qualifies.
                    dctos = dctosInventario
                        .Where(x => x.RangoIni <= info.cantidad && x.RangoFin >= info.cantidad).ToList();
                }
                if (dctos.Count > 0)
                {
                    try
                    {
                        // Only the first matching range is used, so overlapping ranges for one
                        // product give whichever row the query returns first.
                        var porcent = dctos.FirstOrDefault().Dcto;
                        if (porcent.GetValueOrDefault() != decimal.Zero)
                        {
                            return porcent.GetValueOrDefault();
                        }
                        var porcentaje = dctos.FirstOrDefault().Porcentaje;
                        // When Dcto is zero or null, the discount is Porcentaje applied to valor,
                        // scaled by the Lookup divisor; a null Porcentaje yields zero.
                        return porcentaje.GetValueOrDefault() * valor / new decimal(Lookup.GetInt(123));
                    }
                    catch (Exception exc)
                    {
                        Tools.escribirLogFile(Tools.ExceptionMessage("400", exc.Source, "111210", exc.Message));
                    }
                }

                // Returns -1 only when the product has no discount rows at all; rows that exist
                // but do not cover the quantity, or a failed calculation, fall through to 0.
                if (dctosInventario.Count() == 0)
                    return -1;
            }
            finally
            {
                if (dao != null)
                {
                    dao.Dispose();
                }
            }

            return 0;
        }


        public IAsyncResult BeginInventariosFillsCombos_Async(bool disable, string campo, int[] TiposInv, AsyncCallback callback, object asyncStatus)
        {
            IEnumerable<ProductosUI> data = new List<ProductosUI>();
            try
            {
                data = InventariosFillsCombos(disable, campo, TiposInv).ToList();
            }
            catch (Exception exc)
            {
                Tools.escribirLogFile(Tools.ExceptionMessage("400", exc.Source, "1010", exc.Message));
            }
            // Runs synchronously and hands back an already completed result, so the End call never
            // waits; on failure the caller receives an empty list.
            return new CompletedAsyncResult<IEnumerable<ProductosUI>>(data);
        }

        public IEnumerable<ProductosUI> EndInventariosFillsCombos_Async(IAsyncResult result)
        {
            CompletedAsyncResult<IEnumerable<ProductosUI>> data = result as CompletedAsyncResult<IEnumerable<ProductosUI>>;
            // Expects the result created by the Begin call; any other IAsyncResult makes the cast
            // null.
            return data.Data;
        }


        public IEnumerable<Inventarios_Dctos_PorCantidades> InventariosDctosGet(int idInventario)
        {
            var campo = new { id = idInventario };
            var dao = new MainEntities();

            try
            {
                // ToList runs the query before the context is disposed in the finally block.
                var list = dao.Inventarios_Dctos_PorCantidades.Where(x => campo.id == x.IdInventario).ToList();

                return list;
            }
            finally
            {
                if (dao != null)
                {
                    dao.Dispose();
                }
            }

        }

        public string[] InventarioDetalladoGet(int idInventario, string idCliente)
        {
            decimal cost = 0;
            decimal precioPlano = 0;
            decimal precioVta;
            decimal precioPlano2 = 0;
            IQueryable<VInventarios> listInv = null;

            var para = new { idInv = idInventario };

            // Slots: 0 customer cost, 1 customer sale price, 2 and 3 unit descriptions, 4 general
            // cost, 5 general sale price; they stay empty when no data is found.
            string[] result =
            {
                "", "", "", "","","",
            };

            var daoVista = new MainEntitiesViews();

            try
            {
                ((IObjectContextAdapter)daoVista).ObjectContext.ExecuteStoreCommand("");

                listInv = daoVista.VInventarios.Where(x => x.IdInventario == para.idInv);

                // The units are filled only when the view has a row for the product.
                if (listInv.Count() > 0)
                {
                    result[2] = VInventarios_Unidades_Vta_Plano(listInv.First());
                    result[3] = VInventarios_Unidades_Vta(listInv.First());
                }
            }
            finally
            {
                if (daoVista != null)
                {
                    daoVista.Dispose();
                }
            }

            // Price type 2 plus the additional type from the Lookup gives the customer's sale
            // price; type 1 is the cost.
            decimal precioCliente = invPrecioVta(2, ConvertirInt(idCliente), para.idInv);
            decimal precioClienteAdicional = invPrecioVta(Lookup.GetInt(144), ConvertirInt(idCliente), para.idInv);
            precioVta = precioCliente + precioClienteAdicional;

            cost = invPrecioVta(1, ConvertirInt(idCliente), para.idInv);

            // Passing null as the customer gives the general price, so slots 4 and 5 mirror slots
            // 0 and 1 without customer-specific pricing.
            decimal precioGeneral = invPrecioVta(2, null, para.idInv);
            decimal precioGeneralAdicional = invPrecioVta(Lookup.GetInt(144), null, para.idInv);
            precioPlano2 = precioGeneral + precioGeneralAdicional;

            precioPlano = invPrecioVta(1, null, para.idInv);

            result[0] = FormatoPrecioUI(ref cost, "C");
            result[1] = FormatoPrecioUI(ref precioVta, "C");
            result[4] = FormatoPrecioUI(ref precioPlano, "C");
            result[5] = FormatoPrecioUI(ref precioPlano2, "C");

            return result;
        }
    }
}
