/*
 * Gives six entity types mark methods under the call names the REST code uses. Each one forwards
 * straight to MarkAsAdded, MarkAsModified or MarkAsDeleted on its own type, so the row reaches its
 * save in the matching tracking state. The methods are typed to concrete classes rather than made
 * generic, so they resolve only for these six types. They return nothing, so a call cannot be
 * chained.
 */
namespace Lansazo.DataAccess
{
    // The self-tracking marks under the names the REST files call them by and MarkObjectTracker's other
    // parts don't hold: LansazoServiceRest.HistoriaClinica.Odontologia.cs's saves mark the row with Create(), Update() or Delete(),
    // LansazoServiceRest_Produccion.cs's with SetCreatedModified() (added) and SetUpdatedModified() (modified).
    public static class EntityMarkExtensions
    {
        /// <summary>
        /// The three odontology types each get all three verbs: Create marks Added, Update marks
        /// Modified and Delete marks Deleted.
        /// </summary>
        public static void Create(this Clientes_Historia_Clinica_Odontologia entidad) => entidad.MarkAsAdded();
        public static void Update(this Clientes_Historia_Clinica_Odontologia entidad) => entidad.MarkAsModified();
        public static void Delete(this Clientes_Historia_Clinica_Odontologia entidad) => entidad.MarkAsDeleted();
        public static void Create(this Clientes_Historia_Clinica_Odontologia_DienteDet entidad) => entidad.MarkAsAdded();
        public static void Update(this Clientes_Historia_Clinica_Odontologia_DienteDet entidad) => entidad.MarkAsModified();
        public static void Delete(this Clientes_Historia_Clinica_Odontologia_DienteDet entidad) => entidad.MarkAsDeleted();
        public static void Create(this Clientes_Historia_Clinica_Odontologia_Periodontograma entidad) => entidad.MarkAsAdded();
        public static void Update(this Clientes_Historia_Clinica_Odontologia_Periodontograma entidad) => entidad.MarkAsModified();
        public static void Delete(this Clientes_Historia_Clinica_Odontologia_Periodontograma entidad) => entidad.MarkAsDeleted();
        /// <summary>
        /// The three production types get only two marks each: SetCreatedModified marks Added and
        /// SetUpdatedModified marks Modified. No delete exists under these names.
        /// </summary>
        public static void SetCreatedModified(this Inventarios_RutasProduccion entidad) => entidad.MarkAsAdded();
        public static void SetUpdatedModified(this Inventarios_RutasProduccion entidad) => entidad.MarkAsModified();
        public static void SetCreatedModified(this Encabezados_Mov_RutasProduccion entidad) => entidad.MarkAsAdded();
        public static void SetUpdatedModified(this Encabezados_Mov_RutasProduccion entidad) => entidad.MarkAsModified();
        public static void SetCreatedModified(this Produccion_Agrup1 entidad) => entidad.MarkAsAdded();
        public static void SetUpdatedModified(this Produccion_Agrup1 entidad) => entidad.MarkAsModified();
    }
}
