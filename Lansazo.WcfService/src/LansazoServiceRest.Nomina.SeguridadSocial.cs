/*
 * Serves payroll contract, benefit-settlement, contributor-type, social-security payment, billing
 * and cost-centre operations. Each builds a new Common, calls it and converts returned rows into
 * their _NoRef types. Filters are normalised first: an empty text filter becomes null, and id
 * lists arrive as integers joined by the letter 't'. Exceptions are reported through Errors.MsgBox
 * with a label, after which the method returns null, or -1 or 0 for the cost-centre saves.
 * Cost-centre saves share ExecuteCentroCostosSave, which copies the input, lets the add, update or
 * delete action prepare the copy and saves it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public IEnumerable<VNominaContratos_NoRef> VNominaContratosGet(string ids)
        {
            try
            {
                var db = new Common();

                // An input such as "3t7t12" becomes 3, 7 and 12, while null or empty sends null to
                // Common. Any piece that is not an integer, including an empty piece from "3tt7",
                // makes int.Parse throw, so the call ends in the catch with a null result.
                int[] arrayEncab = string.IsNullOrEmpty(ids) ? null : ids.Split('t').Select(int.Parse).ToArray();

                // The Select is not materialised, so the conversion into VNominaContratos_NoRef
                // runs only when the caller enumerates the result.
                return db.VNominaContratosGet(arrayEncab).Select(x=> new VNominaContratos_NoRef(x) );

            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "VNominaContratosGet", ""));

            }

            // This is reached only after an exception has been reported.
            return null;
        }

        ////*******************
        ////NOMINA
        ////LIQUIDACIÓN PRESTACIONES
        //******************
        public List<GetLiquidarPrestaciones_Result_NoRef> GetLiquidacionPrestaciones(string fechaIni, string fechaFin, string IdEmpresa, string IdItems, string IdEmpleado)
        {
            try
            {
                var db = new Common();

                // Empty or null IdEmpresa and IdEmpleado are sent as null; other values go through
                // aIntOrDefault. IdItems and both dates pass to Common as text, unchanged.
                return db.GetLiquidacionPrestaciones(fechaIni, fechaFin, string.IsNullOrEmpty(IdEmpresa) ? null : IdEmpresa.aIntOrDefault(), IdItems, string.IsNullOrEmpty(IdEmpleado) ? null : IdEmpleado.aIntOrDefault())
                    .Select(x=> new GetLiquidarPrestaciones_Result_NoRef(x)).ToList();


            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, Nomina.C_ModuloNomina, ""));

            }

            return null;
        }

            ///**************************
            //REPORTES DE NOMINA 
            // TIPOS DE COTIZANTE
        public IEnumerable<EntidadBaseUI> TiposCotizanteFillsCombos()
        {
            try
            {
                var db = new Common();


                return db.TiposCotizanteFillsCombos();

            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "TiposCotizanteFillsCombos", ""));
                
            }
            return null;
        }
        public IEnumerable<Nomina_Tipos_Cotizantes_NoRef> TiposCotizanteFind(bool todos, string id)
        {
            try
            {
                var db = new Common();

                // ToList converts every row here, inside the try, so an error while reading or
                // converting is caught and reported by this method.
                return db.TiposCotizanteFind(todos, id).Select(x => new Nomina_Tipos_Cotizantes_NoRef(x)).ToList();

            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "TiposCotizanteFind", ""));

            }
            return null;
        }
            /// SubTIPOS DE COTIZANTE
        public IEnumerable<EntidadBaseUI> SubTiposCotizanteFillsCombos()
        {
            try
            {
                var db = new Common();


                return db.SubTiposCotizanteFillsCombos();

            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "SubTiposCotizanteFillsCombos", ""));

            }
            return null;
        }
        public IEnumerable<Nomina_SubTipos_Cotizantes_NoRef> SubTiposCotizanteFind(bool todos, string id)
        {
            try
            {
                var db = new Common();

                return db.SubTiposCotizanteFind(todos, id).Select(x=> new Nomina_SubTipos_Cotizantes_NoRef(x)).ToList();

            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "SubTiposCotizanteFind", ""));

            }
            return null;
        }
        /// <summary>
        /// busca el archivo de pago de seguridad social
        /// </summary>
        public List<GetPagoSeguridadSocial_Result_NoRef> GetArchivoPagoSeguridad(string fechaIni, string fechaFin, string idEmpresas, string idCentroCosto)
        {
            try
            {
                 var db = new Common();

                // As in GetLiquidacionPrestaciones, empty company and cost-centre filters are sent
                // as null while the dates stay strings.
                return db.GetArchivoPagoSeguridad(fechaIni, fechaFin, string.IsNullOrEmpty(idEmpresas) ? null : idEmpresas.aIntOrDefault(), string.IsNullOrEmpty(idCentroCosto) ? null : idCentroCosto.aIntOrDefault())
                    .Select(x=> new GetPagoSeguridadSocial_Result_NoRef(x)).ToList();


            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, Nomina.C_ModuloNomina, ""));

            }
            return null;
        }
        public List<GetAportantePagoSeguridad_Result_NoRef> GetAportantePagoSeguridad(DateTime fechaIni, string idtercero)
        {
            try
            {
                var db = new Common();

                // Here fechaIni is already a DateTime, unlike the string dates of the other
                // queries. An empty idtercero becomes null.
                return db.GetAportantePagoSeguridad(fechaIni, string.IsNullOrEmpty(idtercero) ? null : idtercero.aIntOrDefault()).Select(x => new GetAportantePagoSeguridad_Result_NoRef(x)).ToList();


            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, Nomina.C_ModuloNomina, ""));

            }
            return null;
        }
        public List<NominaCantDet_Result_NoRef> NominaCantDet(int idCliente, string fechaIni, string fechaFin)
        {
            try
            {
                var db = new Common();


                return db.NominaCantDet(idCliente, fechaIni, fechaFin)
                    .Select(x => new NominaCantDet_Result_NoRef(x)).ToList();

            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "NominaCantDet", ""));

            }
            return null;

        }
        public IEnumerable<GetNominaFacturar_Result_NoRef> NominaFacturaGet(int idEncab, bool esVend, bool EsCentro, bool CantDet)
        {
            try
            {
                var db = new Common();


                // The four flags pass straight to Common. As in VNominaContratosGet, the converted
                // sequence is deferred until the caller enumerates it.
                var pp = db.NominaFacturaGet(idEncab, esVend, EsCentro, CantDet);
                return pp.Select(x => new GetNominaFacturar_Result_NoRef(x));

            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, Nomina.C_ModuloNomina, ""));
            }

            return null;
        }
        //********************************
        // Nomina_Contratos_CentroCostos
        //********************************
        int ExecuteCentroCostosSave(Nomina_Contratos_CentroCostos NCentro, Action<Nomina_Contratos_CentroCostos> accion)
        {
            try
            {
                // The action works on this copy, so NCentro stays as the caller sent it. The
                // action must run before the save for the copy to carry its state.
                var centro = new Nomina_Contratos_CentroCostos();
                NCentro.CopyTo(centro);
                accion(centro);

                var db = new Common();
                // Common's save result is returned as is, and -1 below is used only after an
                // exception.
                return db.NominaCentrosCostosSaveChanges(centro);

            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "NominaCentroCostosSave", ""));

            }
            return -1;
        }

        public int NominaCentrosCostosSaveChanges_CREATE(Nomina_Contratos_CentroCostos NCentro)
        {
            try
            {
                // A failure inside ExecuteCentroCostosSave comes back as -1. The value 0 is
                // returned only if an exception escapes the helper.
                return ExecuteCentroCostosSave(NCentro, x => AddContratoCentroCostos(x));



            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "NominaCentroCostosSaveChanges_CREATE", ""));
                

            }
            return 0;
        }
        public int NominaCentrosCostosSaveChanges_UPDATE(Nomina_Contratos_CentroCostos NCentro)
        {
            try
            {
                // This is the same as CREATE except for the action applied to the copy.
                return ExecuteCentroCostosSave(NCentro, x => UpdateContratoCentroCostos(x));



            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "NominaCentrosCostosSaveChanges_UPDATE", ""));
                

            }
            return 0;
        }
        public int NominaCentrosCostosSaveChanges_DELETE(Nomina_Contratos_CentroCostos NCentro)
        {
            try
            {
                return ExecuteCentroCostosSave(NCentro, x => DeleteContratoCentroCostos(x));



            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "NominaCentrosCostosSaveChanges_DELETE", ""));
                

            }
            return 0;
        }
        public IEnumerable<Nomina_ItemsProgramados_NoRef> NominaItemsProgramadosGet(string ids)
        {
            try
            {
                var db = new Common();

                // The same 't'-separated parsing as in VNominaContratosGet applies, so "4t9"
                // yields 4 and 9, and a non-integer piece ends in the catch.
                int[] arrayEncab = string.IsNullOrEmpty(ids) ? null : ids.Split('t').Select(int.Parse).ToArray();

                // The result is deferred, so conversion to Nomina_ItemsProgramados_NoRef happens
                // during the caller's enumeration.
                return db.NominaItemsProgramadosGet(arrayEncab).Select(x=> new Nomina_ItemsProgramados_NoRef(x));

            }
            catch (Exception e)
            {

                Errors.MsgBox(Errors.FormatErrorForMsgBox(e, "NominaItemsProgramadosGet", ""));

            }

            return null;
        }
    }
}
