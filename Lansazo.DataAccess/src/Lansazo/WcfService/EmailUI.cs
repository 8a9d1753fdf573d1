using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// One recipient of the mass mailings: Codigo is the record the address belongs to (customer,
    /// mail account, clinical history...), Email the address. For the send the client fills Ids
    /// (the records the message covers), IdLocacion (the third party the data are read for) and,
    /// for the tax statements, taxes.
    /// </summary>
    [DataContract]
    public class EmailUI
    {
        [DataMember]
        public int Codigo { get; set; }

        [DataMember]
        public string Descripcion { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public int IdTipo { get; set; }

        [DataMember]
        public List<int> Ids { get; set; }

        [DataMember]
        public int IdLocacion { get; set; }

        [DataMember]
        public List<ImpuestoUI> taxes { get; set; }

        /// <summary>The senders of other versions read Ids, IdLocacion and Email under these names.</summary>
        public List<int> ids { get { return Ids; } set { Ids = value; } }

        public int id_tercero { get { return IdLocacion; } set { IdLocacion = value; } }

        public string EmailTo { get { return Email; } set { Email = value; } }
    }
}
