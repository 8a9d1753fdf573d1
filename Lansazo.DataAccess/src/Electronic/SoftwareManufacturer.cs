/*
 * Names the software maker by name, business name and software name, each serialized as a plain
 * string under a snake_case key.
 */
using System.Runtime.Serialization;


namespace Lansazo.DataAccess.Electronic
{
    [DataContract]
    public class SoftwareManufacturer
    {

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "business_name")]
        public string BusinessName { get; set; }

        [DataMember(Name = "software_name")]
        public string SoftwareName { get; set; }

    }
}
