/*
 * Holds activation data: the server, root and SQL instance names, an activation value with its
 * hash, and a nullable time of the last check.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract]
    public partial class Licencias
    {
        public int IdActivacion { get; set; }

        public string NomServidorWCF { get; set; }

        public string NomRootWCF { get; set; }

        public string NomInstanciaSql { get; set; }

        public string Activacion { get; set; }

        public string HashActivacion { get; set; }

        public DateTime? UltimaRevision { get; set; }
    }
}
