/*
 * These service operations each take string parameters from the REST contract and return report
 * rows. Most of them turn optional text arguments into nullable ints or bools, or into null
 * strings. Each one then calls the matching method on a new Common instance and copies every
 * returned row, field by field, into a _NoRef result type. Nothing is shared between calls,
 * because each method builds its own Common, so the methods can be called in any order. Any
 * exception is logged and turned into a null return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest, IZSR_Bodegas, IZSR_Unidades, IZSR_Empresas, IZSR_UnidadesTipos, IZSR_Lotes, IZSR_Clientes, IZSR_Productos, IZSR_ClientesZona1, IZSR_ClientsZona2, IZSR_ClientsZona3, IZSR_InventariosListas
        , IZSR_ClientesAgrup1, IZSR_ClientesAgrup2, IZSR_ClientesAgrup3, IZSR_Servicios, IZSR_InventariosAgrup1, IZSR_InventariosAgrup2, IZSR_EmpresasActividades, IZSR_Sucursales
        , IZSR_CentrosDeCostos, IZSR_Ciudades, IZSR_Cuentas, IZSR_ClientesTiposDirecciones, IZSR_Usuarios, IZSR_PermisosInterfacesUsuarios, IZSR_Parametros, IZSR_Prefijos
        , IZSR_Monedas, IZSR_FormasDePago, IZSR_Encabezados, IZSR_Documentos, IZSR_ListasDePrecio, IZSR_EncabezadosMov, IZSR_EncabezadosCont, IZSR_InventariosExistencias
        , IZSR_Inventarios, IZSR_Generales, IZSR_MediosMagneticos, IZSR_Paises, IZSR_VCrucesTodosDocs, IZSR_PlantillasDocumentos
        , IZSR_Automotores, IZSR_GestionBaseDeDatos, IZSR_Utilidades, IZSR_Prospectos, IZSR_ParametrosRecursos, IZSR_Menu, IZSR_Nomina, IZSR_Auditorias
        , IZSR_ImportarDatos, IZSR_Chat, IZSR_Email, IZSR_RIPS, IZSR_Contabilizaciones, IZSR_Correos, IZSR_Financiar, IZSR_ClasifImpto, IZSR_Balanzas, IZSR_Inventarios_Balanzas
        , IZSR_PropiedadHorizonta, IZSR_EncabezadosMesas, IZSR_Impuestos, IZSR_ConciliacionBancaria, IZSR_Tareas, IZSR_Treeview, IZSR_InterfacesLlaves, IZSR_AlertasPermisosUsuarios   
        , IZSR_CalendariosImpuestos, IZSR_CalendariosFestivos, IZSR_Departamentos, IZSR_EmpresasResolucionFacturacion, IZSR_HistoriaClinica, IZSR_CostoPromedio, IZSR_CodigosImpresora, IZSR_Tickets, IZSR_IFRS
        , IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2, IZSR_CierreYAperturaArqueoCaja, IZSR_InventarioColoresYTallas, IZSR_Synchronization
        , IZSR_InterfazPOS, IZSR_FacturacionElectronica, IZSR_CodigoDeBarras, IZSR_MaximosYMinimos, IZSR_ClientesPuntos, IZSR_PreciosPersonalizados, IZSR_Web, IZSR_InteligenciaArtificial, IZSR_DocElectronicos
        
    {

        // Builds a statement of pending payables and receivables per client and account, as of the
        // cut-off date in fecha. Each row carries the aging buckets from Common (not yet due, 0–5
        // days overdue up to more than 360) and the days overdue.
        public List<GetEstadoCuentaFechaCorte_Result_NoRef> GetEstadoCuentaPorFechaCorte(string fecha, string cliente, string cuentaIni, string cuentaFin, string tipo, string idEmpresa, string IdVendedor, string IdSucursal,
          string IdCentroCosto, string esNotGAAP, string esIFRS, string fechaIniR, string fechaFinR, string esPagos, string idDir)
        {
            // The try covers both the parameter conversion and the ToList at the end. A conversion
            // failure or an error while the rows are being enumerated therefore ends in the same
            // catch.
            try
            {
                // When cliente is empty or null, null is sent to Common rather than a parsed
                // number. A value such as "15" goes through aInt instead, and the result reaches
                // Common as a nullable int.
                int? _idCliente = cliente.IsEmptyOrNull() ? null : cliente.aInt();
                int? _IdVendedor = IdVendedor.IsEmptyOrNull() ? null : IdVendedor.aInt();
                int? _IdSucursal = IdSucursal.IsEmptyOrNull() ? null : IdSucursal.aInt();
                int? _IdCentroCosto = IdCentroCosto.IsEmptyOrNull() ? null : IdCentroCosto.aInt();
                // idDir follows the same empty-to-null rule as the client, seller, branch and
                // cost-centre ids above.
                int? _idDir = idDir.IsEmptyOrNull() ? null : idDir.aInt();
                // The three flag arguments become bool? so that an empty string gives null, which
                // is distinct from an explicit false.
                bool? _esNotGAAP = esNotGAAP.IsEmptyOrNull() ? null : esNotGAAP.aBool();
                bool? _esIFRS = esIFRS.IsEmptyOrNull() ? null : esIFRS.aBool();
                bool? _esPagos = esPagos.IsEmptyOrNull() ? null : esPagos.aBool();
                // The account range and the secondary date range stay strings, but an empty value
                // is replaced by null before the call.
                string _cuentaIni = cuentaIni.IsEmptyOrNull() ? null : cuentaIni;
                string _cuentaFin= cuentaFin.IsEmptyOrNull() ? null : cuentaFin;
                string _fechaIniR = fechaIniR.IsEmptyOrNull() ? null :fechaIniR;
                string _fechaFinR = fechaFinR.IsEmptyOrNull() ? null : fechaFinR;
                // fecha, tipo and idEmpresa are passed exactly as received, with no empty-to-null
                // step, so an empty fecha reaches Common as an empty string. The Select copies
                // each aging field one to one into GetEstadoCuentaFechaCorte_Result_NoRef. A field
                // added to that type stays unset unless it is also copied here.
                return new Common().GetEstadoCuentaPorFechaCorte(fecha, _idCliente, _cuentaIni, _cuentaFin, tipo, idEmpresa, _IdVendedor, _IdSucursal, _IdCentroCosto,
                    _esNotGAAP, _esIFRS, _fechaIniR, _fechaFinR, _esPagos, _idDir)
                    .Select(t => new GetEstadoCuentaFechaCorte_Result_NoRef
                    {
                        IdEmpresa = t.IdEmpresa,
                        Empresa = t.Empresa,
                        IdCliente = t.IdCliente,
                        Cliente = t.Cliente,
                        CuentaId = t.CuentaId,
                        Cuenta = t.Cuenta,
                        Tipo = t.Tipo,
                        NumeroCuentasPorPagarPendiente = t.NumeroCuentasPorPagarPendiente,
                        NumeroCuentasPorCobrarPendiente = t.NumeroCuentasPorCobrarPendiente,
                        ValorCuentasPorPagarPendiente = t.ValorCuentasPorPagarPendiente,
                        ValorCuentasPendiente = t.ValorCuentasPendiente,
                        ValorCuentasPorCobrarPendiente = t.ValorCuentasPorCobrarPendiente,
                        VencimientosNoVencidoCXP = t.VencimientosNoVencidoCXP,
                        VencimientosNoVencidoCXC = t.VencimientosNoVencidoCXC,
                        Vencido_0_5 = t.Vencido_0_5,
                        Vencido_6_15 = t.Vencido_6_15,
                        Vencido_16_30 = t.Vencido_16_30,
                        Vencido_31_45 = t.Vencido_31_45,
                        Vencido_46_60 = t.Vencido_46_60,
                        Vencido_61_90 = t.Vencido_61_90,
                        Vencido_91_120 = t.Vencido_91_120,
                        Vencido_121_180 = t.Vencido_121_180,
                        Vencido_181_360 = t.Vencido_181_360,
                        Vencido_361_More = t.Vencido_361_More,
                        DiasDeVencimiento = t.DiasDeVencimiento,
                        TipoLabel = t.TipoLabel
                    }).ToList();

            }
            catch (Exception e)
            {
                // The message and stack trace are logged together in one entry. The original
                // exception is not rethrown.
                Log.Error(string.Format("Exception: {0}, StackTrace: {1}", e.GetMessage(), e.StackTrace.ToString()));
                // A failure returns null rather than an empty list. Callers must therefore treat
                // null as an error and an empty list as a report with no rows.
                return null;
            }
        }

        // Lists tax withholding lines between fechaini and fechafin, optionally narrowed by
        // account group and client. esDetallado is a plain bool, so unlike the other flags in this
        // file it can never be null.
        public List<GetImptoRetenciones_Result_NoRef> GetImptoRetenciones
            (
              string fechaini, 
              string fechafin, 
              string idgrucue, 
              string idemps, 
              string idcliente,
              bool esDetallado 
            )
        {
            // The conversion of the two optional ids sits inside the try, so a failure while
            // parsing them is logged and returns null like any other error.
            try
            {
                // An empty idgrucue becomes null. Any other value goes through aInt before
                // reaching Common.
                int? idgruc =idgrucue.IsEmptyOrNull() ? null : idgrucue.aInt();
                // idcliente gets the same empty-to-null treatment. fechaini, fechafin and idemps
                // are forwarded unchanged.
                int? idclie = idcliente.IsEmptyOrNull() ? null : idcliente.aInt();
                
                
                // The projection copies every column Common returns into
                // GetImptoRetenciones_Result_NoRef by matching name. These include the document
                // identifiers, the tax base and value, the sales and export bases, and the income
                // and payroll concept amounts. The casing of each property is kept exactly as it
                // appears on the source row.
                return new Common().GetImptoRetenciones(fechaini, fechafin, 
                    idgruc, idemps, idclie, esDetallado)
                    .Select(t => new GetImptoRetenciones_Result_NoRef
                    {
                        IdEmpresa = t.IdEmpresa,
                        Documento = t.Documento,
                        TipoDoc = t.TipoDoc,
                        IdPrefijo = t.IdPrefijo,
                        Prefijo = t.Prefijo,
                        IdEncabezado = t.IdEncabezado,
                        Pago = t.Pago,
                        Cheque = t.Cheque,
                        TipoDocumento = t.TipoDocumento,
                        TotalDocCredito = t.TotalDocCredito,

                        MovRetenido = t.MovRetenido,
                        CCRetenido = t.CCRetenido,
                        ReteIca = t.ReteIca,
                        Rentasamt = t.Rentasamt,

                        IdCliente = t.IdCliente,
                        NitCC = t.NitCC,
                        Fecha = t.Fecha,
                        Tarifa = t.Tarifa,
                       
                        Subtotal = t.Subtotal,
                        BaseImpto = t.BaseImpto,
                        ValorImpto = t.ValorImpto,
                        BaseMilitar = t.BaseMilitar,

                        Bvtas_nac = t.Bvtas_nac,
                        Bexportac = t.Bexportac,
                        Bexcen_nac = t.Bexcen_nac,
                        Bexcen_exp = t.Bexcen_exp,
                        Bcom_iva = t.Bcom_iva,
                        BBsexclu = t.BBsexclu,

                        ret_fte_traslac = t.ret_fte_traslac,
                        int_ceudasc = t.int_ceudasc,
                        prea_cuen_ahor = t.prea_cuen_ahor,
                        rendr_cuecorr = t.rendr_cuecorr,
                        prima_serv = t.prima_serv,
                        salarios = t.salarios,
                        hbsralimen = t.hbsralimen,
                        viatico = t.viatico,
                        vacacion = t.vacacion,
                        aux_pagados = t.aux_pagados,
                        dotacion = t.dotacion,
                        promedioSal = t.promedioSal,
                        auxilioCesan = t.auxilioCesan,
                        interesSobreCesan = t.interesSobreCesan,
                        invali_sobrev = t.invali_sobrev,
                        honorarios = t.honorarios,
                        servicios= t.servicios,
                        comisiones = t.comisiones,
                        viaticos = t.viaticos,
                        regalias = t.regalias,
                        otros = t.otros,
                        U_gasto_repre = t.U_gasto_repre,
                        U_forma_items = t.U_forma_items,
                        U_indem_incapac_tra = t.U_indem_incapac_tra,
                        U_vigstencha = t.U_vigstencha,
                        U_jubilacion = t.U_jubilacion,
                        afc = t.afc,
                        cuatroXmil =t.cuatroXmil
                    }).ToList();

            }
            catch (Exception e)
            {
                // Same error path as the other reports: log the message and stack trace, then
                // return null.
                Log.Error(string.Format("Exception: {0}, StackTrace: {1}", e.GetMessage(), e.StackTrace.ToString()));
                // null here signals failure to the caller. It is not an empty result set.
                return null;
            }
        }

        // Returns documents whose balance in the ledger (SaldoBalance) is set beside their
        // document balance (SaldoDocumento), along with their portfolio status. The rows can be
        // filtered by date range, companies, type and header id.
        public List<GetDocsDiferencias_Result_NoRef> GetDocsDiferencias(string fechaIni, string fechaFin, string idEmpresas, string tipo, string idEncab, string esNotGAAP, string esIFRS)
        {
            try
            {
                // Unlike the account statement, which forwards tipo as text, this method parses
                // tipo to a nullable int. An empty tipo means null.
                int? _tipo = tipo.IsEmptyOrNull() ? null : tipo.aInt();
                int? _idEncab = idEncab.IsEmptyOrNull() ? null : idEncab.aInt();
                // Both accounting-standard flags become null when empty, so Common receives three
                // possible states for each: null, true or false.
                bool? _esNotGAAP = esNotGAAP.IsEmptyOrNull() ? null : esNotGAAP.aBool();
                bool? _esIFRS = esIFRS.IsEmptyOrNull() ? null : esIFRS.aBool();
                // fechaIni, fechaFin and idEmpresas pass through unchanged. The lowercase cliente
                // property is copied as is, alongside IdCliente.
                return new Common().GetDocsDiferencias(fechaIni, fechaFin, idEmpresas, _tipo, _idEncab, _esNotGAAP,_esIFRS)
                    .Select(t => new GetDocsDiferencias_Result_NoRef
                    {
                        IdEmpresa = t.IdEmpresa,
                        IdDocumento = t.IdDocumento,
                        Prefijo = t.Prefijo,
                        IdPrefijo = t.IdPrefijo,
                        NumDocumento = t.NumDocumento,
                        Fecha = t.Fecha,
                        cliente = t.cliente,
                        IdCliente = t.IdCliente,
                        Tipo = t.Tipo,
                        SaldoBalance = t.SaldoBalance,
                        SaldoDocumento = t.SaldoDocumento,
                        EstadoCartera = t.EstadoCartera
                    }).ToList();

            }
            catch (Exception e)
            {
                // Exceptions from Common or from enumerating its rows end up here and are logged.
                Log.Error(string.Format("Exception: {0}, StackTrace: {1}", e.GetMessage(), e.StackTrace.ToString()));
                // The caller gets null on any failure.
                return null;
            }
        }
        // Returns, per company and account, the opening balance, debits, credits and closing
        // balance for the date and account-code range.
        public List<GetMayorYBalances_Result_NoRef> GetMayorYBalances(string fechaIni, string fechaFin, string codCuentaIni, string codCuentaFin, string idEmpresas)
        {
            // No arguments are converted in this method, so the try only guards the Common call
            // and the copy of its rows.
            try
            {
                // All five arguments are forwarded as raw strings, and empty values are not turned
                // into null here. ToList runs inside the try, so the rows are fully read before
                // the method returns.
                return new Common().GetMayorYBalances(fechaIni, fechaFin, codCuentaIni, codCuentaFin, idEmpresas)
                    .Select(t => new GetMayorYBalances_Result_NoRef
                    {
                        idEmpresa = t.idEmpresa,
                        cuenta = t.cuenta,
                        cuentaid = t.cuentaid,
                       saldoinicial = t.saldoinicial,
                       Debe = t.Debe,
                       Haber = t.Haber,
                       saldoFinal = t.saldoFinal,
                       ctaEsPrincipal = t.ctaEsPrincipal,
                       labelOrden = t.labelOrden
                    }).ToList();

            }
            catch (Exception e)
            {
                // Logs the exception message and stack trace.
                Log.Error(string.Format("Exception: {0}, StackTrace: {1}", e.GetMessage(), e.StackTrace.ToString()));
                // Returns null instead of a partial list.
                return null;
            }
        }
        // Produces journal lines with debit and credit per account and document, filtered by
        // dates, account range and companies. The client and cost centre are optional filters.
        public List<GetLibroDiario_Result_NoRef> GetLibroDiario(string fechaIni, string fechaFin, string codCuentaIni, string codCuentaFin, string idEmpresas, string idCliente, string idCentroCosto)
        {
            // Parsing the optional client and cost-centre ids happens inside the try and is
            // covered by the catch.
            try
            {
                // Only the client and cost-centre ids get the empty-to-null rule. The dates, the
                // account range and the company list are passed as received.
                int? _idCliente = idCliente.IsEmptyOrNull() ? null : idCliente.aInt();
                int? _idCentroCosto = idCentroCosto.IsEmptyOrNull() ? null : idCentroCosto.aInt();
                // The esNotGAAP and esIFRS values are read back from each row and copied out. In
                // this method they are not input filters.
                return new Common().GetLibroDiario(fechaIni, fechaFin, codCuentaIni, codCuentaFin, idEmpresas, _idCliente, _idCentroCosto)
                    .Select(t => new GetLibroDiario_Result_NoRef
                    {
                        IdEmpresa = t.IdEmpresa,
                        Prefijo = t.Prefijo,
                        IdPrefijo = t.IdPrefijo,
                        NumeroDoc = t.NumeroDoc,
                        IdCliente = t.IdCliente,
                        Cliente = t.Cliente,
                        Fecha = t.Fecha,
                        DescripcionEncabezado = t.DescripcionEncabezado,
                        CodCuenta = t.CodCuenta,
                        NomCuenta = t.NomCuenta,
                        Debito = t.Debito,
                        Credito = t.Credito,
                        Grupo = t.Grupo,
                        prefijoPrincipal = t.prefijoPrincipal,
                        encabPrincipal = t.encabPrincipal,
                        idEncabezado = t.idEncabezado,
                        esNotGAAP = t.esNotGAAP,
                        esIFRS = t.esIFRS
                    }).ToList();

            }
            catch (Exception e)
            {
                // Errors are logged with their stack trace.
                Log.Error(string.Format("Exception: {0}, StackTrace: {1}", e.GetMessage(), e.StackTrace.ToString()));
                // null tells the caller the journal could not be produced.
                return null;
            }
        }

        // Returns per-item inventory balances together with their inventory account, the opening
        // balance, debits, credits and closing balance over the date and account range.
        public List<GetInventarioYBalances_Result_NoRef> GetInventarioYBalances(string FechaIni, string FechaFin, string codCuentaIni, string codCuentaFin, string IdEmpresas)
        {
            // There is no parameter conversion here, so only the Common call and the projection
            // are guarded.
            try
            {
                // Every argument is forwarded untouched. Each row's fields are copied into
                // GetInventarioYBalances_Result_NoRef under the same names.
                return new Common().GetInventarioYBalances(FechaIni, FechaFin, codCuentaIni, codCuentaFin, IdEmpresas)
                    .Select(t => new GetInventarioYBalances_Result_NoRef
                    {
                        idinventario  = t.idinventario,
                      Nombres  = t.Nombres,
                      unidad  = t.unidad,
                      CtaInventarios  = t.CtaInventarios,
                      idEmpresa = t.idEmpresa,
                      liberarPreciosConSaldo  = t.liberarPreciosConSaldo,
                      saldoinicial  = t.saldoinicial,
                      Debe  = t.Debe,
                      Haber  = t.Haber,
                      saldoFinal  = t.saldoFinal,
                      cfac = t.cfac
                    }).ToList();

            }
            catch (Exception e)
            {
                // Logs the exception text and the stack trace.
                Log.Error(string.Format("Exception: {0}, StackTrace: {1}", e.GetMessage(), e.StackTrace.ToString()));
                // Failure yields null, not an empty list.
                return null;
            }
        }

        // Lists cash-count entries (payment method, value, expense flag, seller) for the given
        // documents, companies, dates, branches and warehouse.
        public List<GetArqueoCajaParent_Result_NoRef> GetArqueoCaja(string idDocumentos, string idEmpresas, string fechaIni, string fechaFin, string Idsucursales, string Idbodega)
        {
            // No input is parsed, so the try only wraps the data call and the copy of its rows.
            try
            {
                // All filters pass through as strings. The rows become
                // GetArqueoCajaParent_Result_NoRef, the same type GetArqueoCajaByPc returns. A
                // field added to that type has to be copied in both lambdas to appear in both
                // results.
                return new Common().GetArqueoCaja(idDocumentos, idEmpresas, fechaIni, fechaFin, Idsucursales, Idbodega)
                    .Select(t => new GetArqueoCajaParent_Result_NoRef
                    {
                        IdEncab = t.IdEncab,
                        IdEmpresa = t.IdEmpresa,
                        IdDocumento = t.IdDocumento,
                        idPrefijos = t.idPrefijos,
                        Fecha = t.Fecha,
                        FechaSistema = t.FechaSistema,
                        NomEmpresa = t.NomEmpresa,
                        NomSucursal = t.NomSucursal,
                        Bodega = t.Bodega,
                        FormaPago = t.FormaPago,
                        Cliente = t.Cliente,
                        IdCliente = t.IdCliente,
                        Valor = t.Valor,
                        IdSucursal = t.IdSucursal,
                        IdBodega = t.IdBodega,
                        EsEgreso = t.EsEgreso,
                        NumDocumento = t.NumDocumento,
                        TipoDoc = t.TipoDoc,
                        TotalFacturaFullImpto = t.TotalFacturaFullImpto,
                        vendedor = t.vendedor,
                        Documento = t.Documento
                    }).ToList();

            }
            catch (Exception e)
            {
                // The exception is logged instead of being thrown to the caller.
                Log.Error(string.Format("Exception: {0}, StackTrace: {1}", e.GetMessage(), e.StackTrace.ToString()));
                // Returns null when the cash count fails.
                return null;
            }
        }
        // Takes the same arguments and produces the same row type as GetArqueoCaja. The only
        // difference is that it calls Common.GetArqueoCajaByPc.
        public List<GetArqueoCajaParent_Result_NoRef> GetArqueoCajaByPc(string idDocumentos, string idEmpresas, string fechaIni, string fechaFin, string Idsucursales, string Idbodega)
        {
            // As in GetArqueoCaja, only the call and the projection are guarded.
            try
            {
                // The mapping repeats GetArqueoCaja field for field, so both endpoints return rows
                // with an identical shape.
                return new Common().GetArqueoCajaByPc(idDocumentos, idEmpresas, fechaIni, fechaFin, Idsucursales, Idbodega)
                    .Select(t => new GetArqueoCajaParent_Result_NoRef
                    {
                        IdEncab = t.IdEncab,
                        IdEmpresa = t.IdEmpresa,
                        IdDocumento = t.IdDocumento,
                        idPrefijos = t.idPrefijos,
                        Fecha = t.Fecha,
                        FechaSistema = t.FechaSistema,
                        NomEmpresa = t.NomEmpresa,
                        NomSucursal = t.NomSucursal,
                        Bodega = t.Bodega,
                        FormaPago = t.FormaPago,
                        Cliente = t.Cliente,
                        IdCliente = t.IdCliente,
                        Valor = t.Valor,
                        IdSucursal = t.IdSucursal,
                        IdBodega = t.IdBodega,
                        EsEgreso = t.EsEgreso,
                        NumDocumento = t.NumDocumento,
                        TipoDoc = t.TipoDoc,
                        TotalFacturaFullImpto = t.TotalFacturaFullImpto,
                        vendedor = t.vendedor,
                        Documento = t.Documento
                    }).ToList();

            }
            catch (Exception e)
            {
                // Logs the error in the same format used throughout this file.
                Log.Error(string.Format("Exception: {0}, StackTrace: {1}", e.GetMessage(), e.StackTrace.ToString()));
                // null again marks failure, so callers must check for it before using the list.
                return null;
            }
        }
    }
}
