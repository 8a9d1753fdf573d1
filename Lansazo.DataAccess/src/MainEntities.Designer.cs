namespace Lansazo.DataAccess
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;

    public partial class MainEntities : DbContext
    {
        public virtual ObjectResult<GetEstadoResultados_Result> GetEstadoResultados(string fechaIni, string fechaFin, Nullable<bool> detallar, string idEmpresas, string idDocsExc, Nullable<int> idCentroCosto, Nullable<short> porMeses, Nullable<bool> esNotGAAP, Nullable<bool> esNotIFRS, Nullable<bool> esAgrupIFRS, Nullable<int> idCliente)
        {
            var fechaIniParameter = fechaIni != null ?
                new ObjectParameter("FechaIni", fechaIni) :
                new ObjectParameter("FechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new ObjectParameter("FechaFin", fechaFin) :
                new ObjectParameter("FechaFin", typeof(string));
    
            var detallarParameter = detallar.HasValue ?
                new ObjectParameter("Detallar", detallar) :
                new ObjectParameter("Detallar", typeof(bool));

            var idEmpresasParameter = idEmpresas != null ?
                new ObjectParameter("IdEmpresas", idEmpresas) :
                new ObjectParameter("IdEmpresas", typeof(string));

            var idDocsExcParameter = idDocsExc != null ?
                new ObjectParameter("IdDocsExc", idDocsExc) :
                new ObjectParameter("IdDocsExc", typeof(string));
    
            var idCentroCostoParameter = idCentroCosto.HasValue ?
                new ObjectParameter("IdCentroCosto", idCentroCosto) :
                new ObjectParameter("IdCentroCosto", typeof(int));
    
            var porMesesParameter = porMeses.HasValue ?
                new ObjectParameter("PorMeses", porMeses) :
                new ObjectParameter("PorMeses", typeof(short));
    
            var esNotGAAPParameter = esNotGAAP.HasValue ?
                new ObjectParameter("EsNotGAAP", esNotGAAP) :
                new ObjectParameter("EsNotGAAP", typeof(bool));
    
            var esNotIFRSParameter = esNotIFRS.HasValue ?
                new ObjectParameter("EsNotIFRS", esNotIFRS) :
                new ObjectParameter("EsNotIFRS", typeof(bool));
    
            var esAgrupIFRSParameter = esAgrupIFRS.HasValue ?
                new ObjectParameter("EsAgrupIFRS", esAgrupIFRS) :
                new ObjectParameter("EsAgrupIFRS", typeof(bool));

            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("IdCliente", idCliente) :
                new ObjectParameter("IdCliente", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetEstadoResultados_Result>("GetEstadoResultados", fechaIniParameter, fechaFinParameter, detallarParameter, idEmpresasParameter, idDocsExcParameter, idCentroCostoParameter, porMesesParameter, esNotGAAPParameter, esNotIFRSParameter, esAgrupIFRSParameter, idClienteParameter);
        }
    
        public virtual int ParametrosRecursosDelete(Nullable<int> idRecurso, ObjectParameter exito)
        {
            var idRecursoParameter = idRecurso.HasValue ?
                new ObjectParameter("IdRecurso", idRecurso) :
                new ObjectParameter("IdRecurso", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ParametrosRecursosDelete", idRecursoParameter, exito);
        }
    
        public virtual ObjectResult<GenerarCrucesCont_Result> GenerarCrucesCont(string idEncabs, Nullable<bool> esOverride)
        {
            var idEncabsParameter = idEncabs != null ?
                new ObjectParameter("IdEncabs", idEncabs) :
                new ObjectParameter("IdEncabs", typeof(string));
    
            var esOverrideParameter = esOverride.HasValue ?
                new ObjectParameter("EsOverride", esOverride) :
                new ObjectParameter("EsOverride", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GenerarCrucesCont_Result>("GenerarCrucesCont", idEncabsParameter, esOverrideParameter);
        }
    
        public virtual int CierresDocsUpdate(string idEncabs, Nullable<int> idEncabCierre, ObjectParameter exito)
        {
            var idEncabsParameter = idEncabs != null ?
                new ObjectParameter("IdEncabs", idEncabs) :
                new ObjectParameter("IdEncabs", typeof(string));
    
            var idEncabCierreParameter = idEncabCierre.HasValue ?
                new ObjectParameter("IdEncabCierre", idEncabCierre) :
                new ObjectParameter("IdEncabCierre", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CierresDocsUpdate", idEncabsParameter, idEncabCierreParameter, exito);
        }
    
        public virtual ObjectResult<GetReteFteDet_Result> GetReteFteDet(Nullable<int> idEncab, string fechaIni1, string fechaFin1, string fechaIni2, string fechaFin2)
        {
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("IdEncab", idEncab) :
                new ObjectParameter("IdEncab", typeof(int));
    
            var fechaIni1Parameter = fechaIni1 != null ?
                new ObjectParameter("FechaIni1", fechaIni1) :
                new ObjectParameter("FechaIni1", typeof(string));
    
            var fechaFin1Parameter = fechaFin1 != null ?
                new ObjectParameter("FechaFin1", fechaFin1) :
                new ObjectParameter("FechaFin1", typeof(string));
    
            var fechaIni2Parameter = fechaIni2 != null ?
                new ObjectParameter("FechaIni2", fechaIni2) :
                new ObjectParameter("FechaIni2", typeof(string));
    
            var fechaFin2Parameter = fechaFin2 != null ?
                new ObjectParameter("FechaFin2", fechaFin2) :
                new ObjectParameter("FechaFin2", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetReteFteDet_Result>("GetReteFteDet", idEncabParameter, fechaIni1Parameter, fechaFin1Parameter, fechaIni2Parameter, fechaFin2Parameter);
        }
    
        public virtual ObjectResult<GetReteFteTotal_Result> GetReteFteTotal(Nullable<int> idEncab, string fechaIni1, string fechaFin1, string fechaIni2, string fechaFin2)
        {
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("IdEncab", idEncab) :
                new ObjectParameter("IdEncab", typeof(int));
    
            var fechaIni1Parameter = fechaIni1 != null ?
                new ObjectParameter("FechaIni1", fechaIni1) :
                new ObjectParameter("FechaIni1", typeof(string));
    
            var fechaFin1Parameter = fechaFin1 != null ?
                new ObjectParameter("FechaFin1", fechaFin1) :
                new ObjectParameter("FechaFin1", typeof(string));
    
            var fechaIni2Parameter = fechaIni2 != null ?
                new ObjectParameter("FechaIni2", fechaIni2) :
                new ObjectParameter("FechaIni2", typeof(string));
    
            var fechaFin2Parameter = fechaFin2 != null ?
                new ObjectParameter("FechaFin2", fechaFin2) :
                new ObjectParameter("FechaFin2", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetReteFteTotal_Result>("GetReteFteTotal", idEncabParameter, fechaIni1Parameter, fechaFin1Parameter, fechaIni2Parameter, fechaFin2Parameter);
        }
    
        public virtual int InventariosTallasUpdate(Nullable<int> idInventario, string idTalla, ObjectParameter exito)
        {
            var idInventarioParameter = idInventario.HasValue ?
                new ObjectParameter("IdInventario", idInventario) :
                new ObjectParameter("IdInventario", typeof(int));
    
            var idTallaParameter = idTalla != null ?
                new ObjectParameter("IdTalla", idTalla) :
                new ObjectParameter("IdTalla", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("InventariosTallasUpdate", idInventarioParameter, idTallaParameter, exito);
        }
    
        public virtual int GetExistenciasPorProducto(string fechaCorte, Nullable<int> idInventario, Nullable<int> idLote, string numSerial, Nullable<int> idBodega, Nullable<int> idEncabMov, string idTipo, ObjectParameter sumExist)
        {
            var fechaCorteParameter = fechaCorte != null ?
                new ObjectParameter("FechaCorte", fechaCorte) :
                new ObjectParameter("FechaCorte", typeof(string));
    
            var idInventarioParameter = idInventario.HasValue ?
                new ObjectParameter("IdInventario", idInventario) :
                new ObjectParameter("IdInventario", typeof(int));
    
            var idLoteParameter = idLote.HasValue ?
                new ObjectParameter("IdLote", idLote) :
                new ObjectParameter("IdLote", typeof(int));
    
            var numSerialParameter = numSerial != null ?
                new ObjectParameter("NumSerial", numSerial) :
                new ObjectParameter("NumSerial", typeof(string));
    
            var idBodegaParameter = idBodega.HasValue ?
                new ObjectParameter("IdBodega", idBodega) :
                new ObjectParameter("IdBodega", typeof(int));
    
            var idEncabMovParameter = idEncabMov.HasValue ?
                new ObjectParameter("IdEncabMov", idEncabMov) :
                new ObjectParameter("IdEncabMov", typeof(int));
    
            var idTipoParameter = idTipo != null ?
                new ObjectParameter("IdTipo", idTipo) :
                new ObjectParameter("IdTipo", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GetExistenciasPorProducto", fechaCorteParameter, idInventarioParameter, idLoteParameter, numSerialParameter, idBodegaParameter, idEncabMovParameter, idTipoParameter, sumExist);
        }
    
        public virtual ObjectResult<GetEstadoCuenta_Result> GetEstadoCuenta(Nullable<int> idCliente, Nullable<int> idEncab, string fechaCorte)
        {
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("IdCliente", idCliente) :
                new ObjectParameter("IdCliente", typeof(int));
    
            var idEncabParameter = idEncab.HasValue ?
                new ObjectParameter("IdEncab", idEncab) :
                new ObjectParameter("IdEncab", typeof(int));
    
            var fechaCorteParameter = fechaCorte != null ?
                new ObjectParameter("FechaCorte", fechaCorte) :
                new ObjectParameter("FechaCorte", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetEstadoCuenta_Result>("GetEstadoCuenta", idClienteParameter, idEncabParameter, fechaCorteParameter);
        }
    
        public virtual ObjectResult<CopiarDocumentosBasados_Result> CopiarDocumentosBasados(string idEncabStr, Nullable<int> idCliente, Nullable<int> idElaboro, string idPrefijo, string fecha, Nullable<int> idDocumento, string fechaVence, string nota, string infoUsuario, ObjectParameter exito)
        {
            var idEncabStrParameter = idEncabStr != null ?
                new ObjectParameter("idEncabStr", idEncabStr) :
                new ObjectParameter("idEncabStr", typeof(string));
    
            var idClienteParameter = idCliente.HasValue ?
                new ObjectParameter("idCliente", idCliente) :
                new ObjectParameter("idCliente", typeof(int));
    
            var idElaboroParameter = idElaboro.HasValue ?
                new ObjectParameter("idElaboro", idElaboro) :
                new ObjectParameter("idElaboro", typeof(int));
    
            var idPrefijoParameter = idPrefijo != null ?
                new ObjectParameter("idPrefijo", idPrefijo) :
                new ObjectParameter("idPrefijo", typeof(string));
    
            var fechaParameter = fecha != null ?
                new ObjectParameter("fecha", fecha) :
                new ObjectParameter("fecha", typeof(string));
    
            var idDocumentoParameter = idDocumento.HasValue ?
                new ObjectParameter("idDocumento", idDocumento) :
                new ObjectParameter("idDocumento", typeof(int));
    
            var fechaVenceParameter = fechaVence != null ?
                new ObjectParameter("fechaVence", fechaVence) :
                new ObjectParameter("fechaVence", typeof(string));
    
            var notaParameter = nota != null ?
                new ObjectParameter("nota", nota) :
                new ObjectParameter("nota", typeof(string));
    
            var infoUsuarioParameter = infoUsuario != null ?
                new ObjectParameter("infoUsuario", infoUsuario) :
                new ObjectParameter("infoUsuario", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<CopiarDocumentosBasados_Result>("CopiarDocumentosBasados", idEncabStrParameter, idClienteParameter, idElaboroParameter, idPrefijoParameter, fechaParameter, idDocumentoParameter, fechaVenceParameter, notaParameter, infoUsuarioParameter, exito);
        }
    }
}
