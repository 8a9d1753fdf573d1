/*
 * Holds a nullable type id together with four string code properties, each named for a separate
 * code scheme, so one id can sit beside any of those codes.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public class TiposBancosUI
    {
        [DataMember]
        public Nullable<int> IdTipo { get; set; }

        [DataMember]
        public string CodTipoBancolombia { get; set; }

        [DataMember]
        public string CodTipoDavivienda { get; set; }

        [DataMember]
        public string CodTipoAvVillas { get; set; }

        [DataMember]
        public string CodTipoBancoOccidente { get; set; }
    }
}
