namespace Lansazo.DataAccess
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    /// <summary>
    /// &lt;summary&gt;
    /// Representa el contexto de datos del marco de trabajo Entity.
    /// &lt;/summary&gt;
    /// </summary>
    public partial class MainEntities : DbContext
    {
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetInvKardexPorLote_Result> GetInvKardexPorLote(string fechaCorte, Nullable<bool> lote, string idEmpresas, Nullable<int> idInventario, Nullable<int> idBodega, Nullable<int> idLote, Nullable<bool> esBodega, Nullable<bool> esSerial, Nullable<bool> esSinExist, Nullable<bool> esValidarMax)
        {
            var fechaCorteParameter = fechaCorte != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaCorte", fechaCorte) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaCorte", typeof(string));
    
            var loteParameter = lote.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lote", lote) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lote", typeof(bool));
    
            var idEmpresasParameter = idEmpresas != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idEmpresas", idEmpresas) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idEmpresas", typeof(string));
    
            var idInventarioParameter = idInventario.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idInventario", idInventario) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idInventario", typeof(int));
    
            var idBodegaParameter = idBodega.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idBodega", idBodega) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idBodega", typeof(int));
    
            var idLoteParameter = idLote.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idLote", idLote) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idLote", typeof(int));
    
            var esBodegaParameter = esBodega.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("esBodega", esBodega) :
                new System.Data.Entity.Core.Objects.ObjectParameter("esBodega", typeof(bool));
    
            var esSerialParameter = esSerial.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("esSerial", esSerial) :
                new System.Data.Entity.Core.Objects.ObjectParameter("esSerial", typeof(bool));
    
            var esSinExistParameter = esSinExist.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("esSinExist", esSinExist) :
                new System.Data.Entity.Core.Objects.ObjectParameter("esSinExist", typeof(bool));
    
            var esValidarMaxParameter = esValidarMax.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("esValidarMax", esValidarMax) :
                new System.Data.Entity.Core.Objects.ObjectParameter("esValidarMax", typeof(bool));
    
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetInvKardexPorLote_Result>("GetInvKardexPorLote", fechaCorteParameter, loteParameter, idEmpresasParameter, idInventarioParameter, idBodegaParameter, idLoteParameter, esBodegaParameter, esSerialParameter, esSinExistParameter, esValidarMaxParameter);
        }
    
        public virtual int MaximosYMinimosDeleteALL(Nullable<int> idMaximo, System.Data.Entity.Core.Objects.ObjectParameter exito)
        {
            var idMaximoParameter = idMaximo.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idMaximo", idMaximo) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idMaximo", typeof(int));
    
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("MaximosYMinimosDeleteALL", idMaximoParameter, exito);
        }
    
        public virtual int UsuariosMaximosYMinimosUpdate(Nullable<int> idMaximo, string idUsers, Nullable<bool> esDeleteRol, System.Data.Entity.Core.Objects.ObjectParameter exito)
        {
            var idMaximoParameter = idMaximo.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idMaximo", idMaximo) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idMaximo", typeof(int));
    
            var idUsersParameter = idUsers != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idUsers", idUsers) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idUsers", typeof(string));
    
            var esDeleteRolParameter = esDeleteRol.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("esDeleteRol", esDeleteRol) :
                new System.Data.Entity.Core.Objects.ObjectParameter("esDeleteRol", typeof(bool));
    
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UsuariosMaximosYMinimosUpdate", idMaximoParameter, idUsersParameter, esDeleteRolParameter, exito);
        }
    
        public virtual int UsuariosTareasMaximoDeleteALL(string idGenerico, Nullable<int> idTarea, System.Data.Entity.Core.Objects.ObjectParameter exito)
        {
            var idGenericoParameter = idGenerico != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idGenerico", idGenerico) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idGenerico", typeof(string));
    
            var idTareaParameter = idTarea.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idTarea", idTarea) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idTarea", typeof(int));
    
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UsuariosTareasMaximoDeleteALL", idGenericoParameter, idTareaParameter, exito);
        }
    
        public virtual int EncabezadosClientesUpdate(Nullable<int> idEncab, string idClientes, System.Data.Entity.Core.Objects.ObjectParameter exito)
        {
            var idEncabParameter = idEncab.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idEncab", idEncab) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idEncab", typeof(int));
    
            var idClientesParameter = idClientes != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idClientes", idClientes) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idClientes", typeof(string));
    
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("EncabezadosClientesUpdate", idEncabParameter, idClientesParameter, exito);
        }
    
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetKardexInventario_Result> GetKardexInventario(string fechaIni, string fechaFin, Nullable<int> idInventario, string idEmpresas, Nullable<bool> lote, Nullable<int> idBodega)
        {
            var fechaIniParameter = fechaIni != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaIni", fechaIni) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaIni", typeof(string));
    
            var fechaFinParameter = fechaFin != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaFin", fechaFin) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaFin", typeof(string));
    
            var idInventarioParameter = idInventario.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idInventario", idInventario) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idInventario", typeof(int));
    
            var idEmpresasParameter = idEmpresas != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idEmpresas", idEmpresas) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idEmpresas", typeof(string));
    
            var loteParameter = lote.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lote", lote) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lote", typeof(bool));
    
            var idBodegaParameter = idBodega.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idBodega", idBodega) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idBodega", typeof(int));
    
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetKardexInventario_Result>("GetKardexInventario", fechaIniParameter, fechaFinParameter, idInventarioParameter, idEmpresasParameter, loteParameter, idBodegaParameter);
        }
    
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetClientesPuntos_Result> GetClientesPuntos(string fechaFin, Nullable<int> idCliente)
        {
            var fechaFinParameter = fechaFin != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaFin", fechaFin) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaFin", typeof(string));
    
            var idClienteParameter = idCliente.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idCliente", idCliente) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idCliente", typeof(int));
    
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetClientesPuntos_Result>("GetClientesPuntos", fechaFinParameter, idClienteParameter);
        }
    
        public virtual int UpdateNomina_ContratosIdPlantilla(string idContrato, Nullable<bool> esPlantillaQuincena, System.Data.Entity.Core.Objects.ObjectParameter exito)
        {
            var idContratoParameter = idContrato != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idContrato", idContrato) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idContrato", typeof(string));
    
            var esPlantillaQuincenaParameter = esPlantillaQuincena.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("esPlantillaQuincena", esPlantillaQuincena) :
                new System.Data.Entity.Core.Objects.ObjectParameter("esPlantillaQuincena", typeof(bool));
    
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateNomina_ContratosIdPlantilla", idContratoParameter, esPlantillaQuincenaParameter, exito);
        }
    
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetEstadoCuentaFechaCorte_Result> GetEstadoCuentaFechaCorte(string fechaFin, Nullable<int> idCliente, string cuentaIni, string cuentaFin, string idCuentaTipos, string idEmpresas, Nullable<int> idVendedor, Nullable<int> idSucursal, Nullable<int> idCentroCosto, Nullable<bool> esNotGAAP, Nullable<bool> esIFRS, string fechaIniR, string fechaFinR, Nullable<bool> esPagos, Nullable<int> idDir)
        {
            var fechaFinParameter = fechaFin != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaFin", fechaFin) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaFin", typeof(string));
    
            var idClienteParameter = idCliente.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idCliente", idCliente) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idCliente", typeof(int));
    
            var cuentaIniParameter = cuentaIni != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CuentaIni", cuentaIni) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CuentaIni", typeof(string));
    
            var cuentaFinParameter = cuentaFin != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CuentaFin", cuentaFin) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CuentaFin", typeof(string));
    
            var idCuentaTiposParameter = idCuentaTipos != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idCuentaTipos", idCuentaTipos) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idCuentaTipos", typeof(string));
    
            var idEmpresasParameter = idEmpresas != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idEmpresas", idEmpresas) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idEmpresas", typeof(string));
    
            var idVendedorParameter = idVendedor.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idVendedor", idVendedor) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idVendedor", typeof(int));
    
            var idSucursalParameter = idSucursal.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idSucursal", idSucursal) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idSucursal", typeof(int));
    
            var idCentroCostoParameter = idCentroCosto.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idCentroCosto", idCentroCosto) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idCentroCosto", typeof(int));
    
            var esNotGAAPParameter = esNotGAAP.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("esNotGAAP", esNotGAAP) :
                new System.Data.Entity.Core.Objects.ObjectParameter("esNotGAAP", typeof(bool));
    
            var esIFRSParameter = esIFRS.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("esIFRS", esIFRS) :
                new System.Data.Entity.Core.Objects.ObjectParameter("esIFRS", typeof(bool));
    
            var fechaIniRParameter = fechaIniR != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaIniR", fechaIniR) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaIniR", typeof(string));
    
            var fechaFinRParameter = fechaFinR != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaFinR", fechaFinR) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FechaFinR", typeof(string));
    
            var esPagosParameter = esPagos.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("esPagos", esPagos) :
                new System.Data.Entity.Core.Objects.ObjectParameter("esPagos", typeof(bool));
    
            var idDirParameter = idDir.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idDir", idDir) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idDir", typeof(int));
    
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetEstadoCuentaFechaCorte_Result>("GetEstadoCuentaFechaCorte", fechaFinParameter, idClienteParameter, cuentaIniParameter, cuentaFinParameter, idCuentaTiposParameter, idEmpresasParameter, idVendedorParameter, idSucursalParameter, idCentroCostoParameter, esNotGAAPParameter, esIFRSParameter, fechaIniRParameter, fechaFinRParameter, esPagosParameter, idDirParameter);
        }
    
        public virtual System.Data.Entity.Core.Objects.ObjectResult<TareasUsuario_Result> TareasUsuario(Nullable<int> idUsuario, Nullable<int> idTareas)
        {
            var idUsuarioParameter = idUsuario.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idUsuario", idUsuario) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idUsuario", typeof(int));
    
            var idTareasParameter = idTareas.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idTareas", idTareas) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idTareas", typeof(int));
    
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TareasUsuario_Result>("TareasUsuario", idUsuarioParameter, idTareasParameter);
        }
    }
}
