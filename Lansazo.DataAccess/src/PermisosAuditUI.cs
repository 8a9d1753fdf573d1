/*
 * Data contract for one interface: its names, active and system flags, a video link, an optional
 * parent id, audit flags and a list of Permisos_Interfaces.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract]
    public class PermisosAuditUI
    {
        [DataMember]
        public int IdInterface { get; set; }

        [DataMember]
        public string NomInterface { get; set; }

        [DataMember]
        public bool EsActivo { get; set; }

        [DataMember]
        public string NomClase { get; set; }

        [DataMember]
        public bool EsSistema { get; set; }

        [DataMember]
        public string VideoURL { get; set; }

        /// <summary>
        /// Nullable, so an interface can be left without a parent.
        /// </summary>
        [DataMember]
        public int? IdInterfaceParent { get; set; }

        /// <summary>
        /// Each of the three audit flags is set on its own, so any mix of insert, update and delete
        /// auditing can be chosen.
        /// </summary>
        [DataMember]
        public bool EsAuditInsert { get; set; }

        [DataMember]
        public bool EsAuditUpdate { get; set; }

        [DataMember]
        public bool EsAuditDelete { get; set; }

        /// <summary>
        /// Not created here, so it stays null until assigned.
        /// </summary>
        [DataMember]
        public List<Permisos_Interfaces> Interfaces { get; set; }
    }
}
