/*
 * Runs the database's financing routine for each listed movement, all on one context, with the
 * shared start date, current instalment and the acting user.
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
        /// METODO PARA CALCULAR FINANCIAMIENTO 
        /// </summary>
        public bool FinanciarMov(List<FinanciarUI> list, String fechaIni, int CuotaAct)
        {
            bool ok = false;
            using (MainEntities db = new MainEntities())
            {
                // One call per item, in list order, each with a new output parameter. An exception
                // from any call leaves the method by throwing, so it only ever returns true.
                list.ToList().ForEach(item => db.FinanciarMovimientos(item.Codigo, item.Cuotas, item.ListAbon, item.ListInt, item.CuotaIni, fechaIni, CuotaAct, UsuarioActual, new System.Data.Entity.Core.Objects.ObjectParameter("exito", typeof(int))));
                ok = true;
            }

            return ok;
        }
    }
}
