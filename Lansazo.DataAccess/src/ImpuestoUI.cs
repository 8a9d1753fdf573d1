/*
 * Carries a set of string filter fields (a date range, a company, cities and third-party lists), a
 * boolean flag and a list of numbered row values, with no logic of its own; dates stay as strings,
 * so any parsing happens wherever the object is read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public class ImpuestoUI
    {
        [DataMember]
        public String FechaInicio { get; set; }
        [DataMember]
        public String FechaFin { get; set; }
        [DataMember]
        public String Empresa { get; set; }
        [DataMember]
        public String Ciudades { get; set; }
        [DataMember]
        public String TercerosExc { get; set; }
        [DataMember]
        public String Terceros { get; set; }
        [DataMember]
        public List<ValoresImpUI> Enteros { get; set; }
        [DataMember]
        public Boolean Sel { get; set; }
    }

    public class ValoresImpUI
    {
        [DataMember]
        public int NumRenglon { get; set; }
        [DataMember]
        public String ValueRenglon { get; set; }   
    }
}
