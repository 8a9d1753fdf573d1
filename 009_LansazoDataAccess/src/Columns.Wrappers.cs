namespace Lansazo.DataAccess
{
    // Members that the service wrappers (LansazoService*, LansazoServiceRest* in 004) call on
    // DataAccess classes and that no DataAccess class held: a new row to fill (X.New()), and the
    // copies between an entity and its _NoRef form (through NoRefCopy, as NoRefCopy.Names.cs does).

    // LansazoServiceRest.47.cs: var syncEstadoToSave = SyncEstado.New(); then the DTO is copied into it.
    public partial class SyncEstado
    {
        public static SyncEstado New() => new SyncEstado();
    }

    // LansazoServiceRest.2.5.cs: var SyncTablasToSave = SyncTablas.New();
    public partial class SyncTablas
    {
        public static SyncTablas New() => new SyncTablas();
    }

    // LansazoServiceRest.35.cs: Rips_TiposAfiliacion efObject = Rips_TiposAfiliacion.New();
    public partial class Rips_TiposAfiliacion
    {
        public static Rips_TiposAfiliacion New() => new Rips_TiposAfiliacion();
    }

    // LansazoServiceRest.35.cs: Usuarios_Correos efObject = Usuarios_Correos.New();
    public partial class Usuarios_Correos
    {
        public static Usuarios_Correos New() => new Usuarios_Correos();
    }

    // LansazoServiceRest.3.4.cs: parametros.Select(x => x.ToEntityIU()): the entity to save, from the client's copy.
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

    // LansazoServiceRest.3.cs: a => a.ESTADO = "CREAR" / "MODIFICAR" / "BORRADO" before Common saves the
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

        // LansazoServiceRest.3.cs: docs.Select(a => a.Para_NoRef()).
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

    // LansazoServiceRest.3.cs: OperacionBusquedasAutomaticasGeneral.ConvertTo_NoRef(empresa, item): the
    // client's copy onto the new entity before its state is set and Common saves it.
    public static class OperacionBusquedasAutomaticasGeneral
    {
        public static void ConvertTo_NoRef(object origen, object destino) => NoRefCopy.CopyProperties(origen, destino);
    }
}
