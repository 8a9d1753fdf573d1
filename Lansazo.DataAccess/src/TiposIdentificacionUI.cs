/*
 * Holds a nullable type id with two string code properties, in the same shape as TiposBancosUI.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public class TiposIdentificacionUI
    {
        [DataMember]
        public Nullable<int> IdTipo { get; set; }

        [DataMember]
        public string CodBBVA { get; set; }

        [DataMember]
        public string CodDavivienda { get; set; }
    }
}
