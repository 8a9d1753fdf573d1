using System.ComponentModel.DataAnnotations.Schema;

namespace Lansazo.DataAccess
{
    // The client copies that the service wrappers (LansazoServiceRest*) read as a property of the row
    // or call on the class itself (a projection, a new row to fill), each the one copy of the columns in
    // NoRefCopy (or the copy's own constructor where it has one).

    // LansazoServiceRest.Productos.EspecialFormulas.cs: rows.Select(e => e.Inventarios_NoRef) and the same for formulas, images and
    // healthy-tax values.
    public partial class Inventarios
    {
        [NotMapped] public Inventarios_NoRef Inventarios_NoRef => new Inventarios_NoRef(this);
    }

    public partial class Inventarios_Formulas
    {
        [NotMapped] public Inventarios_Formulas_NoRef Inventarios_Formulas_NoRef => NoRefCopy.CopyProperties(this, new Inventarios_Formulas_NoRef());
    }

    public partial class VInventariosImagen
    {
        [NotMapped] public VInventariosImagen_NoRef VInventariosImagen_NoRef => NoRefCopy.CopyProperties(this, new VInventariosImagen_NoRef());
    }

    public partial class Impuestos_SaludablesValores
    {
        [NotMapped] public Impuestos_SaludablesValores_NoRef Impuestos_SaludablesValores_NoRef => NoRefCopy.CopyProperties(this, new Impuestos_SaludablesValores_NoRef());
    }

    // LansazoServiceRest.Productos.EspecialFormulas.cs: CuposProductosGet(...).Select(e => e.Cupos_NoRef), the quota as the client's copy.
    public partial class Clientes_Inventarios_Cupos
    {
        [NotMapped] public Clientes_Inventarios_Cupos_NoRef Cupos_NoRef => NoRefCopy.CopyProperties(this, new Clientes_Inventarios_Cupos_NoRef());
    }

    // LansazoServiceRest.FormasPago.Find.cs: rows.Select(x => x.MonedasNoRef), x.Encabezados_PagoDet_NoRef, x.PagForToNoRef.
    public partial class Monedas
    {
        [NotMapped] public Monedas_NoRef MonedasNoRef => NoRefCopy.CopyProperties(this, new Monedas_NoRef());
    }

    public partial class Encabezados_PagoDet
    {
        [NotMapped] public Encabezados_PagoDet_NoRef Encabezados_PagoDet_NoRef => NoRefCopy.CopyProperties(this, new Encabezados_PagoDet_NoRef());
    }

    public partial class Encabezados_PagoDet_FormasPago
    {
        [NotMapped] public Encabezados_PagoDet_FormasPago_NoRef PagForToNoRef => NoRefCopy.CopyProperties(this, new Encabezados_PagoDet_FormasPago_NoRef());
    }

    // LansazoServiceRest.Clientes.SaveChanges.cs: rows.Select(Clientes_NoRef.ProyectarDesde).
    public partial class Clientes_NoRef
    {
        public static Clientes_NoRef ProyectarDesde(Clientes origen) => new Clientes_NoRef(origen);
    }

    public partial class Clientes_Direcciones_NoRef
    {
        public static Clientes_Direcciones_NoRef ProyectarDesde(Clientes_Direcciones origen) => NoRefCopy.CopyProperties(origen, new Clientes_Direcciones_NoRef());
    }

    public partial class Clientes_Inventarios_Cupos_NoRef
    {
        public static Clientes_Inventarios_Cupos_NoRef ProyectarDesde(Clientes_Inventarios_Cupos origen) => NoRefCopy.CopyProperties(origen, new Clientes_Inventarios_Cupos_NoRef());
    }

    // LansazoServiceRest.ClientesZona2.InventariosListas.cs: rows.Select(i => (Clientes_Zona2_NoRef)i), the row as the client's copy.
    public partial class Clientes_Zona2_NoRef
    {
        public static explicit operator Clientes_Zona2_NoRef(Clientes_Zona2 origen) => NoRefCopy.CopyProperties(origen, new Clientes_Zona2_NoRef());
    }

    public partial class Clientes_Zona3_NoRef
    {
        public static explicit operator Clientes_Zona3_NoRef(Clientes_Zona3 origen) => NoRefCopy.CopyProperties(origen, new Clientes_Zona3_NoRef());
    }

    public partial class Inventarios_Listas_NoRef
    {
        public static explicit operator Inventarios_Listas_NoRef(Inventarios_Listas origen) => NoRefCopy.CopyProperties(origen, new Inventarios_Listas_NoRef());
    }

    // LansazoServiceRest.Encabezados.EspecialLlaves.cs: rows.Select(EncabezadosEspecial_NoRef.Create).
    public partial class EncabezadosEspecial_NoRef
    {
        public static EncabezadosEspecial_NoRef Create(EncabezadosEspecial origen) => NoRefCopy.CopyProperties(origen, new EncabezadosEspecial_NoRef());
    }

    public partial class Encabezados_Estados_NoRef
    {
        public static Encabezados_Estados_NoRef Create(Encabezados_Estados origen) => NoRefCopy.CopyProperties(origen, new Encabezados_Estados_NoRef());
    }

