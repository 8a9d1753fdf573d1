/*
 * Declares, for each of thirty source types, an explicit cast to its _NoRef counterpart. Every
 * operator has the same one-line body: it creates a new, empty _NoRef instance and passes it, with
 * the source, to NoRefCopy.CopyProperties. The result of that call becomes the value of the cast,
 * and the compiler requires it to convert to the _NoRef type. What is copied, and how a null
 * source is treated, is decided inside CopyProperties; no operator checks or adds anything of its
 * own.
 */
namespace Lansazo.DataAccess
{
    // The REST files (LansazoServiceRest.Inventarios_Unidades.cs, .Inventarios_Unidades_Tipos.cs, .PlantillasCodeBar.MaximosYMinimos.cs and others):
    // (X_NoRef)entity, the client's copy of a row the wrapper read (its columns, NoRefCopy).
    public partial class Inventarios_Unidades_Tipos_NoRef
    {
        /// <summary>
        /// Being explicit, the conversion runs only where code writes
        /// (Inventarios_Unidades_Tipos_NoRef)x. Each call builds a fresh target, so two casts of
        /// one row never share an instance.
        /// </summary>
        public static explicit operator Inventarios_Unidades_Tipos_NoRef(Inventarios_Unidades_Tipos source) => NoRefCopy.CopyProperties(source, new Inventarios_Unidades_Tipos_NoRef());
    }

    public partial class Inventarios_Unidades_NoRef
    {
        public static explicit operator Inventarios_Unidades_NoRef(Inventarios_Unidades source) => NoRefCopy.CopyProperties(source, new Inventarios_Unidades_NoRef());
    }

    public partial class VEncabezadosMov_Det_NoRef
    {
        /// <summary>
        /// Source types named V... are handled exactly like table rows; the operator does not
        /// depend on what the source maps to.
        /// </summary>
        public static explicit operator VEncabezadosMov_Det_NoRef(VEncabezadosMov_Det source) => NoRefCopy.CopyProperties(source, new VEncabezadosMov_Det_NoRef());
    }

    public partial class VMaximosYMinimos_NoRef
    {
        public static explicit operator VMaximosYMinimos_NoRef(VMaximosYMinimos source) => NoRefCopy.CopyProperties(source, new VMaximosYMinimos_NoRef());
    }

    public partial class Inventarios_MaximosYMinimos_NoRef
    {
        public static explicit operator Inventarios_MaximosYMinimos_NoRef(Inventarios_MaximosYMinimos source) => NoRefCopy.CopyProperties(source, new Inventarios_MaximosYMinimos_NoRef());
    }

    public partial class Inventarios_Precios_Personalizados_NoRef
    {
        public static explicit operator Inventarios_Precios_Personalizados_NoRef(Inventarios_Precios_Personalizados source) => NoRefCopy.CopyProperties(source, new Inventarios_Precios_Personalizados_NoRef());
    }

    public partial class Calendario_Impuestos_NoRef
    {
        public static explicit operator Calendario_Impuestos_NoRef(Calendario_Impuestos source) => NoRefCopy.CopyProperties(source, new Calendario_Impuestos_NoRef());
    }

    public partial class Calendarios_Festivos_NoRef
    {
        /// <summary>
        /// Calendarios_Festivos_NoRef also has a constructor that takes the same source and copies
        /// five columns by hand. This cast goes through NoRefCopy instead, so a change to one path
        /// does not alter the other.
        /// </summary>
        public static explicit operator Calendarios_Festivos_NoRef(Calendarios_Festivos source) => NoRefCopy.CopyProperties(source, new Calendarios_Festivos_NoRef());
    }

    public partial class Encabezados_Aportes_Fijos_NoRef
    {
        public static explicit operator Encabezados_Aportes_Fijos_NoRef(Encabezados_Aportes_Fijos source) => NoRefCopy.CopyProperties(source, new Encabezados_Aportes_Fijos_NoRef());
    }

    public partial class GetClienteHistDiag_Result_NoRef
    {
        /// <summary>
        /// Get..._Result sources follow the same pattern. Adding a type means adding one more line
        /// of this shape with both names replaced.
        /// </summary>
        public static explicit operator GetClienteHistDiag_Result_NoRef(GetClienteHistDiag_Result source) => NoRefCopy.CopyProperties(source, new GetClienteHistDiag_Result_NoRef());
    }

    public partial class GetDesprendibleNomina_Result_NoRef
    {
        public static explicit operator GetDesprendibleNomina_Result_NoRef(GetDesprendibleNomina_Result source) => NoRefCopy.CopyProperties(source, new GetDesprendibleNomina_Result_NoRef());
    }

    public partial class GetPermisosAlertas_Result_NoRef
    {
        public static explicit operator GetPermisosAlertas_Result_NoRef(GetPermisosAlertas_Result source) => NoRefCopy.CopyProperties(source, new GetPermisosAlertas_Result_NoRef());
    }

    public partial class GetTablaAmortizacion_Result_NoRef
    {
        public static explicit operator GetTablaAmortizacion_Result_NoRef(GetTablaAmortizacion_Result source) => NoRefCopy.CopyProperties(source, new GetTablaAmortizacion_Result_NoRef());
    }

