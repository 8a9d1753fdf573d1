using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.IO;
using System.ServiceModel.Web;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public EntidadBaseUI DeleteTablesDB(string idDocumentos, string gruposEliminar)
        {
            try
            {
                return new Common().DeleteTablesDB(idDocumentos, gruposEliminar);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public LicenceInfoUI LicenceInfoGet()
        {
            try
            {
                return new Common().LicenceInfoGet();
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }

        public bool LicenceConnectionUserLogOff(string idConexion)
        {
            try
            {
                return new Common().LicenceConnectionUserLogOff(idConexion);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return false;
            }
        }

        public List<LicenciasConexiones> LicenceConnectionUserGet(bool todos, bool esActivo)
        {
            try
            {
                return new Common().LicenceConnectionUserGet(todos, esActivo);
            }
            catch (Exception ex)
            {
                Logs.Save(ex.GetDetail());
                return null;
            }
        }
    }
}
