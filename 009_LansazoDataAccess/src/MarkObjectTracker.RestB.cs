namespace Lansazo.DataAccess
{
    // The self-tracking marks under the names the REST files of issue 18 call them by and MarkObjectTracker's other
    // parts don't hold: LansazoServiceRest.44.cs's saves mark the row with Create(), Update() or Delete().
    public static class MarkObjectTrackerRestB
    {
        public static void Create(this Clientes_Historia_Clinica_Odontologia entidad) => entidad.MarkAsAdded();
        public static void Update(this Clientes_Historia_Clinica_Odontologia entidad) => entidad.MarkAsModified();
        public static void Delete(this Clientes_Historia_Clinica_Odontologia entidad) => entidad.MarkAsDeleted();
        public static void Create(this Clientes_Historia_Clinica_Odontologia_DienteDet entidad) => entidad.MarkAsAdded();
        public static void Update(this Clientes_Historia_Clinica_Odontologia_DienteDet entidad) => entidad.MarkAsModified();
        public static void Delete(this Clientes_Historia_Clinica_Odontologia_DienteDet entidad) => entidad.MarkAsDeleted();
        public static void Create(this Clientes_Historia_Clinica_Odontologia_Periodontograma entidad) => entidad.MarkAsAdded();
        public static void Update(this Clientes_Historia_Clinica_Odontologia_Periodontograma entidad) => entidad.MarkAsModified();
        public static void Delete(this Clientes_Historia_Clinica_Odontologia_Periodontograma entidad) => entidad.MarkAsDeleted();
    }
}
