/*
 * Carries one flat set of values as a serializable data contract: integer ids, nullable ids, text
 * codes and names, two kinds of dates and one decimal amount. Each public property reads a private
 * backing field, and its setter writes that field only when the incoming value differs under the
 * type's == operator; nothing else runs in either case. Serialization goes through the properties,
 * because they carry the DataMember marks and the fields do not. No member depends on another, so
 * properties may be set and read in any order.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference = true makes DataContractSerializer write an id for each instance and a
    /// reference for each repeat, so the same object placed twice in a graph comes back as one
    /// shared instance. The XML then carries those id attributes, which any consumer must accept.
    /// With no Name or Namespace given, the contract takes the class name and a namespace derived
    /// from Lansazo.DataAccess, so renaming either changes the wire contract.
    /// </summary>
    [DataContract(IsReference = true)]
    public class GetInformeRIPS_Result
    {
        #region Public Properties

        /// <summary>
        /// Every DataMember here keeps the defaults: not required, and emitted even when it holds
        /// its default value. With no Order set, DataContractSerializer writes these members
        /// alphabetically rather than in declared order, so moving a property in the file does not
        /// change the output, but renaming one does. A member missing from incoming data leaves its
        /// field at the default, 0 for this int.
        /// </summary>
        [DataMember]
        public int IdEncab
        {
            get { return idEncab; }
            set
            {
                // For an int the early return only skips rewriting an equal value; the setter
                // raises no event, so the stored value after the call is the same either way.
                if (value == idEncab) return;
                idEncab = value;
            }
        }

        [DataMember]
        public int IdDocumento
        {
            get { return idDocumento; }
            set
            {
                if (value == idDocumento) return;
                idDocumento = value;
            }
        }

        [DataMember]
        public string CodDocumento
        {
            get { return codDocumento; }
            set
            {
                // String == compares text ordinally and case-sensitively, and null equals only
                // null. Holding "A1" and setting "a1" replaces it; setting another "A1" instance
                // returns early and keeps the first instance.
                if (value == codDocumento) return;
                codDocumento = value;
            }
        }

        [DataMember]
        public string NomPrefijo
        {
            get { return nomPrefijo; }
            set
            {
                if (value == nomPrefijo) return;
                nomPrefijo = value;
            }
        }

        [DataMember]
        public int NumDocumento
        {
            get { return numDocumento; }
            set
            {
                if (value == numDocumento) return;
                numDocumento = value;
            }
        }

        [DataMember]
        public System.DateTime? FechaDoc
        {
            get { return fechaDoc; }
            set
            {
                // Lifted == on DateTime? treats two nulls as equal and null against any date as
                // unequal. Two dates compare by ticks. So clearing a set date to null always
                // stores null, and null is a legal state to serialize.
                if (value == fechaDoc) return;
                fechaDoc = value;
            }
        }

        [DataMember]
        public int IdRip
        {
            get { return idRip; }
            set
            {
                if (value == idRip) return;
                idRip = value;
            }
        }

        /// <summary>
        /// Nullable, unlike IdEncab, so null and 0 are distinct stored states; null == 0 is false,
        /// so switching between them always writes.
        /// </summary>
        [DataMember]
        public int? IdEncabMov
        {
            get { return idEncabMov; }
            set
            {
                if (value == idEncabMov) return;
                idEncabMov = value;
            }
        }

        [DataMember]
        public string NumConsecutivo
        {
            get { return numConsecutivo; }
            set
            {
                if (value == numConsecutivo) return;
                numConsecutivo = value;
            }
        }

        [DataMember]
        public string CodDiagnostico
        {
            get { return codDiagnostico; }
            set
            {
                if (value == codDiagnostico) return;
                codDiagnostico = value;
            }
        }

        [DataMember]
        public string Diagnostico
        {
            get { return diagnostico; }
            set
            {
                if (value == diagnostico) return;
                diagnostico = value;
            }
        }

        /// <summary>
        /// Each Nom/Abrev pair is two independent strings. No setter updates or checks its partner,
        /// so a caller changing one must also set the other if both should stay in step.
        /// </summary>
        [DataMember]
        public string NomTipoArea
        {
            get { return nomTipoArea; }
            set
            {
                if (value == nomTipoArea) return;
                nomTipoArea = value;
            }
        }

        [DataMember]
        public string AbrevTipoArea
        {
            get { return abrevTipoArea; }
            set
            {
                if (value == abrevTipoArea) return;
                abrevTipoArea = value;
            }
        }

        [DataMember]
        public string NomClaseServicio
        {
            get { return nomClaseServicio; }
            set
            {
                if (value == nomClaseServicio) return;
                nomClaseServicio = value;
            }
        }

        [DataMember]
        public string AbrevClaseServicio
        {
            get { return abrevClaseServicio; }
            set
            {
                if (value == abrevClaseServicio) return;
                abrevClaseServicio = value;
            }
        }

        [DataMember]
        public string NomTipoAfiliacion
        {
            get { return nomTipoAfiliacion; }
            set
            {
                if (value == nomTipoAfiliacion) return;
                nomTipoAfiliacion = value;
            }
        }

        [DataMember]
        public string NomTipoHora
        {
            get { return nomTipoHora; }
            set
            {
                if (value == nomTipoHora) return;
                nomTipoHora = value;
            }
        }

        [DataMember]
        public string AbrevTipoHora
        {
            get { return abrevTipoHora; }
            set
            {
                if (value == abrevTipoHora) return;
                abrevTipoHora = value;
            }
        }

        [DataMember]
        public string NomTipoTransporte
        {
            get { return nomTipoTransporte; }
            set
            {
                if (value == nomTipoTransporte) return;
                nomTipoTransporte = value;
            }
        }

        [DataMember]
        public string AbrevTipoTransporte
        {
            get { return abrevTipoTransporte; }
            set
            {
                if (value == abrevTipoTransporte) return;
                abrevTipoTransporte = value;
            }
        }

        [DataMember]
        public string NomTipoDia
        {
            get { return nomTipoDia; }
            set
            {
                if (value == nomTipoDia) return;
                nomTipoDia = value;
            }
        }

        [DataMember]
        public string AbrevTipoDia
        {
            get { return abrevTipoDia; }
            set
            {
                if (value == abrevTipoDia) return;
                abrevTipoDia = value;
            }
        }

        /// <summary>
        /// The Paciente_, Conductor_, Elaboro_, Solicitante_, Medico_ and Enfermero_ strings are
        /// separate from the matching IdCliente ints further down; setting an id does not fill
        /// these names, nor the reverse.
        /// </summary>
        [DataMember]
        public string Paciente_Ident
        {
            get { return paciente_Ident; }
            set
            {
                if (value == paciente_Ident) return;
                paciente_Ident = value;
            }
        }

        [DataMember]
        public string Paciente_Nombres
        {
            get { return paciente_Nombres; }
            set
            {
                if (value == paciente_Nombres) return;
                paciente_Nombres = value;
            }
        }

        /// <summary>
        /// Held as text, not a number, so no numeric range check applies. Any string, including
        /// null or empty, is stored as given.
        /// </summary>
        [DataMember]
        public string Edad
        {
            get { return edad; }
            set
            {
                if (value == edad) return;
                edad = value;
            }
        }

        [DataMember]
        public string Conductor_Ident
        {
            get { return conductor_Ident; }
            set
            {
                if (value == conductor_Ident) return;
                conductor_Ident = value;
            }
        }

        [DataMember]
        public string Conductor_Nombres
        {
            get { return conductor_Nombres; }
            set
            {
                if (value == conductor_Nombres) return;
                conductor_Nombres = value;
            }
        }

        [DataMember]
        public string Conductor_CodigoInterno
        {
            get { return conductor_CodigoInterno; }
            set
            {
                if (value == conductor_CodigoInterno) return;
                conductor_CodigoInterno = value;
            }
        }

        [DataMember]
        public string Elaboro_Ident
        {
            get { return elaboro_Ident; }
            set
            {
                if (value == elaboro_Ident) return;
                elaboro_Ident = value;
            }
        }

        [DataMember]
        public string Elaboro_Nombres
        {
            get { return elaboro_Nombres; }
            set
            {
                if (value == elaboro_Nombres) return;
                elaboro_Nombres = value;
            }
        }

        [DataMember]
        public string Solicitante_Ident
        {
            get { return solicitante_Ident; }
            set
            {
                if (value == solicitante_Ident) return;
                solicitante_Ident = value;
            }
        }

        [DataMember]
        public string Solicitante_DV
        {
            get { return solicitante_DV; }
            set
            {
                if (value == solicitante_DV) return;
                solicitante_DV = value;
            }
        }

        [DataMember]
        public string Solicitante_Nombres
        {
            get { return solicitante_Nombres; }
            set
            {
                if (value == solicitante_Nombres) return;
                solicitante_Nombres = value;
            }
        }

        [DataMember]
        public string Autoriza
        {
            get { return autoriza; }
            set
            {
                if (value == autoriza) return;
                autoriza = value;
            }
        }

        [DataMember]
        public string NumOrdenamiento
        {
            get { return numOrdenamiento; }
            set
            {
                if (value == numOrdenamiento) return;
                numOrdenamiento = value;
            }
        }

        [DataMember]
        public string Origen
        {
            get { return origen; }
            set
            {
                if (value == origen) return;
                origen = value;
            }
        }

        [DataMember]
        public string Destino
        {
            get { return destino; }
            set
            {
                if (value == destino) return;
                destino = value;
            }
        }

        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue, not null, and incoming data
        /// without this member leaves it there.
        /// </summary>
        [DataMember]
        public System.DateTime HoraSolicitud
        {
            get { return horaSolicitud; }
            set
            {
                // DateTime == compares ticks only and ignores Kind. Holding 10:00 Local and
                // setting 10:00 Utc with the same ticks returns early, so the Local kind stays.
                if (value == horaSolicitud) return;
                horaSolicitud = value;
            }
        }

        /// <summary>
        /// Nullable, unlike HoraSolicitud above, so absence reads as null. Between two dates the
        /// same ticks-only comparison applies, so a change of Kind alone is not stored.
        /// </summary>
        [DataMember]
        public System.DateTime? HoraServicio
        {
            get { return horaServicio; }
            set
            {
                if (value == horaServicio) return;
                horaServicio = value;
            }
        }

        [DataMember]
        public string Medico_Ident
        {
            get { return medico_Ident; }
            set
            {
                if (value == medico_Ident) return;
                medico_Ident = value;
            }
        }

        [DataMember]
        public string Medico_Nombres
        {
            get { return medico_Nombres; }
            set
            {
                if (value == medico_Nombres) return;
                medico_Nombres = value;
            }
        }

        [DataMember]
        public string Medico_CodigoInterno
        {
            get { return medico_CodigoInterno; }
            set
            {
                if (value == medico_CodigoInterno) return;
                medico_CodigoInterno = value;
            }
        }

        [DataMember]
        public string Enfermero_Ident
        {
            get { return enfermero_Ident; }
            set
            {
                if (value == enfermero_Ident) return;
                enfermero_Ident = value;
            }
        }

        [DataMember]
        public string Enfermero_Nombres
        {
            get { return enfermero_Nombres; }
            set
            {
                if (value == enfermero_Nombres) return;
                enfermero_Nombres = value;
            }
        }

        [DataMember]
        public string Enfermero_CodigoInterno
        {
            get { return enfermero_CodigoInterno; }
            set
            {
                if (value == enfermero_CodigoInterno) return;
                enfermero_CodigoInterno = value;
            }
        }

        [DataMember]
        public string Ambulancia_Abrev
        {
            get { return ambulancia_Abrev; }
            set
            {
                if (value == ambulancia_Abrev) return;
                ambulancia_Abrev = value;
            }
        }

        [DataMember]
        public string Ambulancia_Nombre
        {
            get { return ambulancia_Nombre; }
            set
            {
                if (value == ambulancia_Nombre) return;
                ambulancia_Nombre = value;
            }
        }

        /// <summary>
        /// The IdCliente group mixes types. The conductor, medico and enfermero ids are int? and
        /// may be null, while elaboro, paciente and solicitante are int and read 0 when unset, so a
        /// caller cannot tell "unset" from 0 for those three.
        /// </summary>
        [DataMember]
        public int? IdClienteConductor
        {
            get { return idClienteConductor; }
            set
            {
                if (value == idClienteConductor) return;
                idClienteConductor = value;
            }
        }

        [DataMember]
        public int IdClienteElaboro
        {
            get { return idClienteElaboro; }
            set
            {
                if (value == idClienteElaboro) return;
                idClienteElaboro = value;
            }
        }

        [DataMember]
        public int IdClientePaciente
        {
            get { return idClientePaciente; }
            set
            {
                if (value == idClientePaciente) return;
                idClientePaciente = value;
            }
        }

        [DataMember]
        public int IdClienteSolicitante
        {
            get { return idClienteSolicitante; }
            set
            {
                if (value == idClienteSolicitante) return;
                idClienteSolicitante = value;
            }
        }

        [DataMember]
        public int? IdClienteMedico
        {
            get { return idClienteMedico; }
            set
            {
                if (value == idClienteMedico) return;
                idClienteMedico = value;
            }
        }

        [DataMember]
        public int? IdClienteEnfermero
        {
            get { return idClienteEnfermero; }
            set
            {
                if (value == idClienteEnfermero) return;
                idClienteEnfermero = value;
            }
        }

        [DataMember]
        public string AbrevTipoServicio
        {
            get { return abrevTipoServicio; }
            set
            {
                if (value == abrevTipoServicio) return;
                abrevTipoServicio = value;
            }
        }

        [DataMember]
        public string NomTipoServicio
        {
            get { return nomTipoServicio; }
            set
            {
                if (value == nomTipoServicio) return;
                nomTipoServicio = value;
            }
        }

        [DataMember]
        public int IdServicio
        {
            get { return idServicio; }
            set
            {
                if (value == idServicio) return;
                idServicio = value;
            }
        }

        /// <summary>
        /// Decimal == compares numeric value, not scale. Holding 1.0m and setting 1.00m returns
        /// early, so the field keeps 1.0m and ToString still gives "1.0"; going from 1.0m to 1.5m
        /// writes. Unset, it reads 0.
        /// </summary>
        [DataMember]
        public decimal ValorUnitario
        {
            get { return valorUnitario; }
            set
            {
                if (value == valorUnitario) return;
                valorUnitario = value;
            }
        }

        /// <summary>
        /// CodAgrup1 and NomAgrup1 follow the same ordinal string rule and are set independently;
        /// nothing here keeps the pair consistent.
        /// </summary>
        [DataMember]
        public string CodAgrup1
        {
            get { return codAgrup1; }
            set
            {
                if (value == codAgrup1) return;
                codAgrup1 = value;
            }
        }

        [DataMember]
        public string NomAgrup1
        {
            get { return nomAgrup1; }
            set
            {
                if (value == nomAgrup1) return;
                nomAgrup1 = value;
            }
        }
        #endregion
        /// <summary>
        /// These fields carry no DataMember, so the serializer reaches them only through the
        /// properties, and every deserialized value passes through the setters above. With no
        /// initializers, a new instance starts with null strings, 0 ints, null nullables, 0m and
        /// DateTime.MinValue.
        /// </summary>
        int idEncab;
        int idDocumento;
        string codDocumento;
        string nomPrefijo;
        int numDocumento;
        System.DateTime? fechaDoc;
        int idRip;
        int? idEncabMov;
        string numConsecutivo;
        string codDiagnostico;
        string diagnostico;
        string nomTipoArea;
        string abrevTipoArea;
        string nomClaseServicio;
        string abrevClaseServicio;
        string nomTipoAfiliacion;
        string nomTipoHora;
        string abrevTipoHora;
        string nomTipoTransporte;
        string abrevTipoTransporte;
        string nomTipoDia;
        string abrevTipoDia;
        string paciente_Ident;
        string paciente_Nombres;
        string edad;
        string conductor_Ident;
        string conductor_Nombres;
        string conductor_CodigoInterno;
        string elaboro_Ident;
        string elaboro_Nombres;
        string solicitante_Ident;
        string solicitante_DV;
        string solicitante_Nombres;
        string autoriza;
        string numOrdenamiento;
        string origen;
        string destino;
        /// <summary>
        /// The only non-nullable date; its MinValue default is what an unset HoraSolicitud returns.
        /// </summary>
        System.DateTime horaSolicitud;
        System.DateTime? horaServicio;
        string medico_Ident;
        string medico_Nombres;
        string medico_CodigoInterno;
        string enfermero_Ident;
        string enfermero_Nombres;
        string enfermero_CodigoInterno;
        string ambulancia_Abrev;
        string ambulancia_Nombre;
        int? idClienteConductor;
        int idClienteElaboro;
        int idClientePaciente;
        int idClienteSolicitante;
        int? idClienteMedico;
        int? idClienteEnfermero;
        string abrevTipoServicio;
        string nomTipoServicio;
        int idServicio;
        /// <summary>
        /// Decimal keeps base-ten amounts exact, so 0.1m + 0.2m equals 0.3m with no binary rounding
        /// when ValorUnitario values are added.
        /// </summary>
        decimal valorUnitario;
        string codAgrup1;
        /// <summary>
        /// A value added to the contract needs both a field here and a DataMember property above,
        /// since only the property is serialized.
        /// </summary>
        string nomAgrup1;
    }
}
