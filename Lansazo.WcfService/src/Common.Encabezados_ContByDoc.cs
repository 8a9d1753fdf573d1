/*
 * Saves one header per group of Encabezados_Cont lines and returns the header ids. For each group,
 * the same header object takes the IdDocumento of the group's first line and is saved through
 * EncabezadosSaveChanges. The resulting id is written into every line of the group, and the
 * group's lines are applied and saved in one context shared across all groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using Lansazo.General;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using System.Data.Entity.SqlServer;
using System.Net.Http;
using System.Data;
using System.ServiceProcess;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Encabezados_Cont

        public List<int> Encabezados_ContByDoc(List<List<Encabezados_Cont>> encContList, Encabezados enc)
        {
            List<int> idList = new List<int>();
            using (MainEntities cc = new MainEntities())
            {
                enc.DecToHex(enc.IdEncab);
                foreach (List<Encabezados_Cont> encConts in encContList)
                {
                    // Each group needs at least one line; an empty group throws here.
                    enc.IdDocumento = encConts[0].IdDocumento;
                    ModificacionUI_V2 modificacion = this.EncabezadosSaveChanges(enc);
                    int idEncab = modificacion.IdEncab;
                    // An id of 0 is left out of the list, yet the group's lines are still saved
                    // with IdEncab 0.
                    if (idEncab != 0)
                        idList.Add(idEncab);
                    foreach (Encabezados_Cont obj in encConts.Select(ec =>
                    {
                        ec.IdEncab = idEncab;
                        return ec;
                    }).ToList())
                    {
                        ((IObjectContextAdapter)cc).ObjectContext.SavingChanges += new EventHandler(this.Context_SavingChanges);
                        cc.ApplyChanges<Encabezados_Cont>(obj);
                    }
                    cc.SaveChanges();
                }
            }
            return idList;
        }

        #endregion

    }
}
