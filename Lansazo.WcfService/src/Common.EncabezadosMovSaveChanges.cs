/*
 * Saves one document line and reports the result. ConsModelDef is first forced to at least 1.
 * Then, when WMSUtilDAL.esWMS holds, encModVer checks the line and its result becomes the one
 * returned. The line's tracked changes are applied in a context from UtilDAL.GetMainEntities with
 * OnEncabezadosMovSavingChanges hooked. A save that writes rows adds the header id to Ids, one
 * that writes none gives code 104, and an exception is logged and returned as code 105.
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

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public ModificacionUI_V2 EncabezadosMovSaveChanges(Encabezados_Mov encMov)
        {
            var resultado = UtilUI_V2.CrearModificacion();
            UtilUI_V2.SetIsError(resultado, false);
            UtilUI_V2.SetMensaje(resultado, "");
            try
            {
                // A value of 0 or below is replaced by 1 before anything is saved.
                if (encMov.ConsModelDef.ToDecimal() <= 0) encMov.ConsModelDef = 1;

                var esWMS = WMSUtilDAL.esWMS(this);
                if (esWMS)
                {
                    // From here on, the result of encModVer is the one returned, so the header id
                    // is added to its Ids on success.
                    resultado = encModVer(encMov);
                    if (UtilUI_V2.GetIsError(resultado)) return resultado;
                }

                using (var clsMain = UtilDAL.GetMainEntities())
                {
                    ((IObjectContextAdapter)clsMain).ObjectContext.SavingChanges += OnEncabezadosMovSavingChanges;

                    clsMain.ApplyChanges(encMov);
                    if (clsMain.SaveChanges() > 0)
                    {
                        resultado.Ids.Add(encMov.IdEncab);
                    }
                    else
                    {
                        resultado = UtilUI_V2.CrearModificacion(104, "Ningún cambio ha sido aplicado");
                    }
                }
            }
            catch (Exception ex)
            {
                Helpers.Log(string.Concat("Guardar(): ", ex.TargetSite.Name, "\r\nDesde: System.WcfService\r\n", ex.ToNetErrorString()));

                var error = UtilDAL.GetMsgError(this, ex);

                resultado = UtilUI_V2.CrearModificacion(105, string.IsNullOrEmpty(error) ? ex.ToNetErrorString() : error);
            }
            return resultado;
        }

    }
}
