/*
 * Two save helpers share one path. The client's NoRef row is copied onto a new entity, the
 * caller's action marks it added, modified or deleted, and Common saves it. Exceptions are logged
 * through Format.FormatException and answered with null.
 */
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
            ModificacionUI_V2 ProcessPais(Paises_NoRef pais, Action<Paises> action)
                {
                try
                {
                    Paises pais_ = new Paises();
                    NoRefToEntity_Paises(pais, pais_);
                    // The action runs after the copy, so the mark lands on a filled entity, and
                    // before the save, so Common sees that state.
                    action(pais_);
                    return new Common().PaisesSaveChanges(pais_);
                }catch (Exception ex)
                {
                    WriteLog(Format.FormatException(ex));
                    return null;
                }
            }

            /// <summary>
            /// This is the same path for a concept grouping, but it answers with the EntidadBaseUI
            /// that Common returns.
            /// </summary>
            EntidadBaseUI ProcessConceptoAgrupacion(MediosMag_ConceptosAgrupacion_NoRef medConpAgrup, Action<MediosMag_ConceptosAgrupacion> action)
        {
            try
            {
                MediosMag_ConceptosAgrupacion medCon = new MediosMag_ConceptosAgrupacion();
                NoRefToEntity_MediosMag_ConceptosAgrupacion(medConpAgrup, medCon);
                action(medCon);
                return new Common().MediosMag_ConceptosAgrupSaveChanges(medCon);
            }
            catch (Exception ex)
            {
                WriteLog(Format.FormatException(ex));
                return null;
            }
        }
    }
}
