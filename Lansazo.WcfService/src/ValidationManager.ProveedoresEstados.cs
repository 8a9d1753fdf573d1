/*
 * Lazily loads lookup data for validation and keeps it in the class's fields. Each getter returns
 * its field when that field is already set. Otherwise it runs the load on the thread pool with
 * Task.Run, stores the result and returns it. A load that yields null is not kept, so the next
 * call runs it again.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Lansazo.BusinessEntity;
using Lansazo.BusinessEntity.Custom;
using Lansazo.BusinessEntity.Helpers;
using Lansazo.BusinessEntity.Tools;
using Lansazo.DAL;
using Lansazo.DataAccess;
using Lansazo.DataAccess.Addins;
using Lansazo.FacturacionElectronica.Pac.Messages;
using Lansazo.WcfService.Internal;
using Boleta = Lansazo.FacturacionElectronica.Jalisco.Boleta;
using Debug = System.Diagnostics.Debug;
using Queryable = System.Linq.Queryable;

#endregion

namespace Lansazo.WcfService
{
    public partial class ValidationManager
    {
        public async Task<int> GetClienteActualizaNoCruce() =>
            _clienteActualizaNoCruce ??
            (_clienteActualizaNoCruce = await Task.Run(() => Parameters.ACTUALIZER_CRUCE_NO_EMPREZA)).Value;

        public async Task<string> GetEmpresa()
        {
            if (_empresa != null) return _empresa;
            var common = new Common(false);
            // The parameter text goes through Convert.ToInt32, so a null value becomes id 0 and
            // non-numeric text throws FormatException.
            var codigo = common.GetParametro(267, "UNREADABLE_PARAMETER_KEY");
            // Takes the Value of the first drop-down item for that id, or null when there is no
            // item.
            return _empresa = await Task.Run(() =>
                common.GetInventarios_Unidades_Drop(new[] { Convert.ToInt32(codigo) }).Select(item => item.Value).FirstOrDefault());
        }

        public async Task<List<VIdAbonaCruces>> GetCruces() => _cruces ?? (_cruces = await Task.Run(() => GetIdAbonaCrucesByEncab()));

        public async Task<Dictionary<string, string>> GetProveedoresEstados()
        {
            if (_proveedoresEstados != null) return _proveedoresEstados;

            _proveedoresEstados = await Task.Run(() => GetConfigurationMap());
            var result = await Task.Run(() => GetSecondaryConfigMap());
            // Dictionary.Add throws ArgumentException when a key from the secondary map already
            // exists in the primary map.
            foreach (var ele in result) _proveedoresEstados.Add(ele.Key, ele.Value);
            return _proveedoresEstados;
        }

        public async Task<List<FacturacionElectronica_Proveedores_Estados>> GetProveedoresEstadosWCF() =>
            _proveedoresEstadosWcf ?? (_proveedoresEstadosWcf = await Task.Run(() => GetEstadosProveedores()));

        public async Task<int?> GetIsProveedorTimbradoHabilitado() =>
            _isProveedorTimbradoHabilitado ?? (_isProveedorTimbradoHabilitado = await Task.Run(() => GetFirstRelatedId()));
    }
}
