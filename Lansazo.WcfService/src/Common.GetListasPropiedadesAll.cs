/*
 * Reads price and list settings for an inventory item, fills a type list for combo boxes, loads
 * client groups by id and validates a client group before saving. GetListasPropiedadesAll takes
 * the minimum price from a custom-price row that matches branch and client group, and otherwise
 * from the list price row. It also takes the suggested price from the list price row and two flags
 * from the list itself. Each query method opens its own MainEntities context and materializes
 * results before the context is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Resources;
using Microsoft.Win32;
using System.Data.Entity;
using System.Data.SqlClient;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Data;
using System.Collections;
using System.Web.Security;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Common;
using System.ServiceModel.Web;
using System.Net.Sockets;
using System.ServiceProcess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Item1 is [minimum price, suggested price]; Item2 has four flags, of which only indices 2
        /// and 3 are ever set.
        /// </summary>
        public Tuple<decimal?[], bool[]> GetListasPropiedadesAll(int idInventario, int idLista, int? idSucursal, int idCliente)
        {
            bool[] result = new bool[4];
            decimal?[] precios = new decimal?[2];
            bool tienePrecioPersonalizado = false;

            Inventarios_Precios_Personalizados preciosPersonalizados = null;

            using (var usoData = new DataAccess.MainEntities())
            {
                // Precio personalizado a nivel sucursal
                if (usoData.Inventarios_Precios_Personalizados.Count() > 0)
                {
                    // Null branch and null group both compare as 0, so idSucursal null matches
                    // rows whose IdSucursal is null or 0. The client's group comes from a
                    // subquery, and an unknown client also yields 0.
                    preciosPersonalizados = (from prePers in usoData.Inventarios_Precios_Personalizados
                                             where
                                               prePers.IdLista == idLista &&
                                               prePers.IdInventario == idInventario &&
                                               (prePers.IdSucursal ?? 0) == (idSucursal ?? 0) &&
                                               (prePers.IdAgrup1 ?? 0) == (from client in usoData.Clientes
                                                                           where client.IdCliente == idCliente
                                                                           select client.IdAgrup1 ?? 0).FirstOrDefault()
                                             select prePers).FirstOrDefault();

                    if (preciosPersonalizados != null)
                    {
                        precios[0] = preciosPersonalizados.PrecioMinimo;
                        tienePrecioPersonalizado = true;
                    }
                }

                Inventarios_Precios precioInv = usoData.Inventarios_Precios.Where(a => a.IdInventario == idInventario && a.IdLista == idLista).FirstOrDefault();

                if (precioInv == null)
                {
                    // Without a list price row, the result is two null prices and a one-element
                    // flag array, and any custom price already found is dropped.
                    return new Tuple<decimal?[], bool[]>(item1: new decimal?[2], item2: new bool[1]);
                }

                if (!tienePrecioPersonalizado)
                {
                    precios[0] = precioInv.PrecioMinimo;
                }

                precios[1] = precioInv.PrecioSugerido;

                Inventarios_Listas listaSelecionada;

                IQueryable<Inventarios_Listas> listInv = usoData.Inventarios_Listas.Where(a => a.IdLista == idLista);

                // First throws if the list id has no row, and the .Value reads below throw if
                // either flag column is null.
                listaSelecionada = listInv.First();

                result[2] = listaSelecionada.Predeterminada.Value;

                result[3] = listaSelecionada.ListaCliente.Value;
            }

            return new Tuple<decimal?[], bool[]>(precios, result);
        }

        public IEnumerable<EntidadBaseUI> InventariosTiposFillsCombos()
        {
            using (var uso = new DataAccess.MainEntities())
            {
                // ToList runs the query while the context is still open, because a deferred query
                // would fail after the using block disposes it.
                return uso.Inventarios_Tipos.Select(x => new EntidadBaseUI
                {
                    Codigo = x.IdInvenTipo,
                    Descripcion = x.NomTipoInven
                }).ToList();
            }
        }

        public IEnumerable<Clientes_Agrup1> ClientesAgrup1Get(int[] ids)
        {
            using (var uso = new DataAccess.MainEntities())
            {
                // Contains is translated into an IN filter over the given ids, and ids with no
                // matching row are simply absent.
                return uso.Clientes_Agrup1.Where(w => ids.Contains(w.IdAgrup1)).ToList();
            }
        }

        /// <summary>
        /// Codigo 0 with an empty message means valid. Checks run in order, and only the first
        /// failure is returned.
        /// </summary>
        private ModificacionUI_V2 ValidateClienteAgrup1(Clientes_Agrup1 agrupacion)
        {
            ModificacionUI_V2 resultado = new ModificacionUI_V2
            {
                Codigo = 0,
                MsgError = ""
            };

            // Records marked for deletion skip every other check.
            if (agrupacion.EntityState == EntityStateLocal.Eliminado)
            {
                return resultado;
            }

            if (agrupacion.IdAgrup1 == 0)
            {
                resultado.Codigo = 1;
                resultado.MsgError = "El código del registro no es válido";

                return resultado;
            }

            if ((agrupacion.Nombre ?? "").Trim() == "")
            {
                resultado.Codigo = 10;
                resultado.MsgError = string.Format(format: Properties.Resources.msgNoPuedenSerNull, arg0: Properties.Resources.Nombre);

                return resultado;
            }

            // With the next check, this accepts discounts from 0 to 100 inclusive. For example,
            // 100 passes and 100.5 gives code 8.
            if (agrupacion.PorDescuento < 0)
            {
                resultado.Codigo = 7;
                resultado.MsgError = "El campo descuento no puede ser negativo";

                return resultado;
            }

            if (agrupacion.PorDescuento > 100)
            {
                resultado.Codigo = 8;
                resultado.MsgError = "El campo descuento no puede ser mayor a 100";

                return resultado;
            }

            // This only runs for edited records, and a true result from ValidarActualizacion is
            // reported as a missing record.
            if (agrupacion.EntityState == EntityStateLocal.Editado && this.ValidarActualizacion(agrupacion.IdAgrup1))
            {
                resultado.Codigo = 9;
                resultado.MsgError = "El registro que se intenta modificar no existe";

                return resultado;
            }

            return resultado;
        }
    }
}
