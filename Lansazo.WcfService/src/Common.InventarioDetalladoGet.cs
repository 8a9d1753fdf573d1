/*
 * Returns six display strings for one inventory item and a client. Slot 0 is the client's price
 * from invPrecioVta with 1, and slot 1 is the client's prices with 2 and with Lookup.GetInt(144)
 * added together. Slots 2 and 3 hold VInventarios_Unidades_Vta_Plano and VInventarios_Unidades_Vta
 * of the item's view row, and slots 4 and 5 repeat the two prices with no client. Prices go
 * through FormatoPrecioUI with format "C".
 */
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
        public string[] InventarioDetalladoGet(int idInventario, string idCliente)
        {
            decimal cost = 0;
            decimal precioPlano = 0;
            decimal precioVta;
            decimal precioPlano2 = 0;
            IQueryable<VInventarios> listInv = null;

            var para = new { idInv = idInventario };

            string[] result =
            {
                "", "", "", "","","",
            };

            var daoVista = new MainEntitiesViews();

            try
            {
                ((IObjectContextAdapter)daoVista).ObjectContext.ExecuteStoreCommand("");

                listInv = daoVista.VInventarios.Where(x => x.IdInventario == para.idInv);

                // Count() and First() each query the view; with no row, slots 2 and 3 stay empty
                // strings.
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

            decimal precioCliente = invPrecioVta(2, ConvertirInt(idCliente), para.idInv);
            decimal precioClienteAdicional = invPrecioVta(Lookup.GetInt(144), ConvertirInt(idCliente), para.idInv);
            // Slot 1 is the sum of two lookups: with prices 100 and 15 it shows the formatted 115.
            precioVta = precioCliente + precioClienteAdicional;

            cost = invPrecioVta(1, ConvertirInt(idCliente), para.idInv);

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
