/*
 * Exposes service operations that hand work to a Common helper: one serializes headers to JSON,
 * the others create, update or delete an agrupación record. The three save operations differ only
 * in the change state set on the record before saving. Exceptions are passed to DepurarException
 * and turned into a null result.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Xsl;
using static Lansazo.Utilidades.Utilidades;
using Newtonsoft.Json.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest
    {
        #region *Generales

        /// <summary>
        /// Returns null instead of throwing when Common.SerializeJson fails.
        /// </summary>
        public string SerializeJson(VEncabezados VEnc, bool esFactura, string IdDocElect)
        {
            try
            {
                Common oCommon = new Common();
                return oCommon.SerializeJson(VEnc, esFactura, IdDocElect);
            }
            catch (Exception ex)
            {
                ex.DepurarException();
                return null;
            }
        }

        #endregion

        #region Tablas MedMag
        /// <summary>
        /// Shared save path: copies the incoming object's data into a new MediosMag_Agrupaciones
        /// via NoRef, lets AccionTabla set its change state, then saves it through Common.
        /// </summary>
        EntidadBaseUI ExecuteAgrupacionChange(MediosMag_Agrupaciones_NoRef MMAgrup, Action<MediosMag_Agrupaciones> AccionTabla)
        {
            EntidadBaseUI oRet = null;
            try
            {
                var oTmp = new MediosMag_Agrupaciones();

                MMAgrup.NoRef(oTmp);
                // Runs after NoRef and before the save, so the saved entity carries the state
                // chosen by the caller.
                AccionTabla(oTmp);

                Common oCommon = new Common();
                oRet = oCommon.MediosMag_AgrupacionesSaveChanges(oTmp);
            }
            catch (Exception exe)
            {
                exe.DepurarException();
                oRet = null;
            }
            return oRet;
        }


        public EntidadBaseUI MediosMag_AgrupacionesSaveChanges_CREATE(MediosMag_Agrupaciones_NoRef MMAgrup)
        {
            try
            {
                return ExecuteAgrupacionChange(MMAgrup, x => x.MarkAsAdded());
            }
            catch (Exception ex)
            {
                ex.DepurarException();
                return null;
            }
        }

        public EntidadBaseUI MediosMag_AgrupacionesSaveChanges_UPDATE(MediosMag_Agrupaciones_NoRef MMAgrup)
        {
            try
            {
                // Same path as CREATE, but the copy is marked as modified.
                return ExecuteAgrupacionChange(MMAgrup, x => x.MarkAsModified());
            }
            catch (Exception ex)
            {
                ex.DepurarException();
                return null;
            }
        }

        public EntidadBaseUI MediosMag_AgrupacionesSaveChanges_DELETE(MediosMag_Agrupaciones_NoRef MMAgrup)
        {
            try
            {
                // Same path again, with the copy marked as deleted.
                return ExecuteAgrupacionChange(MMAgrup, x => x.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                ex.DepurarException();
                return null;
            }
        }

        #endregion    
    }
}
