/*
 * Saves an Inventarios_Precios row with ApplyChanges and returns a ModificacionUI_V2 built through
 * UtilUI_V2. It reports no error on success, 104 when nothing was written and 105 with a message
 * on an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.Web;
using System.ServiceModel.Web;
using System.Web.Script.Serialization;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using Lansazo.Utilidades;
using System.Data.Entity;
using System.Collections;
using System.Net.Http;
using System.Data.SqlClient;
using System.Collections.Concurrent;
using System.Security.Cryptography;
using static Lansazo.DataAccess.VTiposProductosExt;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public ModificacionUI_V2 ListasPreciosSaveChanges(Inventarios_Precios precios)
        {
            var resultado = UtilUI_V2.CrearModificacion();
            UtilUI_V2.SetIsError(resultado, false);
            UtilUI_V2.SetMensaje(resultado, "");
            try
            {
                // On WMS installations __ListasPreciosPoupulateProductosDatosMayorMenorWhenChanges
                // runs first; an error from it is returned without saving the price, and otherwise
                // its result is what a successful save returns.
                if (WMSUtilDAL.esWMS(this))
                {
                    resultado = __ListasPreciosPoupulateProductosDatosMayorMenorWhenChanges(precios);
                    if (UtilUI_V2.GetIsError(resultado)) return resultado;
                }

                using (var clsMain = UtilDAL.GetMainEntities())
                {
                    clsMain.ApplyChanges(precios);
                    if (clsMain.SaveChanges() > 0)
                    {
                    }
                    else
                    {
                        resultado = UtilUI_V2.CrearModificacion(104, "Ningún cambio ha sido aplicado");
                    }
                }
            }
            catch (Exception ex)
            {
                // The log names the failing method; UtilDAL.GetMsgError's message is preferred,
                // falling back to the full exception text.
                Helpers.Log(string.Concat("Guardar(): ", ex.TargetSite.Name, "\r\nDesde: System.WcfService\r\n", ex.ToNetErrorString()));
                var error = UtilDAL.GetMsgError(this, ex);
                resultado = UtilUI_V2.CrearModificacion(105, string.IsNullOrEmpty(error) ? ex.ToNetErrorString() : error);
            }
            return resultado;
        }
    }
}
