namespace Lansazo.DataAccess
{
    // Members that the service wrappers (LansazoService*, LansazoServiceRest*) call on
    // DataAccess classes: a new row to fill (X.New()), and the
    // copies between an entity and its _NoRef form (through NoRefCopy, as NoRefCopy.Names.cs does).

    // LansazoServiceRest.Sync.Estado.cs: var syncEstadoToSave = SyncEstado.New(); then the DTO is copied into it.
    public partial class SyncEstado
    {
        public static SyncEstado New() => new SyncEstado();
    }

    // LansazoServiceRest.Sync.Tablas.cs: var SyncTablasToSave = SyncTablas.New();
    public partial class SyncTablas
    {
        public static SyncTablas New() => new SyncTablas();
    }

    // LansazoServiceRest.Rips.cs: Rips_TiposAfiliacion efObject = Rips_TiposAfiliacion.New();
    public partial class Rips_TiposAfiliacion
    {
        public static Rips_TiposAfiliacion New() => new Rips_TiposAfiliacion();
    }

    // LansazoServiceRest.Rips.cs: Usuarios_Correos efObject = Usuarios_Correos.New();
    public partial class Usuarios_Correos
    {
        public static Usuarios_Correos New() => new Usuarios_Correos();
    }

    // LansazoServiceRest.Sync.Parametros.cs: parametros.Select(x => x.ToEntityIU()): the entity to save, from the client's copy.
    public partial class SyncParametros_NoRef
    {
        public SyncParametros ToEntityIU() => NoRefCopy.CopyProperties(this, new SyncParametros());
    }

    // LansazoServiceRest.Clientes.Agrup1.cs, LansazoServiceRest.Clientes.Agrup2.cs: (Clientes_AgrupN_NoRef)entity.
    public partial class Clientes_Agrup1_NoRef
    {
        public static explicit operator Clientes_Agrup1_NoRef(Clientes_Agrup1 source) => NoRefCopy.CopyProperties(source, new Clientes_Agrup1_NoRef());
    }

    public partial class Clientes_Agrup2_NoRef
    {
        public static explicit operator Clientes_Agrup2_NoRef(Clientes_Agrup2 source) => NoRefCopy.CopyProperties(source, new Clientes_Agrup2_NoRef());
    }

    public partial class Clientes_Agrup3_NoRef
    {
        public static explicit operator Clientes_Agrup3_NoRef(Clientes_Agrup3 source) => NoRefCopy.CopyProperties(source, new Clientes_Agrup3_NoRef());
    }

    // LansazoServiceRest.Clientes.Agrup2.cs: DataAccess.ClientesAgrup2.Save(ca, obj): the client's copy
    // onto the new entity before its state is set and Common saves it.
    public static class ClientesAgrup2
    {
        public static void Save(Clientes_Agrup2_NoRef source, Clientes_Agrup2 target) => NoRefCopy.CopyProperties(source, target);
    }

    public static class ClientesAgrup3
    {
        public static void Save(Clientes_Agrup3_NoRef source, Clientes_Agrup3 target) => NoRefCopy.CopyProperties(source, target);
    }

    // LansazoServiceRest.Empresas.FeEspecialLotes.cs: a => a.ESTADO = "CREAR" / "MODIFICAR" / "BORRADO" before Common saves the
    // entity: the row's self-tracking state under its Spanish name (MarkObjectTracker's three marks).
    internal static class EstadoTexto
    {
        internal static string Leer(IObjectWithEstate item)
        {
            switch (item.ChangeTracker.State)
            {
                case EntityStateLocal.Added: return "CREAR";
                case EntityStateLocal.Modified: return "MODIFICAR";
                case EntityStateLocal.Deleted: return "BORRADO";
                default: return string.Empty;
            }
        }

        internal static void Poner(IObjectWithEstate item, string estado)
        {
            switch (estado)
            {
                case "CREAR": item.MarkAsAdded(); break;
                case "MODIFICAR": item.MarkAsModified(); break;
                case "BORRADO": item.MarkAsDeleted(); break;
            }
        }
    }

