/*
 * Points to an order by its id and issue date. The date defaults to DateTime.MinValue when unset.
 */
using System;
using System.Runtime.Serialization;


namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class OrderReference
    {

        [DataMember(Name = "id_order")]
        public string IdOrder { get; set; }

        [DataMember(Name = "issue_date_order")]
        public DateTime IssueDateOrder { get; set; }

    }
}