    public partial class Inventarios_Balanzas_PorEquipo_NoRef
    {
        public static explicit operator Inventarios_Balanzas_PorEquipo_NoRef(Inventarios_Balanzas_PorEquipo source) => NoRefCopy.CopyProperties(source, new Inventarios_Balanzas_PorEquipo_NoRef());
    }

    public partial class Nomina_Clasificacion_NoRef
    {
        public static explicit operator Nomina_Clasificacion_NoRef(Nomina_Clasificacion source) => NoRefCopy.CopyProperties(source, new Nomina_Clasificacion_NoRef());
    }

    public partial class Nomina_Movimientos_NoRef
    {
        /// <summary>
        /// A user-defined conversion between class types is invoked even when the variable is null,
        /// so (Nomina_Movimientos_NoRef)x with a null x still calls CopyProperties with a null
        /// source.
        /// </summary>
        public static explicit operator Nomina_Movimientos_NoRef(Nomina_Movimientos source) => NoRefCopy.CopyProperties(source, new Nomina_Movimientos_NoRef());
    }

    public partial class PH_Conjuntos_NoRef
    {
        public static explicit operator PH_Conjuntos_NoRef(PH_Conjuntos source) => NoRefCopy.CopyProperties(source, new PH_Conjuntos_NoRef());
    }

    public partial class PH_Inmuebles_NoRef
    {
        public static explicit operator PH_Inmuebles_NoRef(PH_Inmuebles source) => NoRefCopy.CopyProperties(source, new PH_Inmuebles_NoRef());
    }

    public partial class PH_Tipos_NoRef
    {
        public static explicit operator PH_Tipos_NoRef(PH_Tipos source) => NoRefCopy.CopyProperties(source, new PH_Tipos_NoRef());
    }

    public partial class Permisos_Alertas_NoRef
    {
        public static explicit operator Permisos_Alertas_NoRef(Permisos_Alertas source) => NoRefCopy.CopyProperties(source, new Permisos_Alertas_NoRef());
    }

    public partial class Usuarios_Tareas_NoRef
    {
        public static explicit operator Usuarios_Tareas_NoRef(Usuarios_Tareas source) => NoRefCopy.CopyProperties(source, new Usuarios_Tareas_NoRef());
    }

    public partial class VAportesNomina_NoRef
    {
        public static explicit operator VAportesNomina_NoRef(VAportesNomina source) => NoRefCopy.CopyProperties(source, new VAportesNomina_NoRef());
    }

    public partial class Empresas_ActividadesEcon_NoRef
    {
        public static explicit operator Empresas_ActividadesEcon_NoRef(Empresas_ActividadesEcon source) => NoRefCopy.CopyProperties(source, new Empresas_ActividadesEcon_NoRef());
    }

    public partial class CentroCostos_NoRef
    {
        /// <summary>
        /// CentroCostos carries navigation collections and NotMapped aliases next to its columns.
        /// Which of them reach the copy is decided by CopyProperties, not by this operator.
        /// </summary>
        public static explicit operator CentroCostos_NoRef(CentroCostos source) => NoRefCopy.CopyProperties(source, new CentroCostos_NoRef());
    }

    public partial class Ciudades_NoRef
    {
        public static explicit operator Ciudades_NoRef(Ciudades source) => NoRefCopy.CopyProperties(source, new Ciudades_NoRef());
    }

    public partial class Clientes_Historia_Clinica_Evolucion_NoRef
    {
        /// <summary>
        /// These operators convert single objects only, so converting a list of rows needs one cast
        /// per element.
        /// </summary>
        public static explicit operator Clientes_Historia_Clinica_Evolucion_NoRef(Clientes_Historia_Clinica_Evolucion source) => NoRefCopy.CopyProperties(source, new Clientes_Historia_Clinica_Evolucion_NoRef());
    }

    public partial class Clientes_Historia_Clinica_Diagnostico_NoRef
    {
        public static explicit operator Clientes_Historia_Clinica_Diagnostico_NoRef(Clientes_Historia_Clinica_Diagnostico source) => NoRefCopy.CopyProperties(source, new Clientes_Historia_Clinica_Diagnostico_NoRef());
    }

    public partial class VCruces_Origen_NoRef
    {
        public static explicit operator VCruces_Origen_NoRef(VCruces_Origen source) => NoRefCopy.CopyProperties(source, new VCruces_Origen_NoRef());
    }

    public partial class GetDocsSinCruzar_Result_NoRef
    {
        public static explicit operator GetDocsSinCruzar_Result_NoRef(GetDocsSinCruzar_Result source) => NoRefCopy.CopyProperties(source, new GetDocsSinCruzar_Result_NoRef());
    }

    public partial class VPlantillasDet_NoRef
    {
        /// <summary>
        /// The target is built with the parameterless constructor, so VPlantillasDet_NoRef must
        /// keep an accessible one for this cast to compile.
        /// </summary>
        public static explicit operator VPlantillasDet_NoRef(VPlantillasDet source) => NoRefCopy.CopyProperties(source, new VPlantillasDet_NoRef());
    }
}