    public partial class Empresas
    {
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public string ESTADO { get { return EstadoTexto.Leer(this); } set { EstadoTexto.Poner(this, value); } }

        // LansazoServiceRest.Empresas.FeEspecialLotes.cs: docs.Select(a => a.Para_NoRef()).
        public Empresas_NoRef Para_NoRef() => NoRefCopy.CopyProperties(this, new Empresas_NoRef());
    }

    public partial class Empresas_FeEspeciales
    {
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public string ESTADO { get { return EstadoTexto.Leer(this); } set { EstadoTexto.Poner(this, value); } }
    }

    public partial class Inventarios_Lotes
    {
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public string ESTADO { get { return EstadoTexto.Leer(this); } set { EstadoTexto.Poner(this, value); } }

        public Inventarios_Lotes_NoRef Para_NoRef() => NoRefCopy.CopyProperties(this, new Inventarios_Lotes_NoRef());
    }

    // LansazoServiceRest.Empresas.FeEspecialLotes.cs: OperacionBusquedasAutomaticasGeneral.ConvertTo_NoRef(empresa, item): the
    // client's copy onto the new entity before its state is set and Common saves it.
    public static partial class OperacionBusquedasAutomaticasGeneral
    {
        public static void ConvertTo_NoRef(object origen, object destino) => NoRefCopy.CopyProperties(origen, destino);
    }

    // LansazoServiceRest_Nomina.cs: m.Movimiento = (int)MovimientoEnum.Create / Update / Delete before
    // Common saves the row: the movement code is the row's self-tracking state (MovimientoEnum in
    // LansazoServiceRest.Compat.Conversiones.cs gives each code the value of its state).
    internal static class MovimientoTexto
    {
        internal static void Poner(IObjectWithEstate item, int movimiento)
        {
            item.ChangeTracker.EsTracking = true;
            item.ChangeTracker.State = (EntityStateLocal)movimiento;
        }
    }

    public partial class Nomina_TiposContratos
    {
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public int Movimiento { get { return (int)ChangeTracker.State; } set { MovimientoTexto.Poner(this, value); } }
    }

    // LansazoServiceRest_Nomina.cs: Nomina_TiposContratos_NoRef.AssignEntity(dto, entity), and the rows Common answers
    // handed back as the client's copy (Select<Nomina_TiposContratos, Nomina_TiposContratos_NoRef>(t => t)).
    public partial class Nomina_TiposContratos_NoRef
    {
        public static void AssignEntity(Nomina_TiposContratos_NoRef source, Nomina_TiposContratos target) => NoRefCopy.CopyProperties(source, target);
        public static implicit operator Nomina_TiposContratos_NoRef(Nomina_TiposContratos source) => NoRefCopy.CopyProperties(source, new Nomina_TiposContratos_NoRef());
    }

    public partial class Nomina_Contratos
    {
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public int Movimiento { get { return (int)ChangeTracker.State; } set { MovimientoTexto.Poner(this, value); } }
    }

    // LansazoServiceRest_Nomina.cs: Nomina_Contratos_NoRef.AssignEntity(dto, entity), and the rows Common answers
    // handed back as the client's copy (Select<Nomina_Contratos, Nomina_Contratos_NoRef>(t => t)).
    public partial class Nomina_Contratos_NoRef
    {
        public static void AssignEntity(Nomina_Contratos_NoRef source, Nomina_Contratos target) => NoRefCopy.CopyProperties(source, target);
        public static implicit operator Nomina_Contratos_NoRef(Nomina_Contratos source) => NoRefCopy.CopyProperties(source, new Nomina_Contratos_NoRef());
    }

    public partial class Nomina_BasesItems
    {
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public int Movimiento { get { return (int)ChangeTracker.State; } set { MovimientoTexto.Poner(this, value); } }
    }

