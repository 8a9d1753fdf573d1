/*
 * Serves audit lookups and searches for the REST service by calling the matching method on a new
 * Common instance and returning what it gives back. Most methods wrap each row in a *_NoRef type
 * built from that row and copy the results into a list inside a try block. Some search methods
 * first replace null string filters with empty strings. Any caught exception is logged through
 * clsTraza and the method returns null, so callers must tell a null failure apart from an empty
 * result. Calls share no state, because each one builds its own Common.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest
    {
        #region Metodos públicos Auditorias
        //------------------------------------------------------------------------------------
        public IEnumerable<VEncabezados_NoRef> AuditoriaEncabezadosMovContDelFind(bool todos, string documentos, string empresa, string numDocumento, string idCliente1, string fechaini, string fechafin, string sucursal)
        {
            try
            {
                #region Control de nulos y conversion a DateTime
                    // Null filters become empty strings, so Common never receives null for these
                    // seven text parameters, and an omitted request parameter behaves like an
                    // empty one.
                    if (documentos == null) documentos = string.Empty;
                    if (empresa == null) empresa = string.Empty;
                    if (numDocumento == null) numDocumento = "";
                    if (idCliente1 == null) idCliente1 = "";
                    if (fechaini == null) fechaini = "";
                    if (fechafin == null) fechafin = "";
                    if (sucursal == null) sucursal = "";
                    // The dates are converted only after the null checks, so an omitted date
                    // reaches clsTools.DateFromWCF as an empty string, never as null.
                    DateTime fechaini1 = clsTools.DateFromWCF(fechaini);
                    DateTime fechafin1 = clsTools.DateFromWCF(fechafin);
                #endregion

                    // The company is the empresa filter, as the SOAP search takes it. ToList runs
                    // the query inside the try, so any failure while reading rows is logged here
                    // and turns into a null result.
                    return (from c in new Common().AuditoriaEncabezadosMovContDelFind(todos, documentos, empresa, numDocumento, idCliente1, fechaini1, fechafin1, sucursal) select new VEncabezados_NoRef(c)).ToList();
            }
            catch (Exception ex)
            {
                // Logs the exception's message and its full tree together with the class's two
                // fixed module and fragment strings, then falls through to the null return below.
                clsTraza.Add(clsError.GetErrorSimple(strNoSeDieronModuloYDireccion, clsExcepcion.ExceptionToString(ex), strNoSeDieronStrtFragment, clsExcepcion.ExceptionTreeToString(ex)));
            }
            // Reached only after a caught exception; success returns from inside the try, possibly
            // with an empty list.
            return null;
        }

        //------------------------------------------------------------------------------------
        public IEnumerable<EntidadBaseUI> NominaTiemposFillCombos()
        {
            try
            {
                // Returned exactly as Common yields it: there is no wrapping into a NoRef type and
                // no copy into a list, so the caller receives whatever sequence type Common
                // produced.
                return new Common().NominaTiemposFillCombos();
            }
            catch (Exception ex)
            {
                clsTraza.Add(clsError.GetErrorSimple(strNoSeDieronModuloYDireccion, clsExcepcion.ExceptionToString(ex), strNoSeDieronStrtFragment, clsExcepcion.ExceptionTreeToString(ex)));
            }

            return null;
        }
        //------------------------------------------------------------------------------------
        public IEnumerable<Audit_Inventarios_NoRef> AuditoriaProductosGet(int IdInv)
        {
            try
            {
                // IdInv is passed on unchecked, so a zero or negative id goes to Common as is, and
                // its result decides what comes back.
                var r = new Common().AuditoriaProductosGet(IdInv);

                // Each inventory audit row becomes an Audit_Inventarios_NoRef through its
                // constructor; a lookup with no matches gives an empty list, not null.
                return (from c in r select (new Audit_Inventarios_NoRef(c))).ToList();
            }
            catch (Exception ex)
            {
                clsTraza.Add(clsError.GetErrorSimple(strNoSeDieronModuloYDireccion, clsExcepcion.ExceptionToString(ex), strNoSeDieronStrtFragment, clsExcepcion.ExceptionTreeToString(ex)));
            }

            return null;
        }
        //------------------------------------------------------------------------------------
        public List<Audit_ClientesProspectos_NoRef> AuditoriaClientesProspectosGet(int IdProspecto)
        {
            try
            {
                // IdProspecto goes straight to Common; no range check is made here.
                var r = new Common().AuditoriaClientesProspectosGet(IdProspecto);

                // The declared return type is List, so the ToList result is returned as a concrete
                // list that callers may index or modify.
                return (from c in r select (new Audit_ClientesProspectos_NoRef(c))).ToList();
            }
            catch (Exception ex)
            {
                clsTraza.Add(clsError.GetErrorSimple(strNoSeDieronModuloYDireccion, clsExcepcion.ExceptionToString(ex), strNoSeDieronStrtFragment, clsExcepcion.ExceptionTreeToString(ex)));
            }

            return null;
        }
        //------------------------------------------------------------------------------------
        public IEnumerable<Audit_Cuentas_NoRef> AuditoriaCuentasGet(int Idcuent)
        {
            try
            {
                // Idcuent is forwarded unchanged to the account audit lookup.
                var r = new Common().AuditoriaCuentasGet(Idcuent);

                // Each account audit row is wrapped in Audit_Cuentas_NoRef and materialized here,
                // so any failure while reading the rows is caught below.
                return (from c in r select (new Audit_Cuentas_NoRef(c))).ToList();
            }
            catch (Exception ex)
            {
                clsTraza.Add(clsError.GetErrorSimple(strNoSeDieronModuloYDireccion, clsExcepcion.ExceptionToString(ex), strNoSeDieronStrtFragment, clsExcepcion.ExceptionTreeToString(ex)));
            }

            return null;
        }
        //------------------------------------------------------------------------------------
        public IEnumerable<Audit_Clientes_NoRef> AuditoriaClientesGet(int IdCli)
        {
            try
            {
                // IdCli is forwarded unchanged to the client audit lookup.
                var r = new Common().AuditoriaClientesGet(IdCli);

                // Each client audit row becomes an Audit_Clients_NoRef before the copy into a
                // list.
                return (from c in r select (new Audit_Clientes_NoRef(c))).ToList();
            }
            catch (Exception ex)
            {
                clsTraza.Add(clsError.GetErrorSimple(strNoSeDieronModuloYDireccion, clsExcepcion.ExceptionToString(ex), strNoSeDieronStrtFragment, clsExcepcion.ExceptionTreeToString(ex)));
            }

            return null;
        }
        //------------------------------------------------------------------------------------
        public IEnumerable<Clientes_NoRef> AuditoriaClientesFind(bool todos, string opera, string IdCliente, string IdTipoRegimen, string IdTipoIdent, string IdCiudad, string Identificacion, string Nombre)
        {
            try
            {
                #region Control de nullos
                    if (opera == null) opera = string.Empty;
                    if (IdCliente == null) IdCliente = string.Empty;
                    if (IdTipoRegimen == null) IdTipoRegimen = string.Empty;
                    if (IdTipoIdent == null) IdTipoIdent = string.Empty;
                    if (IdCiudad == null) IdCiudad = string.Empty;
                    if (Identificacion == null) Identificacion = string.Empty;
                    if (Nombre == null) Nombre = string.Empty;
                #endregion

                // The filters keep the order in which the method receives them, so any change to
                // Common's parameter order must be mirrored here.
                var r = new Common().AuditoriaClientesFind(todos, opera, IdCliente, IdTipoRegimen, IdTipoIdent, IdCiudad, Identificacion, Nombre);

                // Search results are wrapped as Clientes_NoRef rather than an audit type and
                // materialized inside the try.
                return (from c in r select (new Clientes_NoRef(c))).ToList();
            }
            catch (Exception ex)
            {
                clsTraza.Add(clsError.GetErrorSimple(strNoSeDieronModuloYDireccion, clsExcepcion.ExceptionToString(ex), strNoSeDieronStrtFragment, clsExcepcion.ExceptionTreeToString(ex)));
            }

            return null;
        }

        //------------------------------------------------------------------------------------
        public IEnumerable<Cuentas_NoRef> AuditoriaCuentasFind(bool todos, string opera, string IdCuenta, string IdGrupoCuenta, string IdCuentaTipo, string IdClasif)
        {
            try
            {

                // Unlike AuditoriaClientesFind, these string filters get no null replacement, so a
                // null opera or id reaches Common as null.
                var r = new Common().AuditoriaCuentasFind(todos, opera, IdCuenta, IdGrupoCuenta, IdCuentaTipo, IdClasif);

                return (from c in r select (new Cuentas_NoRef(c))).ToList();
            }
            catch (Exception ex)
            {
                clsTraza.Add(clsError.GetErrorSimple(strNoSeDieronModuloYDireccion, clsExcepcion.ExceptionToString(ex), strNoSeDieronStrtFragment, clsExcepcion.ExceptionTreeToString(ex)));
            }

            return null;
        }

        //------------------------------------------------------------------------------------
        public List<Clientes_Prospectos_NoRef> AuditoriaClientesProspectosFind(bool todos, string opera, string IdProspecto
                                                                            , string Nombres, string IdCiudad
                                                                            , string IdEstado, string IdClienteConv)
        {
            try
            {
                // As in AuditoriaCuentasFind, null filters are passed through unchanged to the
                // prospect search.
                var r = new Common().AuditoriaClientesProspectosFind(todos, opera, IdProspecto, Nombres, IdCiudad, IdEstado, IdClienteConv);

                // Each prospect row is wrapped in Clientes_Prospectos_NoRef and copied into a
                // list, which the signature returns as a List.
                return (from c in r select (new Clientes_Prospectos_NoRef(c))).ToList();
            }
            catch (Exception ex)
            {
                clsTraza.Add(clsError.GetErrorSimple(strNoSeDieronModuloYDireccion, clsExcepcion.ExceptionToString(ex), strNoSeDieronStrtFragment, clsExcepcion.ExceptionTreeToString(ex)));
            }

            return null;
        }

        //------------------------------------------------------------------------------------
        public IEnumerable<Audit_Automotores_NoRef> AuditoriaAutomotoresGet(string IdAuto)
        {
            try
            {
                // IdAuto is a string key here, unlike the integer ids of the other lookups, and it
                // is passed on without a null check.
                var r = new Common().AuditoriaAutomotoresGet(IdAuto);

                // There is no ToList here, so the projection runs when the caller enumerates the
                // result, after this method has returned. Errors raised at that point are outside
                // this try and are not logged by its catch.
                return (from c in r select (new Audit_Automotores_NoRef(c)));
            }
            catch (Exception ex)
            {
                clsTraza.Add(clsError.GetErrorSimple(strNoSeDieronModuloYDireccion, clsExcepcion.ExceptionToString(ex), strNoSeDieronStrtFragment, clsExcepcion.ExceptionTreeToString(ex)));
            }

            return null;
        }
        //------------------------------------------------------------------------------------
        public IEnumerable<Audit_Mantenimientos_Registros_NoRef> AuditoriaMantenimientos_RegistrosGet(int MantReg)
        {
            try
            {
                var r = new Common().AuditoriaMantenimientos_RegistrosGet(MantReg);

                // As with the vehicle audit, the query is returned unmaterialized, so the
                // Audit_Mantenimientos_Registros_NoRef objects are built only when the caller
                // iterates.
                return (from c in r select (new Audit_Mantenimientos_Registros_NoRef(c)));
            }
            catch (Exception ex)
            {
                clsTraza.Add(clsError.GetErrorSimple(strNoSeDieronModuloYDireccion, clsExcepcion.ExceptionToString(ex), strNoSeDieronStrtFragment, clsExcepcion.ExceptionTreeToString(ex)));
            }

            return null;
        }
        //------------------------------------------------------------------------------------
        public List<Audit_Tickets_NoRef> AuditoriaTicketsGet(int IdTicket)
        {
            try
            {
                // IdTicket is forwarded unchanged to the ticket audit lookup.
                var r = new Common().AuditoriaTicketsGet(IdTicket);

                // Each ticket audit row is wrapped in Audit_Tickets_NoRef and materialized, so
                // errors while reading are caught and logged below.
                return (from c in r select (new Audit_Tickets_NoRef(c))).ToList();
            }
            catch (Exception ex)
            {
                clsTraza.Add(clsError.GetErrorSimple(strNoSeDieronModuloYDireccion, clsExcepcion.ExceptionToString(ex), strNoSeDieronStrtFragment, clsExcepcion.ExceptionTreeToString(ex)));
            }

            // A null result here means that the lookup or the projection threw an exception, not
            // that no audit rows exist.
            return null;
        }
        //------------------------------------------------------------------------------------
        #endregion Metodos públicos Auditorias
    }
}
