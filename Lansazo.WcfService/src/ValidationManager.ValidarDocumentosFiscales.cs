/*
 * Checks whether the current company and session are ready for fiscal document work and reports
 * the result as an ErrorMessage. The first two methods run their checks in a fixed order and
 * return at the first failure, using a code from Lookup.GetInt and a localized text from
 * Util.GetLang. When every check passes, they return Code 0 and an empty Message. Address lists
 * come from Common.GetClientesDirecciones, run on the thread pool and awaited.
 * ValidarDocumentosFiscales does not return early; it builds one message that names every pending
 * electronic-invoice document type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Lansazo.Utilidades;

using Lansazo.DataAccess;
using Lansazo.BusinessEntity;
using System.Data.Entity.Core.Objects;

namespace Lansazo.WcfService
{
    public partial class ValidationManager
    {
        public async Task<ErrorMessage> ValidarDireccionesEmpresa()
        {
            ErrorMessage em = null;
            Common common = new Common(false);
            string msj = string.Empty;
            bool validar = false;

            Empresas e = await GetEmpresaActual();
            int? empID = e.EmpresaID;
            // A company without an ID fails here, and its Representante text is appended to the
            // message.
            if (!empID.HasValue)
            {
                msj = Util.GetLang(43148) + e.Representante;
                validar = true;
                em = new ErrorMessage()
                {
                    Code = Lookup.GetInt(104),
                    Message = msj
                };
                return em;
            }

            // Reading EmpresaID.Value is only reached after the HasValue check above.
            Task<IEnumerable<Lansazo.DataAccess.Clientes_Direcciones>> list = Task.Run(() => common.GetClientesDirecciones(e.EmpresaID.Value));
            if (!(await list).Any())
            {
                msj = Util.GetLang(62252);
                validar = true;
                em = new ErrorMessage()
                {
                    Code = Lookup.GetInt(191),
                    Message = msj
                };
                return em;
            }

            // Reached only when both checks pass, so validar is still false and the result is Code
            // 0 with an empty Message.
            ErrorMessage obj = new ErrorMessage();
            obj.Code = validar ? 1 : 0;
            obj.Message = validar ? msj : string.Empty;

            return obj;
        }

        public async Task<ErrorMessage> ValidarFacturaCredito(bool aplicarRestriccion)
        {
            ErrorMessage em = null;
            Common common = new Common(false);
            string msj = string.Empty;
            bool validar = false;

            // Unlike ValidarDireccionesEmpresa, the company ID comes from the session rather than
            // from GetEmpresaActual.
            Task<IEnumerable<Lansazo.DataAccess.Clientes_Direcciones>> list = Task.Run(() => common.GetClientesDirecciones(Convert.ToInt32(Sesion.EmpresaID)));
            IEnumerable<Lansazo.DataAccess.Clientes_Direcciones> direcciones = await list;
            if (!direcciones.Any())
            {
                msj = Util.GetLang(43190);
                validar = true;
                em = new ErrorMessage()
                {
                    Code = Lookup.GetInt(288),
                    Message = msj
                };
                return em;
            }

            // The order matters: the branch must be set before addresses can be matched to it.
            int? sucursalID = Sesion.SucursalID;
            if (!sucursalID.HasValue)
            {
                msj = Util.GetLang(43097);
                validar = true;
                em = new ErrorMessage()
                {
                    Code = Lookup.GetInt(289),
                    Message = msj
                };
                return em;
            }

            // At least one address must belong to the session branch. For example, with branch 3
            // and addresses for branches 1 and 2, this fails with the code from lookup 291's
            // neighbour, 290.
            if (!direcciones.Where((Lansazo.DataAccess.Clientes_Direcciones o) => o.Sucursal == Sesion.SucursalID).Any())
            {
                msj = Util.GetLang(43053);
                validar = true;
                em = new ErrorMessage()
                {
                    Code = Lookup.GetInt(290),
                    Message = msj
                };
                return em;
            }

            // A null or empty billing resolution fails, so the check does not depend on the
            // resolution's format.
            if (string.IsNullOrEmpty(Configuracion.ResolucionFacturacion))
            {
                msj = Util.GetLang(62363);
                validar = true;
                em = new ErrorMessage()
                {
                    Code = Lookup.GetInt(291),
                    Message = msj
                };
                return em;
            }

            ErrorMessage obj = new ErrorMessage();
            obj.Code = validar ? 1 : 0;
            obj.Message = validar ? msj : string.Empty;

            return obj;
        }

        public async Task<ErrorMessage> ValidarDocumentosFiscales(bool validateIFRC = false, bool isCierreZ = false)
        {
            bool validar = false;
            string msj = string.Empty;

            int? tipoFacturacion = Configuracion.TipoFacturacion;
            // The pending-document check is skipped entirely when the billing type equals lookup
            // value 116.
            if (tipoFacturacion != Lookup.GetInt(116))
            {
                List<GetMovimientosFactElec_Result> movs = await GetMovimientosFactElecResult();
                // Only movements whose IsNFCReport is explicitly false count, and null values are
                // excluded. Repeated types collapse: "A", "A", "B" becomes "A", "B".
                IEnumerable<string> numDocs = movs.Where(m => m.IsNFCReport.HasValue && m.IsNFCReport.Value == false)
                    .Select(m => m.TipoSucursalFactElec).Distinct();

                if (numDocs.Count() > 0)
                {
                    // The distinct types are joined with the localized separator from 21807 and
                    // appended to the prefix text.
                    msj = Util.GetLang(62197) + string.Join(Util.GetLang(21807), numDocs.ToArray());
                    validar = true;
                }
            }

            ErrorMessage em2 = new ErrorMessage()
            {
                Code = validar ? 1 : 0,
                Message = validar ? msj : ""
            };

            return em2;
        }
    }
}