    // LansazoServiceRest_Nomina.cs: Nomina_BasesItems_NoRef.AssignEntity(dto, entity), and the rows Common answers
    // handed back as the client's copy (Select<Nomina_BasesItems, Nomina_BasesItems_NoRef>(t => t)).
    public partial class Nomina_BasesItems_NoRef
    {
        public static void AssignEntity(Nomina_BasesItems_NoRef source, Nomina_BasesItems target) => NoRefCopy.CopyProperties(source, target);
        public static implicit operator Nomina_BasesItems_NoRef(Nomina_BasesItems source) => NoRefCopy.CopyProperties(source, new Nomina_BasesItems_NoRef());
    }

    public partial class Nomina_Sueldos
    {
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public int Movimiento { get { return (int)ChangeTracker.State; } set { MovimientoTexto.Poner(this, value); } }
    }

    // LansazoServiceRest_Nomina.cs: Nomina_Sueldos_NoRef.AssignEntity(dto, entity), and the rows Common answers
    // handed back as the client's copy (Select<Nomina_Sueldos, Nomina_Sueldos_NoRef>(t => t)).
    public partial class Nomina_Sueldos_NoRef
    {
        public static void AssignEntity(Nomina_Sueldos_NoRef source, Nomina_Sueldos target) => NoRefCopy.CopyProperties(source, target);
        public static implicit operator Nomina_Sueldos_NoRef(Nomina_Sueldos source) => NoRefCopy.CopyProperties(source, new Nomina_Sueldos_NoRef());
    }

    public partial class VNominaContratos_NoRef
    {
        public static implicit operator VNominaContratos_NoRef(VNominaContratos source) => new VNominaContratos_NoRef(source);
    }

    // LansazoServiceRest.UsuariosSaveChanges.cs: ctx.UsuariosGet(iDs).Select(b => b.NoRef()): the client's copy of a user.
    public partial class Usuarios
    {
        public Usuarios_NoRef NoRef() => NoRefCopy.CopyProperties(this, new Usuarios_NoRef());

        // LansazoServiceRest.ParametrosRecursos.DocRecursosEncabezados.cs: MenuSelectUser, MenuUInfo.
        public Usuarios_NoRef Clonar_NoRef() => NoRefCopy.CopyProperties(this, new Usuarios_NoRef());
    }

    // LansazoServiceRest.ParametrosRecursos.DocRecursosEncabezados.cs: the menu rows Common answers, copied with Clonar_NoRef before they leave the service.
    public partial class Menu
    {
        public Menu_NoRef Clonar_NoRef() => NoRefCopy.CopyProperties(this, new Menu_NoRef());
    }

    public partial class VMenuUserSelect
    {
        public VMenuUserSelect_NoRef Clonar_NoRef() => NoRefCopy.CopyProperties(this, new VMenuUserSelect_NoRef());
    }

    public partial class MenuPorUsuario
    {
        public MenuPorUsuario_NoRef Clonar_NoRef() => NoRefCopy.CopyProperties(this, new MenuPorUsuario_NoRef());
    }

    // LansazoServiceRest.Moneda_TRMDuplicado.cs: rows.Select(p => p.ACopyPrefijos_NoRef(p)): the client's copy of the row given.
    public partial class Prefijos
    {
        public Prefijos_NoRef ACopyPrefijos_NoRef(Prefijos origen) => NoRefCopy.CopyProperties(origen, new Prefijos_NoRef());
    }

    public partial class Monedas
    {
        public Monedas_NoRef ACopyMonedas_NoRef(Monedas origen) => NoRefCopy.CopyProperties(origen, new Monedas_NoRef());
    }

    public partial class Monedas_TRM
    {
        public Monedas_TRM_NoRef ACopy_Monedas_TRM_NoRef(Monedas_TRM origen) => NoRefCopy.CopyProperties(origen, new Monedas_TRM_NoRef());
    }
}
