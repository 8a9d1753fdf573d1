/*
 * Holds a query result that sorts event records into five lists, one for each event class. Every
 * event class inherits the shared fields of EventosBase and adds one string property named after
 * its own code. ResponseDianMain bundles those lists with its own success flag and message.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess.Electronic.RadianConsulta
{
    #region ResponsePradianOperacion
    public class EventosBase
    {
        /// <summary>
        /// success is a string here, while ResponseDianMain declares success as bool.
        /// </summary>
        public string success { get; set; }
        public string Descripción { get; set; }
        /// <summary>
        /// Fecha is a non-nullable DateTime, so a record where it is never set keeps
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Fecha { get; set; }
        public string Nit_Emisor { get; set; }
        public string Emisor { get; set; }
        public string Nit_Receptor { get; set; }
        public string Receptor { get; set; }
    }

    public class Evento030 : EventosBase
    {
        public string Evento_030 { get; set; }
    }
    public class Evento031 : EventosBase
    {
        public string Evento_031 { get; set; }
    }
    public class Evento032 : EventosBase
    {
        public string Evento_032 { get; set; }
    }
    public class Evento033 : EventosBase
    {
        public string Evento_033 { get; set; }
    }
    public class Evento034 : EventosBase
    {
        public string Evento_034 { get; set; }
    }
    public class ResponseDianMain
    {
        public bool success { get; set; }
        public string message { get; set; }
        /// <summary>
        /// Each list property shares its name with the string property on its element class, for
        /// example Evento_030 on both sides.
        /// </summary>
        public List<Evento030> Evento_030 { get; set; }
        public List<Evento031> Evento_031 { get; set; }
        public List<Evento032> Evento_032 { get; set; }
        public List<Evento033> Evento_033 { get; set; }
        public List<Evento034> Evento_034 { get; set; }
    }

    #endregion

}
