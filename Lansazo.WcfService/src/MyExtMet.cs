/*
 * Converts between ten data-access entity types and their _NoRef counterparts, in both directions.
 * Every method creates a new instance of the target type, passes it with the source to
 * NoRefCopy.CopyProperties, and returns what that call gives back. The methods share no state, so
 * they can be called in any order and on any thread. Which members reach the copy is decided only
 * by CopyProperties.
 */
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // LansazoServiceRest_Generado.cs: lists.Select(MyExtMet.ToX) and results.Select(MyExtMet.ToX_NoRef), the client's copies
    // to the rows the import saves and back (their columns, NoRefCopy).
    public static class MyExtMet
    {
        /// <summary>
        /// Each call fills a target built just for that call, so projecting a list with Select
        /// yields a separate object per element. Callers pass these methods as method groups, so
        /// each needs exactly one parameter and a return type of the target class.
        /// </summary>
        public static Encabezados_MovEspecial ToEncabezados_MovEspecial(Encabezados_MovEspecial_NoRef copia) => NoRefCopy.CopyProperties(copia, new Encabezados_MovEspecial());
        /// <summary>
        /// The reverse direction has the same shape with source and target swapped. Because a round
        /// trip goes through CopyProperties twice, a member kept in one direction but not the other
        /// is lost on the way back.
        /// </summary>
        public static Encabezados_MovEspecial_NoRef ToEncabezados_MovEspecial_NoRef(Encabezados_MovEspecial fila) => NoRefCopy.CopyProperties(fila, new Encabezados_MovEspecial_NoRef());
        public static Encabezados_Mov ToEncabezados_Mov(Encabezados_Mov_NoRef copia) => NoRefCopy.CopyProperties(copia, new Encabezados_Mov());
        public static Encabezados_Mov_NoRef ToEncabezados_Mov_NoRef(Encabezados_Mov fila) => NoRefCopy.CopyProperties(fila, new Encabezados_Mov_NoRef());
        public static Clientes ToClientes(Clientes_NoRef copia) => NoRefCopy.CopyProperties(copia, new Clientes());
        public static Clientes_NoRef ToClientes_NoRef(Clientes fila) => NoRefCopy.CopyProperties(fila, new Clientes_NoRef());
        public static Clientes_Direcciones ToClientes_Direcciones(Clientes_Direcciones_NoRef copia) => NoRefCopy.CopyProperties(copia, new Clientes_Direcciones());
        public static Clientes_Direcciones_NoRef ToClientes_Direcciones_NoRef(Clientes_Direcciones fila) => NoRefCopy.CopyProperties(fila, new Clientes_Direcciones_NoRef());
        public static Inventarios_RutasProduccion ToInventarios_RutasProduccion(Inventarios_RutasProduccion_NoRef copia) => NoRefCopy.CopyProperties(copia, new Inventarios_RutasProduccion());
        public static Inventarios_RutasProduccion_NoRef ToInventarios_RutasProduccion_NoRef(Inventarios_RutasProduccion fila) => NoRefCopy.CopyProperties(fila, new Inventarios_RutasProduccion_NoRef());
        public static Clientes_Contactos ToClientes_Contactos(Clientes_Contactos_NoRef copia) => NoRefCopy.CopyProperties(copia, new Clientes_Contactos());
        public static Clientes_Contactos_NoRef ToClientes_Contactos_NoRef(Clientes_Contactos fila) => NoRefCopy.CopyProperties(fila, new Clientes_Contactos_NoRef());
        public static Clientes_Especial ToClientes_Especial(Clientes_Especial_NoRef copia) => NoRefCopy.CopyProperties(copia, new Clientes_Especial());
        public static Clientes_Especial_NoRef ToClientes_Especial_NoRef(Clientes_Especial fila) => NoRefCopy.CopyProperties(fila, new Clientes_Especial_NoRef());
        public static Clientes_Empleados ToClientes_Empleados(Clientes_Empleados_NoRef copia) => NoRefCopy.CopyProperties(copia, new Clientes_Empleados());
        public static Clientes_Empleados_NoRef ToClientes_Empleados_NoRef(Clientes_Empleados fila) => NoRefCopy.CopyProperties(fila, new Clientes_Empleados_NoRef());
        public static Inventarios ToInventarios(Inventarios_NoRef copia) => NoRefCopy.CopyProperties(copia, new Inventarios());
        public static Inventarios_NoRef ToInventarios_NoRef(Inventarios fila) => NoRefCopy.CopyProperties(fila, new Inventarios_NoRef());
        /// <summary>
        /// A new entity pair is added as two methods of this shape, each named To plus its target
        /// type, so that callers can find them by that pattern.
        /// </summary>
        public static Inventarios_Precios ToInventarios_Precios(Inventarios_Precios_NoRef copia) => NoRefCopy.CopyProperties(copia, new Inventarios_Precios());
        public static Inventarios_Precios_NoRef ToInventarios_Precios_NoRef(Inventarios_Precios fila) => NoRefCopy.CopyProperties(fila, new Inventarios_Precios_NoRef());
    }
}
