/*
 * Runs the LiquidarVacacionesNomina procedure for one contract up to fechaFin and passes its rows
 * to GenerarMovVacaciones, returning false when the procedure returns none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Web.Security;
using System.Data.Entity;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Data.Entity.Infrastructure;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public Boolean LiqVacacionesNominaByControl(string idContrato, DateTime fechaFin, int IdEncab)
        {
            using (MainEntities _db = new MainEntities())
            {
                _db.Database.CommandTimeout = 180;

                // The date is sent as text in the current culture's default format.
                var data = _db.LiquidarVacacionesNomina(fechaFin.ToString(), idContrato).ToList();

                if (data.Count == 0)
                { return false; }

                // Conteo is reset to 0 on every row, and the contract list holds only the first
                // row's IdContrato.
                data.ForEach(col => col.Conteo = 0);

                return this.GenerarMovVacaciones(data, new int[] { data.Select(s => s.IdContrato).FirstOrDefault() }, 237, fechaFin, fechaFin, IdEncab);
            }
        }        
    }
}
