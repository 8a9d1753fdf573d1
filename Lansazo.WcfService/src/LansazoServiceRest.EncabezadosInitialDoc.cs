/*
 * Builds the initial-document result from raw text: a null array is treated as empty, each string
 * is wrapped in a Texto, and JxcBLL.Db does the work. Exceptions are logged and yield null.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Status = Lansazo.DataAccess.EntityStateLocal;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public DocumentoInialUI EncabezadosInitialDoc(string[] txtObjects)
        {
            try
            {
                var db = JxcBLL.Db;
                return db.EncabezadosInitialDoc((txtObjects ?? new string[0]).Select(r => new Texto(r)));
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return null;
            }
        }
    }
}
