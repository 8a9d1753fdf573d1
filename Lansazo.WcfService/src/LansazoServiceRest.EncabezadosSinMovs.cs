/*
 * Returns the header ids that Common.EncabezadosSinMovs finds for the given idElaboro and
 * IdDocumento, logging any exception and returning null rather than an empty list.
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
        public List<int> EncabezadosSinMovs(int idElaboro, int IdDocumento)
        {
            try
            {
                return new Common().EncabezadosSinMovs(idElaboro, IdDocumento);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return null;
            }
        }
    }
}
