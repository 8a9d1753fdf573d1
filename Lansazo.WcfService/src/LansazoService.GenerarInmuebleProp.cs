/*
 * Forwards a property-generation request for one property, client, date and header id to Common,
 * and on any exception writes it to the WCF log and answers false.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public bool GenerarInmuebleProp(int idInmueble, int IdCliente, DateTime fecha, int idEncab)
        {
            try { return new Common().GenerarInmuebleProp(idInmueble, IdCliente, fecha, idEncab); }
            catch (Exception eR) { LogWCF.Escribir(eR.TargetSite.Name, GetExceptionMessage(eR), eR.StackTrace, HttpContext.Current.Trace); return false; }
        }
    }
}
