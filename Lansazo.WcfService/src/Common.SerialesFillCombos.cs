/*
 * Builds combo-box entries for the serial numbers of the given inventory items, filtered by
 * whether stock exists. It reads the VSeriales view through a short-lived context with change
 * detection turned off. Each distinct serial becomes a CombosUI3 whose description joins type and
 * serial.
 */
namespace Lansazo.WcfService
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Entity;
	using System.Data.SqlClient;
	using System.Linq;
	using System.ServiceModel;
    using Lansazo.DataAccess;
    using System.Net.Http;
    using Lansazo.Utilidades;
    using System.Xml.Serialization;
    using System.Net.Http.Headers;
    using Lansazo.General;
    using System.ServiceProcess;
    using Microsoft.Web.Administration;
    using Microsoft.SqlServer.Management.Smo;
    using Newtonsoft.Json;
    using System.ServiceModel.Web;
    using System.Runtime.Caching;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Web;
    using Point = System.Drawing.Point;
    using System.Drawing.Printing;
    using System.Data.Entity.Validation;
    using Microsoft.SqlServer.Management.Common;

    public partial class Common
    {
        public IEnumerable<CombosUI3> serialesFillCombos(int[] idInventario,bool disable,bool EsExist)
        {
            using (MainEntitiesViews entity = new MainEntitiesViews())
            {
                entity.Configuration.AutoDetectChangesEnabled = false;

                // EsExist true keeps rows with Existencia > 0, and false keeps those at 0 or
                // below. Distinct runs in the database on the (serial, type, register type)
                // triple, so a serial with two types yields two entries. ToList reads the data
                // before the context is disposed.
                return entity.VSeriales.Where(p => idInventario.Contains(p.IdInventario) && ((p.Existencia > 0) ==(EsExist))).Select(q => new { q.NumSerial, q.Tipo, q.IdTipoReg }).Distinct().AsEnumerable().Select(q => new CombosUI3
                {
                    Codigo = q.NumSerial,
                    Descripcion = q.Tipo + " - " + q.NumSerial,
                    VActiva = disable,
                    IdTipo = Convert.ToInt32(q.IdTipoReg)
                }).ToList();
            }
        }
    }
}
