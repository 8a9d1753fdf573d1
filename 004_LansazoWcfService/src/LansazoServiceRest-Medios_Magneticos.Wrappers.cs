using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel.Web;
using Newtonsoft.Json;
using System.Linq;
using System.Data.Entity;
using System.Data;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
            // Same pattern as the concept groupings: copy, mark the state through the action, then
            // save through one call for all three operations.
            ModificacionUI_V2 ProcessPais(Paises_NoRef pais, Action<Paises> action)
                {
                try
                {
                    Paises pais_ = new Paises();
                    NoRefToEntity_Paises(pais, pais_);
                    action(pais_);
                    return new Common().PaisesSaveChanges(pais_);
                }catch (Exception ex)
                {
                    WriteLog(Format.FormatException(ex));
                    return null;
                }
            }
    }
}
