/*
 * Checks an inventory unit before it is saved and returns the first failing rule as a
 * ModificacionUI_V2 code and message, or code 0 with an empty message when all rules pass.
 * General.ValidateSystemRecord runs first with predicates on IdUnidad 13 and 0 and the tracked
 * state. A deleted unit then passes without further checks. Field checks follow in a fixed order,
 * and only a modified unit reaches the final bEsAbasto check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.ServiceProcess;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Net.Http.Headers;
using System.Net.Http;
using Newtonsoft.Json;
using System.Security.Principal;
using System.Security.Claims;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using System.Data.Entity;
using System.IO.Compression;
using System.Data;
using System.Web;
using System.Diagnostics;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public Lansazo.DataAccess.ModificacionUI_V2 UnidadesValidate(Lansazo.DataAccess.Inventarios_Unidades unidad)
        {
            var resultado = new Lansazo.DataAccess.ModificacionUI_V2() { Codigo = 0, Mensaje = "" };

            Lansazo.DataAccess.ModificacionUI_V2 valido = General.ValidateSystemRecord<Lansazo.DataAccess.Inventarios_Unidades>(unidad, (x) => x.IdUnidad == 13, (x) => x.IdUnidad == 0, unidad.ChangeTracker.State);

            // A nonzero code from the system-record check is returned as is.
            if (valido.Codigo != 0)
            {
                return valido;
            }

            if (unidad.ChangeTracker.State == Lansazo.DataAccess.EntityStateLocal.Deleted)
            {
                return resultado;
            }

            // Codes returned below: 102 for IdUnidad 0, 103 for an empty Simbolo or Descripcion,
            // 107 for Cantidad at or below zero, 108 for UnidadesXPedido of zero and 109 for
            // Precio of zero.
            if (unidad.IdUnidad == 0)
            {
                resultado.Codigo = 102;
                resultado.Mensaje = "El simbolo es inválido";
                return resultado;
            }

            if (string.IsNullOrEmpty(unidad.Simbolo))
            {
                resultado.Codigo = 103;
                resultado.Mensaje = "El simbolo esta repetido";
                return resultado;
            }

            if (string.IsNullOrEmpty(unidad.Descripcion))
            {
                resultado.Codigo = 103;
                resultado.Mensaje = "La Descripcion esta repetida";
                return resultado;
            }

            if (unidad.Cantidad <= 0)
            {
                resultado.Codigo = 107;
                resultado.Mensaje = "La cantidad de venta de la unidad nunca puede ser menor o igual a cero.";
                return resultado;
            }

            if (unidad.UnidadesXPedido == 0)
            {
                resultado.Codigo = 108;
                resultado.Mensaje = "La cantidad de Unidades por Pedido y la cantidad de Pedidos por Unidad no pueden ser cero a la vez.";
                return resultado;
            }

            if (unidad.Precio == 0)
            {
                resultado.Codigo = 109;
                resultado.Mensaje = "El precio de la unidad nunca puede ser menor o igual a cero.";
                return resultado;
            }


            // An added unit returns success here; only a modified one goes on to the bEsAbasto
            // check.
            if (unidad.ChangeTracker.State != Lansazo.DataAccess.EntityStateLocal.Modified)
            {
                return resultado;
            }

            // When bEsAbasto is true for this IdUnidad, the change is refused with code 104.
            if (DAL.Inventarios.bEsAbasto(this, unidad.IdUnidad))
            {
                resultado.Codigo = 104;
                resultado.Mensaje = "No puedes modificar unidades de sistema.";
                return resultado;
            }

            return resultado;
        }
    }
}
