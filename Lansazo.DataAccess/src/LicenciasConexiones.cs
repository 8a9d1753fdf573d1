/*
 * Describes one connection: user id and name, start and end times, database name, active flag,
 * token, local machine and process, and a hash.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract]
    public partial class LicenciasConexiones
    {
        [DataMember]
        public int IdConexion { get; set; }

        [DataMember]
        public int IdUsuario { get; set; }

        [DataMember]
        public string NomUsuario { get; set; }

        [DataMember]
        public DateTime FechaIni { get; set; }

        /// <summary>
        /// Not nullable, so an end time that was never set reads as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime FechaFin { get; set; }

        [DataMember]
        public string NomBaseDatos { get; set; }

        [DataMember]
        public bool EsActivo { get; set; }

        [DataMember]
        public string Token { get; set; }

        /// <summary>
        /// Same name and type as IdActivacion in Licencias.
        /// </summary>
        [DataMember]
        public int IdActivacion { get; set; }

        [DataMember]
        public string NomEquipoLocal { get; set; }

        /// <summary>
        /// Kept as a string rather than a number.
        /// </summary>
        [DataMember]
        public string ProcessIdLocal { get; set; }

        [DataMember]
        public string HashConexion { get; set; }
    }
}
