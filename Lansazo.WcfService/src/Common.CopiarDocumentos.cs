/*
 * Copies the document whose header is idEncabBasado through the CopiarDocumentos stored procedure.
 * The call passes the currency, note, dates, document, parties, visibility, payment, movements,
 * seller and accounting flag, together with the business-class id from UtilDAL. It returns the
 * procedure's integer output __MessageErrorFromSP.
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
        public int CopiarDocumentos(int idEncabBasado, int idMoneda, string Nota, DateTime fecha, DateTime fechaVence,
            int? idDocumento, int? idCliente1, int? idCliente2, bool? esvisible, int? IdPago, string IdEncabMovs,
            int? IdVende, bool esCont)
        {
            // -1 is returned when the procedure leaves __MessageErrorFromSP null.
            int value = -1;
            System.Data.Entity.Core.Objects.ObjectParameter messageError = new System.Data.Entity.Core.Objects.ObjectParameter("__MessageErrorFromSP",
                typeof(int));
            // The outputs are read inside the using, before the context from
            // UtilDAL.GetMainEntities is disposed.
            using (var clsMain = UtilDAL.GetMainEntities())
            {
                System.Data.Entity.Core.Objects.ObjectParameter messageErrorMsg = new System.Data.Entity.Core.Objects.ObjectParameter("__MessageErrorFromSPMsg",
                typeof(int));

                // The caller's context (the procedure's infoUsuario) is supplied here; the
                // procedure's outputs arrive through the two ObjectParameters after the call.
                clsMain.CopiarDocumentos(idEncabBasado, idMoneda, Nota, fecha, fechaVence, idDocumento, idCliente1, idCliente2, esvisible,
                        IdPago, UtilDAL.GetClaseEmpresarialIdFromThisOrExeFile(this), messageErrorMsg, messageError, IdEncabMovs, IdVende, esCont);

                if (messageError.Value != null)
                {
                    // The unboxing cast needs the output to be an Int32; its value is returned as
                    // is.
                    value = (int)messageError.Value;
                }
            }
            return value;
        }

    }
}
