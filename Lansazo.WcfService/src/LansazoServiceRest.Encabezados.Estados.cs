/*
 * Wraps state and header-type lookups and a document-state update. Each call creates a new Common
 * and, on any exception, logs it with an empty text and returns null, false or 0 depending on its
 * return type. TiposEncabezadosFillCombos takes its id list as text joined by 't', so "2t4"
 * becomes [2, 4], and passes null when the text is null or empty.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public IEnumerable<EntidadBaseUI> EstadosFillCombos()
        {
            try
            {
                return new Common().EstadosFillCombos();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return null;
            }
        }

        /// <summary>
        /// estados is forwarded as text unchanged. False means either that Common reported false or
        /// that an exception was logged.
        /// </summary>
        public bool EstadosDocsUpdate(int iddocumento, string estados)
        {
            try
            {
                return new Common().EstadosDocsUpdate(iddocumento, estados);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return false;
            }
        }

        public IEnumerable<EntidadBaseUI> EncabezadosEstadosSelect(int idDocumento)
        {
            try
            {
                return new Common().EncabezadosEstadosSelect(idDocumento);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return null;
            }
        }

        public string EncabezadosEstadosSelectString(int idDocumento)
        {
            try
            {
                return new Common().EncabezadosEstadosSelectString(idDocumento);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return null;
            }
        }

        public int EstadosMaxima()
        {
            try
            {
                return new Common().EstadosMaxima();
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return 0;
            }
        }

        /// <summary>
        /// A failure also yields false, so a logged error looks the same as a state id that is not
        /// duplicated.
        /// </summary>
        public bool EstadoDuplicado(int IdEst)
        {
            try
            {
                return new Common().EstadoDuplicado(IdEst);
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return false;
            }
        }

        public IEnumerable<EntidadBaseUI> TiposEncabezadosFillCombos(string idsTipos)
        {
            try
            {
                // A non-numeric piece, such as the empty one that "2t" leaves after Split, makes
                // int.Parse throw inside the try, so the call logs and returns null.
                return new Common().TiposEncabezadosFillCombos(
                     string.IsNullOrEmpty(idsTipos) ? null
                     : idsTipos.Split('t').Select(int.Parse).ToArray());
            }
            catch (Exception ex)
            {
                Log.Error(ex, "");
                return null;
            }
        }
    }
}
