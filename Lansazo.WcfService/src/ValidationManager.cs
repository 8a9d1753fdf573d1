/*
 * Holds the data that a validation run works on, together with the asynchronous loaders that fetch
 * it. Each loader creates its own DataAccessManager and runs one synchronous query on a
 * thread-pool thread with Task.Run. It then returns the result without storing it, so the caller
 * must assign the result to the matching property. Queries are keyed by the instance's _empresaId,
 * _grupoEmpresaId, _movimientoId, _clienteId and _documentoFacturaId values, which must be set
 * before a loader runs. No two loaders share a manager instance.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Entity.Core;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class ValidationManager
    {
        #region Propiedades generales

        /// <summary>
        /// Deferred checks grouped under an integer key. A delegate does nothing until it is
        /// invoked, and each invocation yields a task that produces an ErrorMessage.
        /// </summary>
        private Dictionary<int, List<Func<Task<ErrorMessage>>>> errorCheckers;
        private int pendingCount;
        private int currentStep;
        private FacturacionElectronica_TipoEnvio tipoEnvio;
        public FacturacionElectronica_TipoEnvio TipoEnvio
        {
            get { return tipoEnvio; }
            set { tipoEnvio = value; }
        }
        
        /// <summary>
        /// Keyed by _grupoEmpresaId rather than _empresaId, so every company in the same group gets
        /// the same lookup.
        /// </summary>
        private async Task<FacturacionElectronica_TipoEnvio> LoadTipoEnvioAsync()
        {
            FacturacionElectronica_TipoEnvio res = null;

            var dataManager = new DataAccessManager();

            res = await Task.Run(() => dataManager.GetTipoEnvio(_grupoEmpresaId));

            return res;
        }

        /// <summary>
        /// Public field rather than a property. It holds the result of
        /// LoadMovimientosInventariosAsync only after a caller assigns it.
        /// </summary>
        public List<GetMovimientosFactElec_Result> MovimientosInventarios;
        /// <summary>
        /// Like LoadTipoEnvioAsync, this queries by the company group, not by the single company.
        /// </summary>
        private async Task<List<GetMovimientosFactElec_Result>> LoadMovimientosInventariosAsync()
        {
            var dataManager = new DataAccessManager();
            var oListResultado = await Task.Run(() => dataManager.GetMovimientoInventariosFE(_grupoEmpresaId));
            return oListResultado;
        }

        private Empresas empresa;
        public Empresas Empresa
        {
            get { return empresa; }
            set { empresa = value; }
        }

        /// <summary>
        /// Fetches the company record for _empresaId through GetEmpresaFE.
        /// </summary>
        private async Task<Empresas> LoadEmpresaAsync()
        {
            Empresas res = null;

            var dataManager = new DataAccessManager();

            res = await Task.Run(() => dataManager.GetEmpresaFE(_empresaId));

            return res;
        }

        private VEncabezadoFactElectronica encabezadoFE;
        public VEncabezadoFactElectronica EncabezadoFE
        {
            get { return encabezadoFE; }
            set { encabezadoFE = value; }
        }

        /// <summary>
        /// The lambda reads Encabezado when it runs on the pool thread, not when this method is
        /// called. Encabezado must therefore already hold a header, such as one returned by
        /// LoadEncabezadoAsync. If Encabezado is null, the NullReferenceException is raised on that
        /// thread and resurfaces at the await. The header's DocumentoId is cast to int and passed
        /// along with its IdentificadorTransaccion.
        /// </summary>
        private async Task<VEncabezadoFactElectronica> LoadEncabezadoFEAsync()
        {
            VEncabezadoFactElectronica resp;
            var dataManager = new DataAccessManager();

            resp = await Task.Run(() => dataManager.GetEncabezadoFacturaFE(_empresaId, (int)this.Encabezado.DocumentoId, this.Encabezado.IdentificadorTransaccion));
            return resp;
        }

        private Encabezados encabezado;
        public Encabezados Encabezado
        {
            get { return encabezado; }
            set { encabezado = value; }
        }

        /// <summary>
        /// Loads the header for _empresaId and _movimientoId. LoadEncabezadoFEAsync depends on this
        /// result being assigned to Encabezado first.
        /// </summary>
        private async Task<Encabezados> LoadEncabezadoAsync()
        {
            Encabezados resp;
            var dataManager = new DataAccessManager();

            resp = await Task.Run(() => dataManager.GetEncabezados(_empresaId, _movimientoId));
            return resp;
        }

        private List<CrucesFE> crucesDocumento;
        public List<CrucesFE> DatosDocCruce
        {
            get { return crucesDocumento; }
            set { crucesDocumento = value; }
        }

        private List<VTributosFactElectronica> tributosEmpresa;
        public List<VTributosFactElectronica> TributosEmpresa
        {
            get { return tributosEmpresa; }
            set { tributosEmpresa = value; }
        }

        /// <summary>
        /// Makes the same GetVTributosFacturaElectronica call as LoadTributosClienteAsync, with the
        /// same company and document keys. Only the final flag differs: true here, false there.
        /// </summary>
        private async Task<List<VTributosFactElectronica>> LoadTributosEmpresaAsync()
        {
            List<VTributosFactElectronica> resp;
            var dataManager = new DataAccessManager();
            resp = await Task.Run(() => dataManager.GetVTributosFacturaElectronica(_empresaId, _documentoFacturaId, true));
            return resp;
        }

        private List<VTributosFactElectronica> tributosCliente;
        public List<VTributosFactElectronica> TributosCliente
        {
            get { return tributosCliente; }
            set { tributosCliente = value; }
        }

        private async Task<List<VTributosFactElectronica>> LoadTributosClienteAsync()
        {
            List<VTributosFactElectronica> resp;
            var dataManager = new DataAccessManager();
            resp = await Task.Run(() => dataManager.GetVTributosFacturaElectronica(_empresaId, _documentoFacturaId, false));
            return resp;
        }

        private List<VResponsabFiscalFactElectronica> responsabilidadesClientes;
        public List<VResponsabFiscalFactElectronica> ResponsabilidadesFiscalesClientes
        {
            get { return responsabilidadesClientes; }
            set { responsabilidadesClientes = value; }
        }

        /// <summary>
        /// Shares GetVResponsabilidadesFiscales and all key arguments with
        /// LoadResponsabilidadesEmpresaAsync. The last flag is false here and true there, and that
        /// flag is the only thing separating customer results from company results.
        /// </summary>
        private async Task<List<VResponsabFiscalFactElectronica>> LoadResponsabilidadesClientesAsync()
        {
            List<VResponsabFiscalFactElectronica> resp;
            var dataManager = new DataAccessManager();
            resp = await Task.Run(() => dataManager.GetVResponsabilidadesFiscales(_empresaId, _clienteId, _movimientoId, false));
            return resp;
        }

        private List<VEncabezadosCont> movimientosContables;
        public List<VEncabezadosCont> MovimientosContablesImptos
        {
            get { return movimientosContables; }
            set { movimientosContables = value; }
        }

        /// <summary>
        /// Filters by company, company group and billing document together. LoadRowsCountAsync
        /// instead narrows by movement, transaction identifier and customer as well.
        /// </summary>
        private async Task<List<VEncabezadosCont>> LoadMovimientosContablesAsync()
        {
            List<VEncabezadosCont> resp;
            var dataManager = new DataAccessManager();
            resp = await Task.Run(() => dataManager.GetVEncabezados(_empresaId, _grupoEmpresaId, _documentoFacturaId));
            return resp;
        }

        private List<VResponsabFiscalFactElectronica> responsabilidadesEmpresa;
        public List<VResponsabFiscalFactElectronica> ResponsabilidadesFiscalesEmpresa
        {
            get { return responsabilidadesEmpresa; }
            set { responsabilidadesEmpresa = value; }
        }

        private async Task<List<VResponsabFiscalFactElectronica>> LoadResponsabilidadesEmpresaAsync()
        {
            List<VResponsabFiscalFactElectronica> resp;
            var dataManager = new DataAccessManager();
            resp = await Task.Run(() => dataManager.GetVResponsabilidadesFiscales(_empresaId, _clienteId, _movimientoId, true));
            return resp;
        }

        private List<VIdAbonaCruces> crucesAbona;
        public List<VIdAbonaCruces> CrucesAbona
        {
            get { return crucesAbona; }
            set { crucesAbona = value; }
        }

        private async Task<List<VIdAbonaCruces>> LoadCrucesAbonaAsync()
        {
            List<VIdAbonaCruces> resp;
            var dataManager = new DataAccessManager();
            resp = await Task.Run(() => dataManager.GetVCrucesAbona(_empresaId, _movimientoId));
            return resp;
        }

        private Dictionary<string, string> infoAdicional;
        public Dictionary<string, string> InfoAdicionalEmpresa
        {
            get { return infoAdicional; }
            set { infoAdicional = value; }
        }

        /// <summary>
        /// Returns the company's additional information as string pairs keyed by name. Lookups on
        /// the returned dictionary throw KeyNotFoundException for absent keys unless callers use
        /// TryGetValue.
        /// </summary>
        private async Task<Dictionary<string, string>> LoadInfoAdicionalAsync()
        {
            Dictionary<string, string> resp;
            var dataManger = new DataAccessManager();
            resp = await Task.Run(() => dataManger.GetInfoAdicional(_empresaId));
            return resp;
        }

        private List<FacturacionElectronica_Proveedores_Estados> estadosProveedores;
        public List<FacturacionElectronica_Proveedores_Estados> EstadosProveedores
        {
            get { return estadosProveedores; }
            set { estadosProveedores = value; }
        }

        /// <summary>
        /// The only loader that passes none of the instance keys, so its result does not depend on
        /// which company or movement is being validated.
        /// </summary>
        private async Task<List<FacturacionElectronica_Proveedores_Estados>> LoadEstadosProveedoresAsync()
        {
            List<FacturacionElectronica_Proveedores_Estados> resp;
            var dataManger = new DataAccessManager();
            resp = await Task.Run(() => dataManger.GetEstadosProveedores());
            return resp;
        }

        private int? movimientosRowsCount;
        public int? MovimientosContablesRowsCount
        {
            get { return movimientosRowsCount; }
            set { movimientosRowsCount = value; }
        }

        /// <summary>
        /// Returns a nullable count and uses five keys, including _identificadorTransaccion. No
        /// other loader here passes that field directly; LoadEncabezadoFEAsync takes the
        /// transaction id from Encabezado instead.
        /// </summary>
        private async Task<int?> LoadRowsCountAsync()
        {
            int? resp;
            var dataManager = new DataAccessManager();
            resp = await Task.Run(() => dataManager.GetMovimientosContablesRowsCount(_empresaId, _movimientoId, _identificadorTransaccion, _clienteId, _documentoFacturaId));

            return resp;
        }

        private string abreviaturaPeso;
        public string AbreviaturaPeso
        {
            get { return abreviaturaPeso; }
            set { abreviaturaPeso = value; }
        }

        /// <summary>
        /// Fetches the weight abbreviation configured for _empresaId.
        /// </summary>
        private async Task<string> LoadAbreviaturaPesoAsync()
        {
            string resp;
            var dataManager = new DataAccessManager();

            resp = await Task.Run(() => dataManager.GetAbreviaturaPeso(_empresaId));
            return resp;
        }

        /// <summary>
        /// Thread-safe store for values of mixed types under string keys. Values come back as
        /// object, so readers must cast to the type that was stored, or an InvalidCastException
        /// follows.
        /// </summary>
        private ConcurrentDictionary<string, object> valueCache;

        #endregion
    }
}
