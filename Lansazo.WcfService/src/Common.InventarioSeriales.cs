/*
 * Computes how many units a movement header's linked rows represent for an inventory item: it
 * totals the item's formula quantities, counts the movement rows tied to the header, and divides
 * the count by that total.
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
        public double InventarioSeriales(int IdEncMov,int IdInven)
        {
            using (MainEntities entity = new MainEntities())
            {
                // DefaultIfEmpty keeps the sum defined when the item has no formula rows.
                decimal? formulasUnd = entity.Inventarios_Formulas.Where(e => e.IdInventario1 == IdInven).Select(q=>q.Cantidad).DefaultIfEmpty().Sum();

                var Serial = entity.Encabezados_Mov.Where(e => e.IdEncabMov2 == IdEncMov);
                // A zero total becomes 1 so the division cannot fail, and the result is then
                // simply the row count.
                if (formulasUnd == 0) formulasUnd = 1;
                decimal Um  = Serial.Count();
                // Example: 6 linked rows with formula quantities summing to 3 give 2.
                decimal? Cantidad = Um / formulasUnd;
                return (double)(Cantidad ?? 1);
            }
        }
    }
}
