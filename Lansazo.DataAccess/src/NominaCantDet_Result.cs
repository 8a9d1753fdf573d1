/*
 * Carries one result row, holding a client id, an optional quantity, two item ids with their names
 * and an optional flag, as a data contract; NominaCantDet_Result_NoRef copies it column by column.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public class NominaCantDet_Result
    {
        [DataMember]
        public int idcliente { get; set; }

        [DataMember]
        public Nullable<decimal> Cantidad { get; set; }

        [DataMember]
        public Nullable<int> iditem1 { get; set; }

        [DataMember]
        public string NomItem { get; set; }

        [DataMember]
        public int IdItem2 { get; set; }

        [DataMember]
        public string NomItem2 { get; set; }

        [DataMember]
        public Nullable<bool> esItem { get; set; }
    }
}
