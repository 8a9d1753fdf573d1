using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // LansazoServiceRest_IFRS.cs, LansazoServiceRest_Activos_Fijos.cs: the entity the REST wrappers save, built from
    // the client's JSON copy (_NoRef), and the copy they answer, built from the entity: Referencia...() gives the new
    // empty one, Referencia...(origen, destino) copies the columns (Lansazo.DataAccess.NoRefCopy).
    public static class ConversorJsonTipos
    {
        public static void ReferenciaToIFRSIntervalo(IFRS_Intervalos_Deterioro_NoRef origen, IFRS_Intervalos_Deterioro destino) => NoRefCopy.CopyProperties(origen, destino);

        public static void ReferenciaToIFRSRiesgo(IFRS_Riesgos_Deterioro_NoRef origen, IFRS_Riesgos_Deterioro destino) => NoRefCopy.CopyProperties(origen, destino);

        public static Inventarios_ActivosFijos ReferenciaToActivoFijo() => new Inventarios_ActivosFijos();
        public static void ReferenciaToActivoFijo(Inventarios_ActivosFijos_NoRef origen, Inventarios_ActivosFijos destino) => NoRefCopy.CopyProperties(origen, destino);

        public static Inventarios_ActivosFijos_NoRef ReferenciaActivoFijo() => new Inventarios_ActivosFijos_NoRef();
        public static void ReferenciaActivoFijo(Inventarios_ActivosFijos origen, Inventarios_ActivosFijos_NoRef destino) => NoRefCopy.CopyProperties(origen, destino);

        public static Inventarios_ActivosFijos_MovContable ReferenciaToActivoFijoCompo() => new Inventarios_ActivosFijos_MovContable();
        public static void ReferenciaToActivoFijoCompo(Inventarios_ActivosFijos_MovContable_NoRef origen, Inventarios_ActivosFijos_MovContable destino) => NoRefCopy.CopyProperties(origen, destino);
    }

    // The same files: entity.ToJSONref(), the client's JSON copy (_NoRef) of a row they answer.
    public static class ToJSONrefExtensions
    {
        public static IFRS_Riesgos_Deterioro_NoRef ToJSONref(this IFRS_Riesgos_Deterioro origen) => NoRefCopy.CopyProperties(origen, new IFRS_Riesgos_Deterioro_NoRef());
        public static IFRS_Intervalos_Deterioro_NoRef ToJSONref(this IFRS_Intervalos_Deterioro origen) => NoRefCopy.CopyProperties(origen, new IFRS_Intervalos_Deterioro_NoRef());
        public static VActivosFijos_NoRef ToJSONref(this VActivosFijos origen) => NoRefCopy.CopyProperties(origen, new VActivosFijos_NoRef());
        public static Inventarios_ActivosFijos_Proyeccion_NoRef ToJSONref(this Inventarios_ActivosFijos_Proyeccion origen) => NoRefCopy.CopyProperties(origen, new Inventarios_ActivosFijos_Proyeccion_NoRef());
        public static VActivos_FijosContables_NoRef ToJSONref(this VActivos_FijosContables origen) => NoRefCopy.CopyProperties(origen, new VActivos_FijosContables_NoRef());
    }
}
