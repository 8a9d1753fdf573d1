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
        public IEnumerable<EntidadBaseUI> NominaTiemposFillCombos()
        {
            try
            {
                // The lookup rows are returned exactly as the data layer gives them, scoped to the
                // current user's company. This method does no mapping of its own.
                return new Common().NominaTiemposFillCombos();
            }
            catch (Exception ex)
            {
                clsTraza.Add(clsError.GetErrorSimple(strNoSeDieronModuloYDireccion, clsExcepcion.ExceptionToString(ex), strNoSeDieronStrtFragment, clsExcepcion.ExceptionTreeToString(ex)));
            }

            // Reached only after an exception has been logged.
            return null;
        }
        //------------------------------------------------------------------------------------
        public IEnumerable<Audit_Inventarios_NoRef> AuditoriaProductosGet(int IdInv)
        {
            try
            {
                // The history is fetched for the current company only. An IdInv from another
                // company cannot widen the query past that scope.
                var r = new Common().AuditoriaProductosGet(IdInv);

                // Each row is mapped to its NoRef counterpart and materialized inside the try, so
                // mapping errors are logged.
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
                // The prospect history is limited to the current company and materialized before
                // return.
                var r = new Common().AuditoriaClientesProspectosGet(IdProspecto);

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
                // The account history is read for the current company only, and ToList keeps any
                // read errors inside the try.
                var r = new Common().AuditoriaCuentasGet(Idcuent);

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
                // The customer history is scoped to the current company and fully built before
                // leaving the try.
                var r = new Common().AuditoriaClientesGet(IdCli);

                return (from c in r select (new Audit_Clientes_NoRef(c))).ToList();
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
                // The vehicle id is a string here, unlike the integer ids of the other history
                // lookups, and it is passed on without a null check.
                var r = new Common().AuditoriaAutomotoresGet(IdAuto);

                // The projection is deferred and not materialized here. The
                // Audit_Automotores_NoRef objects are built only when the caller enumerates the
                // result, which happens after this method has returned and outside this try. An
                // exception raised then is not logged by this catch. Adding ToList would move that
                // work back inside the try.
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

                // Like the vehicle history above, this projection is deferred. Rows are read and
                // mapped only when the caller enumerates, outside this try, so errors at that
                // point bypass the logging below.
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
                // The ticket history is scoped to the current company. The list is built inside
                // the try, so any failure returns null.
                var r = new Common().AuditoriaTicketsGet(IdTicket);

                return (from c in r select (new Audit_Tickets_NoRef(c))).ToList();
            }
            catch (Exception ex)
            {
                clsTraza.Add(clsError.GetErrorSimple(strNoSeDieronModuloYDireccion, clsExcepcion.ExceptionToString(ex), strNoSeDieronStrtFragment, clsExcepcion.ExceptionTreeToString(ex)));
            }

            return null;
        }
        //------------------------------------------------------------------------------------
        #endregion Metodos públicos Auditorias
    }
}