    public partial class Encabezados_Llaves_NoRef
    {
        public static Encabezados_Llaves_NoRef Create(Encabezados_Llaves origen) => NoRefCopy.CopyProperties(origen, new Encabezados_Llaves_NoRef());
    }

    public partial class VEncabezados_NoRef
    {
        public static VEncabezados_NoRef Create(VEncabezados origen) => new VEncabezados_NoRef(origen);
    }

    // LansazoServiceRest.Rips.cs: from o in rows select Usuarios_Correos_NoRef.New(o).
    public partial class Usuarios_Correos_NoRef
    {
        public static Usuarios_Correos_NoRef New(Usuarios_Correos origen) => NoRefCopy.CopyProperties(origen, new Usuarios_Correos_NoRef());
    }

    public partial class Usuarios_CorreosPlantillasTags_NoRef
    {
        public static Usuarios_CorreosPlantillasTags_NoRef New(Usuarios_CorreosPlantillasTags origen) => NoRefCopy.CopyProperties(origen, new Usuarios_CorreosPlantillasTags_NoRef());
    }

    public partial class VRips_Encabezados_NoRef
    {
        public static VRips_Encabezados_NoRef New(VRips_Encabezados origen) => NoRefCopy.CopyProperties(origen, new VRips_Encabezados_NoRef());
    }

    // LansazoServiceRest.GestionBaseDeDatos.Security.cs: LoginResponse_NoRef.FillFromEntity(res, nr), the first onto the second;
    // Parametros_Recursos_NoRef.FillFromEntity(para, ns), the client's copy onto the new entity.
    public partial class LoginResponse_NoRef
    {
        public static LoginResponse_NoRef FillFromEntity(object origen, LoginResponse_NoRef destino) => NoRefCopy.CopyProperties(origen, destino);
    }

    public partial class LoginResponse2_NoRef
    {
        public static LoginResponse2_NoRef FillFromEntity(object origen, LoginResponse2_NoRef destino) => NoRefCopy.CopyProperties(origen, destino);
    }

    public partial class Parametros_Recursos_NoRef
    {
        public static Parametros_Recursos FillFromEntity(Parametros_Recursos_NoRef origen, Parametros_Recursos destino) => NoRefCopy.CopyProperties(origen, destino);
    }

    // LansazoServiceRest.Automotores.ReparacionMarcas.cs: controls.Select(x => PlantillasImpresionesDocs_Det.Convertir(x)), the client's
    // controls as the rows to save.
    public partial class PlantillasImpresionesDocs_Det
    {
        public static PlantillasImpresionesDocs_Det Convertir(PlantillasImpresionesDocs_Det_NoRef origen) => NoRefCopy.CopyProperties(origen, new PlantillasImpresionesDocs_Det());
    }

    // LansazoServiceRest.CuentasSaveChanges.cs: Cuentas cb = Cuentas_NoRef.Create(); cb.PopularPorPoco(cue): a new account
    // to fill from the client's copy.
    public partial class Cuentas_NoRef
    {
        public static Cuentas Create() => new Cuentas();
    }

    // LansazoServiceRest.svc.cs: Clientes_Prospectos.CreateClientes(0), a new prospect (its key as given) to fill from
    // the client's copy.
    public partial class Clientes_Prospectos
    {
        public static Clientes_Prospectos CreateClientes(int idProspecto) => new Clientes_Prospectos { IdProspecto = idProspecto };
    }

    // LansazoServiceRest.ProspectosBodegasBalanzas.cs, .Automotores.ReparacionMarcas.cs: X x = X.Create(), a new row to fill from the client's copy.
    public partial class Inventarios_Balanzas
    {
        public static Inventarios_Balanzas Create() => new Inventarios_Balanzas();
    }

    public partial class Inventarios_Bodegas
    {
        public static Inventarios_Bodegas Create() => new Inventarios_Bodegas();
    }

    public partial class PlantillasImpresionesDocs_Tipos
    {
        public static PlantillasImpresionesDocs_Tipos Create() => new PlantillasImpresionesDocs_Tipos();
    }

    public partial class Reparacion_Automotores
    {
        public static Reparacion_Automotores Create() => new Reparacion_Automotores();
    }

    public partial class Reparacion_Marcas
    {
        public static Reparacion_Marcas Create() => new Reparacion_Marcas();
    }

    // LansazoServiceRest.Empresas.FeEspecialLotes.cs: rows.Select(a => OperacionBusquedasAutomaticasGeneral.ConvertObjectTo_NoRef(a,
    // TipoDocComparativo.Generico)): the row as the client's copy, in the plain (generic) form.
    public enum TipoDocComparativo
    {
        Generico
    }

    public static partial class OperacionBusquedasAutomaticasGeneral
    {
        public static FacturacionElectronica_TipoEnvio_NoRef ConvertObjectTo_NoRef(FacturacionElectronica_TipoEnvio origen, TipoDocComparativo tipo) => NoRefCopy.CopyProperties(origen, new FacturacionElectronica_TipoEnvio_NoRef());
        public static Empresas_FeEspeciales_NoRef ConvertObjectTo_NoRef(Empresas_FeEspeciales origen, TipoDocComparativo tipo) => NoRefCopy.CopyProperties(origen, new Empresas_FeEspeciales_NoRef());
    }
}
