/*
 * Carries a role id and a nullable membership flag as one serializable result row.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public class UsuariosRolesPerteneceSelect_Result
    {
        [DataMember]
        public int IdRol { get; set; }

        [DataMember]
        public Nullable<bool> Pertenece { get; set; }
    }
}
