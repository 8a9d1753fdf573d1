using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// One row of the CursosProgramacion table (course schedule), read with
    /// "select * from CursosProgramacion" (CursosProgramacionGet) and written column by column by
    /// CursosProgramacionInsert: the schedule id, course, group, sub-group and discipline codes,
    /// branch, vacancies, free places per package, dates, week days and hours.
    /// </summary>
    [DataContract]
    public class CursosProgramacion
    {
        [DataMember]
        public int CursosProgramacionId { get; set; }

        [DataMember]
        public string CodigoCurso { get; set; }

        [DataMember]
        public string CodigoGrupo { get; set; }

        [DataMember]
        public string CodigoSubGrupo { get; set; }

        [DataMember]
        public int? Vacantes { get; set; }

        [DataMember]
        public int? GratisxPaquete { get; set; }

        [DataMember]
        public DateTime? FechaInicio { get; set; }

        [DataMember]
        public DateTime? FechaFin { get; set; }

        [DataMember]
        public string DiasSemana { get; set; }

        [DataMember]
        public string HoraInicio { get; set; }

        [DataMember]
        public string HoraFin { get; set; }

        [DataMember]
        public string CodigoDisciplina { get; set; }

        [DataMember]
        public int SucursalId { get; set; }
    }
}
