/*
 * Plain data shape for a record with an integer id, a type code, a row GUID, binary content and
 * two text fields, plus navigation properties to many linked record types. Its members here are
 * auto-properties with no change tracking, notification or fixup logic.
 */
namespace Lansazo.DataAccess
{
    public partial class Parametros_Recursos_NoRef
    {
        public Parametros_Recursos_NoRef() { }
        public int IdRecurso { get; set; }
        public string IdTipo { get; set; }
        public System.Guid RowGuid { get; set; }
        /// <summary>
        /// Recurso holds raw content as a byte array. It is null until assigned, and the array
        /// reference is stored as given, so later edits to that array show through this property.
        /// </summary>
        public byte[] Recurso { get; set; }
        public string Descripcion { get; set; }
        public string NomRecurso { get; set; }
        /// <summary>
        /// The collection navigation properties start null because the constructor creates none, so
        /// a caller must assign a collection before adding to one.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Clientes_DocRecursos_NoRef> Clientes_DocRecursos { get; set; }
        public virtual System.Collections.Generic.ICollection<Clientes_Prospectos_DocRecursos_NoRef> Clientes_Prospectos_DocRecursos { get; set; }
        public virtual System.Collections.Generic.ICollection<Clientes_Prospectos_DocRecursos2_NoRef> Clientes_Prospectos_DocRecursos2 { get; set; }
        /// <summary>
        /// Emails_DocRecursos is the only single-object navigation here, so it links to at most one
        /// such record.
        /// </summary>
        public virtual Emails_DocRecursos_NoRef Emails_DocRecursos { get; set; }
        public virtual System.Collections.Generic.ICollection<Encabezados_DocRecursos_NoRef> Encabezados_DocRecursos { get; set; }
        public virtual System.Collections.Generic.ICollection<Inventarios_DocRecursos_NoRef> Inventarios_DocRecursos { get; set; }
        public virtual System.Collections.Generic.ICollection<Nomina_Contratos_DocRecursos_NoRef> Nomina_Contratos_DocRecursos { get; set; }
        public virtual System.Collections.Generic.ICollection<PH_Inmuebles_DocRecursos_NoRef> PH_Inmuebles_DocRecursos { get; set; }
        public virtual System.Collections.Generic.ICollection<PlantillasImpresionesDocs_Det_NoRef> PlantillasImpresionesDocs_Det { get; set; }
        public virtual System.Collections.Generic.ICollection<Reparacion_Automotores_DocRecursos_NoRef> Reparacion_Automotores_DocRecursos { get; set; }
        public virtual System.Collections.Generic.ICollection<Usuarios_CorreosPlantillasAdjuntos_NoRef> Usuarios_CorreosPlantillasAdjuntos { get; set; }
        public virtual System.Collections.Generic.ICollection<Usuarios_CorreosPlantillas_NoRef> Usuarios_CorreosPlantillas { get; set; }
        public virtual System.Collections.Generic.ICollection<Inventarios_NoRef> Inventarios { get; set; }
        public virtual System.Collections.Generic.ICollection<Empresas_NoRef> Empresas { get; set; }
        public virtual System.Collections.Generic.ICollection<DocElectronicos_DocRecursos_NoRef> DocElectronicos_DocRecursos { get; set; }
    }
}
