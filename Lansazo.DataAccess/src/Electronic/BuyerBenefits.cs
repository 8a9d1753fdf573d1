/*
 * A serializable buyer benefit entry with code, name and points. Points are held as text, so no
 * numeric check applies here.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class BuyerBenefits
    {
        [DataMember(Name = "code")]
        public string Code { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "points")]
        public string Points { get; set; }
    }
}
