namespace Lansazo.DataAccess
{
    // The client copies (X_NoRef) of the entities and their way back, under the names the service
    // wrappers (LansazoServiceRest* in 004) call them by: each is the one copy of the columns in NoRefCopy.
    public static class NoRefCopies
    {
        // LansazoServiceRest.2.2.cs: ClientesTiposDireccionesGet(iDs).Select(b => b.NoRef()); TipoDireccion.YoSoy(nvo).
        public static Clientes_TiposDireccion_NoRef NoRef(this Clientes_TiposDireccion origen) => NoRefCopy.CopyProperties(origen, new Clientes_TiposDireccion_NoRef());
        public static Clientes_TiposDireccion YoSoy(this Clientes_TiposDireccion_NoRef origen, Clientes_TiposDireccion destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.10.cs: CuentasTiposPucGet(iDs).Select(b => b.NoRef()); TipoPuc.YoSoy(nvo).
        public static Cuentas_TiposPuc_NoRef NoRef(this Cuentas_TiposPuc origen) => NoRefCopy.CopyProperties(origen, new Cuentas_TiposPuc_NoRef());
        public static Cuentas_TiposPuc YoSoy(this Cuentas_TiposPuc_NoRef origen, Cuentas_TiposPuc destino) => NoRefCopy.CopyProperties(origen, destino);

        // LansazoServiceRest.3.2.cs: usua.YoSoy(nvo), the client's user onto the row to save.
        public static Usuarios YoSoy(this Usuarios_NoRef origen, Usuarios destino) => NoRefCopy.CopyProperties(origen, destino);
    }
}
