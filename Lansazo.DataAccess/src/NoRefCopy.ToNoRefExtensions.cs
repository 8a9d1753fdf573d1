namespace Lansazo.DataAccess
{
    // The client copies (_NoRef) that the REST files call and NoRefCopy.Copies.cs doesn't hold: the
    // columns of the row (NoRefCopy).
    public static class NoRefCopyExtensions
    {
        // LansazoServiceRest.Auditoria.Encabezados.cs: the audited rows cast to the rows they record (Common.AuditoriaEncabezados*GetCast),
        // then rows.Select(a => a.ToNoRef()).
        public static Encabezados_NoRef ToNoRef(this Encabezados origen) => NoRefCopy.CopyProperties(origen, new Encabezados_NoRef());
        public static Encabezados_Mov_NoRef ToNoRef(this Encabezados_Mov origen) => NoRefCopy.CopyProperties(origen, new Encabezados_Mov_NoRef());
        public static Encabezados_Cont_NoRef ToNoRef(this Encabezados_Cont origen) => NoRefCopy.CopyProperties(origen, new Encabezados_Cont_NoRef());

        // LansazoServiceRest.Conciliacion.EncabezadosMovimientos.cs: rows.Select(cli => cli._CopyTo_GenerarImptosDet_Result_NoRef()).
        public static GenerarImptosDet_Result_NoRef _CopyTo_GenerarImptosDet_Result_NoRef(this GenerarImptosDet_Result origen) => NoRefCopy.CopyProperties(origen, new GenerarImptosDet_Result_NoRef());

        // LansazoServiceRest.HistoriaClinica.Odontologia.cs: rows.Select(ste => ste.ParseNoRef()), the average-cost rows of Common.getRows.
        public static GetCostoPromedioDet_Result_NoRef ParseNoRef(this GetCostoPromedioDet_Result origen) => NoRefCopy.CopyProperties(origen, new GetCostoPromedioDet_Result_NoRef());

        // LansazoServiceRest.DocElectronicos.Equivalencias.cs: listado.Select(f => f.ToBusinessEntity_NoRef()), the received documents' search.
        public static VDocElectronicos_NoRef ToBusinessEntity_NoRef(this VDocElectronicos origen) => NoRefCopy.CopyProperties(origen, new VDocElectronicos_NoRef());

        // LansazoServiceRestEF6G.cs: rows.Select(s => s.ToSucursal_NoRef()), the branches read.
        public static Sucursales_NoRef ToSucursal_NoRef(this Sucursales origen) => NoRefCopy.CopyProperties(origen, new Sucursales_NoRef());

        // LansazoServiceRest.GestionBaseDeDatos.VersionesLicencias.cs: versions.Select(v => v.GetNoRef()), the database versions read.
        public static LansazoVersiones_NoRef GetNoRef(this LansazoVersiones origen) => NoRefCopy.CopyProperties(origen, new LansazoVersiones_NoRef());

        // LansazoServiceRest_ActivosConta.cs: rows.Select(x => x.ConvertirANoRef()), the production processes read.
        public static Produccion_Procesos_NoRef ConvertirANoRef(this Produccion_Procesos origen) => NoRefCopy.CopyProperties(origen, new Produccion_Procesos_NoRef());
    }

    // LansazoServiceRest.GestionBaseDeDatos.Security.cs: Parametros_Recursos_NoRef.FillFromEntity(p_, e_) in its reads, the row onto the new client's
    // copy (the other direction of NoRefCopy.Members.cs's overload).
    public partial class Parametros_Recursos_NoRef
    {
        public static Parametros_Recursos_NoRef FillFromEntity(Parametros_Recursos origen, Parametros_Recursos_NoRef destino) => NoRefCopy.CopyProperties(origen, destino);
    }

    // LansazoServiceRestpartialHistoriaClinica.Wrappers.cs: Diags.Select(C => new GetClienteHistDiag_Result(C)), the
    // client's diagnoses as the rows Common.HistoriaClinicaRipsSaveChanges saves (their columns, NoRefCopy).
    public partial class GetClienteHistDiag_Result
    {
        public GetClienteHistDiag_Result() { }
        public GetClienteHistDiag_Result(GetClienteHistDiag_Result_NoRef origen) { NoRefCopy.CopyProperties(origen, this); }
    }
}
