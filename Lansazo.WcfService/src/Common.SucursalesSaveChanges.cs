/*
 * Saves a branch after license checks and reports the outcome as a ModificacionUI_V2. The license
 * response is prepared first. When the connection check passes, GetDllInfo may return early with a
 * nonzero P. The branch's changes are then applied and saved, giving code 105 when nothing was
 * written. Any exception becomes code 106, carrying the built message or, if that is empty, the
 * stack trace.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
  public partial class Common
  {
    public ModificacionUI_V2 SucursalesSaveChanges(Sucursales sucursal)
    {
      ModificacionUI_V2 modificacionUiV2;
      try
      {
        ModificacionUI_V2 dbResponse = Helper.LicenseOpen();
        Helper.LicenseTestTime(dbResponse, 0);
        Helper.LicenseSetKeyAndMessage(dbResponse, "");
        if (Helper.LicenseCheckConnection(this))
        {
          dbResponse = Helper.GetDllInfo(this, sucursal);
          if (dbResponse.P != 0)
            return dbResponse;
        }
        using (MainEntities ent = Helper.objConfig())
        {
          ent.ApplyChanges<Sucursales>(sucursal);
          if (ent.SaveChanges() <= 0)
            return ApplicationServices.InitOk(105, "No se guardaron los cambios.");
        }
        // On success the result is the license response, or GetDllInfo's response when that ran.
        modificacionUiV2 = dbResponse;
      }
      catch (Exception ex)
      {
        ApplicationLog.OutputLog.Error("Date : " + ex.GetBaseException().Message + " " + ex.StackTrace);
        string exceptionMessage = Helper.BuildExceptionMessage(this, ex);
        modificacionUiV2 = ApplicationServices.InitOk(106, !string.IsNullOrEmpty(exceptionMessage) ? exceptionMessage : ex.StackTrace);
      }
      return modificacionUiV2;
    }
  }
}
