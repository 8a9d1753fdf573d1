/*
 * Deletes all stored mails through the EmailRecursosDeleteAll procedure and returns its integer
 * output as a boolean, true when nonzero. The output parameter's name is read from
 * ResourceStrings. Exceptions are not caught; they leave the method after the context is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Lansazo.DataAccess;
using System.Net.Mail;
using Lansazo.General;
using System.ServiceModel.Activation;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Data.Entity.Core.Objects;

using System.Reflection.Emit;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// ELIMINAR TODOS LOS CORREOS
        /// </summary>
        public Boolean EmailDeleteAll()
        {
            Boolean ok = false;
            using (MainEntities db = new MainEntities())
            {
                try
                {
                    ObjectParameter objParam = new ObjectParameter(ResourceStrings.GetString(22953), typeof(Int32));
                    db.EmailRecursosDeleteAll(objParam);

                    if (Convert.ToBoolean(objParam.Value))
                        ok = true;
                }
                finally
                {
                    if (db != null)
                        db.Dispose();
                }
            }
            return ok;
        }
    }
}
