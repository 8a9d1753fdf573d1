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
}
