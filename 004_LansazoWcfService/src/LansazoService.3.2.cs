using System;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Collections.Generic;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public IEnumerable<Codigos_Impresoras> CodigosImpresorasFind(bool todos, string NomDriver, string NomImpresora)
        {
            try
            {
                BTickets btickets = new BTickets(urlConnection);
                return btickets.FindCode(todos, NomDriver, NomImpresora);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        public IEnumerable<Codigos_Impresoras> CodigosImpresorasGet(Int32[] ids)
        {
            try
            {
                BTickets btickets = new BTickets(urlConnection);
                return btickets.GetCodigo(ids);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Saves one printer code. Any exception is logged and turned into null.
        /// </summary>
        public EntidadBaseUI CodigosImpresorasSaveChanges(Codigos_Impresoras cod)
        {
            try
            {
                BTickets btickets = new BTickets(urlConnection);
                return btickets.SaveChangesCod(cod);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// An exception yields false, which reads the same as "not a duplicate".
        /// </summary>
        public bool CodigosImpresorasDuplicada(Int32 IdDriv)
        {
            try
            {
                BTickets btickets = new BTickets(urlConnection);
                return btickets.ExisteCod(IdDriv);
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// 0 is both the empty-table answer and the error answer.
        /// </summary>
        public int CodigosImpresorasMaxima()
        {
            try
            {
                BTickets btickets = new BTickets(urlConnection);
                return btickets.GetMaxCod();
            }
            catch (Exception e)
            {
                ZGeneral.AddLog(e.GetType().FullName, e.Message, "LansazoService", e.StackTrace);
                return 0;
            }
        }
    }
}
