/*
 * Exposes service operations that convert incoming NoRef objects to their Ref types, pass them to
 * a new Common instance for importing or for audit queries, and convert the results back to NoRef
 * for the caller. Every method follows the same pattern: convert or parse the inputs, call the
 * Common method of the same name, and project the results. On any exception it writes the
 * exception text and stack trace to the error log through BaseDatosServidor and returns null
 * instead of throwing. No state is shared between calls, because each method creates its own
 * Common.
 */
using System;
using System.Collections.Generic;
using Lansazo.DataAccess;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest 
    {
        /// <summary>
        /// Both lists are converted before the import, so Common receives the special records
        /// together with the inventory list they are imported against. A null list makes Select
        /// throw, which the catch turns into a null result.
        /// </summary>
        public List<Inventarios_Especial_NoRef> ImportarInventariosEspeciales(List<Inventarios_Especial_NoRef> liInvEsp, List<Inventarios_NoRef> liInv)
        {
            try
            {
                List<Inventarios_Especial> liInvEspRef = liInvEsp.Select(es => es.ToRef()).ToList();
                List<Inventarios> liInvRef = liInv.Select(es => es.ToRef()).ToList();
                List<Inventarios_Especial> res = new Common().ImportarInventariosEspeciales(liInvEspRef, liInvRef);
                return res.Select(es => es.ToNoRef()).ToList();
            }
            catch (Exception ex)
            {
                // Callers get null rather than a fault, so they must treat null as failure,
                // separate from an empty list.
                BaseDatosServidor.EscribirEnLogDeErrores(String.Concat("Se presentó la siguiente excepción:", BaseDatosServidor.ConvertirExceptionATexto(ex), " StackTrace: ", ex.StackTrace));
                return null;
            }
        }

        /// <summary>
        /// Same flow as the special-inventory import, applied to maximum and minimum records paired
        /// with the inventory list.
        /// </summary>
        public List<Inventarios_MaximosYMinimos_NoRef> ImportarMaximosyMinimos(List<Inventarios_MaximosYMinimos_NoRef> liMaxMin, List<Inventarios_NoRef> liInv)
        {
            try
            {
                List<Inventarios_MaximosYMinimos> liMaxMinRef = liMaxMin.Select(es => es.ToRef()).ToList();
                List<Inventarios> liInvRef = liInv.Select(es => es.ToRef()).ToList();
                List<Inventarios_MaximosYMinimos> res = new Common().ImportarMaximosyMinimos(liMaxMinRef, liInvRef);
                return res.Select(x => x.ToNoRef()).ToList();
            }
            catch (Exception ex)
            {
                BaseDatosServidor.EscribirEnLogDeErrores(String.Concat("Se presentó la siguiente excepción:", BaseDatosServidor.ConvertirExceptionATexto(ex), " StackTrace: ", ex.StackTrace));
                return null;
            }
        }
        #region Audits

        /// <summary>
        /// Returns the audit rows for one header id, converted to NoRef.
        /// </summary>
        public IEnumerable<Audit_Encabezados_NoRef> AuditoriaEncabezadosGet(int IdEncab)
        {
            try
            {
                var auditencabs = new Common().AuditoriaEncabezadosGet(IdEncab);
                // ToList runs the conversion inside the try, so a failing ToNoRef is logged here
                // and yields null.
                var response = auditencabs.Select(a => a.ToNoRef()).ToList();
                return response;
            }
            catch (Exception ex)
            {
                BaseDatosServidor.EscribirEnLogDeErrores(String.Concat("Se presentó la siguiente excepción:", BaseDatosServidor.ConvertirExceptionATexto(ex), " StackTrace: ", ex.StackTrace));
                return null;
            }
        }

        /// <summary>
        /// IdEncabs is a comma-separated list of header ids, passed to Common as an int array.
        /// </summary>
        public List<Encabezados_NoRef> AuditoriaEncabezadosGetCast(string IdEncabs)
        {
            try
            {
                // For example, "3,7,12" becomes [3, 7, 12]. "3,a" or a trailing comma as in "3,"
                // makes int.Parse throw, so the method returns null. When IsNot_NullOrVacio is
                // false, Common receives null instead of an array.
                var I_IdEncabs = IdEncabs.IsNot_NullOrVacio() ? IdEncabs.Split(',').Select(int.Parse).ToArray() : null;
                var response = new Common().AuditoriaEncabezadosGetCast(I_IdEncabs);
                return response.Select(a => a.ToNoRef()).ToList(); ;
            }
            catch (Exception ex)
            {
                BaseDatosServidor.EscribirEnLogDeErrores(String.Concat("Se presentó la siguiente excepción:", BaseDatosServidor.ConvertirExceptionATexto(ex), " StackTrace: ", ex.StackTrace));
                return null;
            }
        }

        /// <summary>
        /// Returns the movement rows for one header id, converted to NoRef.
        /// </summary>
        public List<Encabezados_Mov_NoRef> AuditoriaEncabezadosMovGetCast(int IdEncab)
        {
            try
            {
                var response = new Common().AuditoriaEncabezadosMovGetCast(IdEncab);
                return response.Select(x => x.ToNoRef()).ToList(); ;
            }
            catch (Exception ex)
            {
                BaseDatosServidor.EscribirEnLogDeErrores(String.Concat("Se presentó la siguiente excepción:", BaseDatosServidor.ConvertirExceptionATexto(ex), " StackTrace: ", ex.StackTrace));
                return null;
            }
        }

        /// <summary>
        /// Same as the movement lookup, applied to the header's Cont rows.
        /// </summary>
        public List<Encabezados_Cont_NoRef> AuditoriaEncabezadosContGetCast(int IdEncab)
        {
            try
            {
                var response = new Common().AuditoriaEncabezadosContGetCast(IdEncab);
                return response.Select(x => x.ToNoRef()).ToList(); 
            }
            catch (Exception ex)
            {
                BaseDatosServidor.EscribirEnLogDeErrores(String.Concat("Se presentó la siguiente excepción:", BaseDatosServidor.ConvertirExceptionATexto(ex), " StackTrace: ", ex.StackTrace));
                return null;
            }
        }

        /// <summary>
        /// Returns the VEncabezadosMov view rows for the header, converted to NoRef inside the try.
        /// </summary>
        public IEnumerable<VEncabezadosMov_NoRef> AuditoriaEncabezadosMovFind(int IdEncab)
        {
            try
            {
                var mov = new Common().AuditoriaEncabezadosMovFind(IdEncab);
                var res = mov.Select(x => x.ToNoRef()).ToList(); 
                return res;
            }
            catch (Exception ex)
            {
                BaseDatosServidor.EscribirEnLogDeErrores(String.Concat("Se presentó la siguiente excepción:", BaseDatosServidor.ConvertirExceptionATexto(ex), " StackTrace: ", ex.StackTrace));
                return null;
            }
        }

        /// <summary>
        /// Both ids arrive as strings, and each one is optional.
        /// </summary>
        public IEnumerable<Audit_Encabezados_Mov_NoRef> AuditoriaEncabezadosMovGet(string IdEncabMov, string IdEncab = null)
        {
            try
            {
                // For example, "15" becomes 15, while null or empty becomes an int? with no value.
                // Text that is not a number throws and leads to a null return.
                int? i_IdEncabMov = IdEncabMov.IsNot_NullOrVacio() ? new int?(int.Parse(IdEncabMov)) : new int?();
                int? i_IdEncab = IdEncab.IsNot_NullOrVacio() ? new int?(int.Parse(IdEncab)) : new int?();
                var auditencmov = new Common().AuditoriaEncabezadosMovGet(i_IdEncabMov, i_IdEncab);
                // No ToList is called here, so ToNoRef runs only when the caller enumerates the
                // result, which happens after this try/catch has exited.
                var response = auditencmov.Select(x => x.ToNoRef());
                return response;
            }
            catch (Exception ex)
            {
                BaseDatosServidor.EscribirEnLogDeErrores(String.Concat("Se presentó la siguiente excepción:", BaseDatosServidor.ConvertirExceptionATexto(ex), " StackTrace: ", ex.StackTrace));
                return null;
            }
        }

        /// <summary>
        /// Mirrors AuditoriaEncabezadosMovFind for the VEncabezadosCont view.
        /// </summary>
        public IEnumerable<VEncabezadosCont_NoRef> AuditoriaEncabezadosContFind(int IdEncab)
        {
            try
            {
                var cont = new Common().AuditoriaEncabezadosContFind(IdEncab);
                var res = cont.Select(x => x.ToNoRef()).ToList();
                return res;
            }
            catch (Exception ex)
            {
                BaseDatosServidor.EscribirEnLogDeErrores(String.Concat("Se presentó la siguiente excepción:", BaseDatosServidor.ConvertirExceptionATexto(ex), " StackTrace: ", ex.StackTrace));
                return null;
            }
        }

        /// <summary>
        /// Parses the optional string ids the same way AuditoriaEncabezadosMovGet does, then
        /// queries the Cont audit rows.
        /// </summary>
        public IEnumerable<Audit_Encabezados_Cont_NoRef> AuditoriaEncabezadosContGet(string IdEncabCont, string IdEncab = null)
        {
            try
            {
                int? i_IdEncabCont = IdEncabCont.IsNot_NullOrVacio() ? new int?(int.Parse(IdEncabCont)): new int?();
                int? i_IdEncab = IdEncab.IsNot_NullOrVacio() ? new int?(int.Parse(IdEncab)) : new int?();
                var auditencab = new Common().AuditoriaEncabezadosContGet(i_IdEncabCont, i_IdEncab);
                // This projection is also deferred until the caller enumerates it, as in
                // AuditoriaEncabezadosMovGet.
                var response = auditencab.Select(x => x.ToNoRef());
                return response;
            }
            catch (Exception ex)
            {
                BaseDatosServidor.EscribirEnLogDeErrores(String.Concat("Se presentó la siguiente excepción:", BaseDatosServidor.ConvertirExceptionATexto(ex), " StackTrace: ", ex.StackTrace));
                return null;
            }
        }

        public IEnumerable<VEncabezados_NoRef> AuditoriaEncabezadosFind(bool todos, string opera, string documentos, string empresa, string numDocumento, string idCliente1, string fechaini, string fechafin, string sucursal)
        {
            // These are declared before the try and are assigned only inside it.
            DateTime dtiniRes;
            DateTime dtfinRes;
            // Null filters become empty strings, so Common and ConvertirStringAFecha always
            // receive non-null strings. opera is not normalized and may reach Common as null.
            if (documentos == null) { documentos = String.Empty; }

            if (empresa == null) { empresa = String.Empty; }
            if (numDocumento == null) { numDocumento = String.Empty; }
            if (idCliente1 == null) { idCliente1 = String.Empty; }
            if (fechaini == null) { fechaini = String.Empty; }
            if (fechafin == null) { fechafin = String.Empty; }
            if (sucursal == null) { sucursal = String.Empty; }
            try
            {
                // The dates are converted inside the try, so a conversion failure is logged and
                // the method returns null instead of throwing.
                dtiniRes = ConvertirStringAFecha(fechaini);
                dtfinRes = ConvertirStringAFecha(fechafin);
                var enc = new Common().AuditoriaEncabezadosFind(todos, opera, documentos, empresa, numDocumento, idCliente1, dtiniRes, dtfinRes, sucursal);
                // ToList keeps the view-to-NoRef conversion inside the try, so its errors reach
                // the same logging path.
                var res = enc.Select(x => x.ToNoRef()).ToList(); 
                return res;
            }
            catch (Exception ex)
            {
                BaseDatosServidor.EscribirEnLogDeErrores(String.Concat("Se presentó la siguiente excepción:", BaseDatosServidor.ConvertirExceptionATexto(ex), " StackTrace: ", ex.StackTrace));
                return null;
            }
        }
        #endregion
    }
}
