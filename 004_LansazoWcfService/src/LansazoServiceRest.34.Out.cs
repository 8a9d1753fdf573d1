using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        //------------------------------------------------------------------------------------
        public IEnumerable<VEncabezados_NoRef> AuditoriaEncabezadosMovContDelFind(bool todos, string documentos, string empresa, string numDocumento, string idCliente1, string fechaini, string fechafin, string sucursal)
        {
            try
            {
                #region Control de nulos y conversion a DateTime
                    // Null text filters become empty strings, so the data layer and the date
                    // conversion below never receive null. An omitted filter and an empty one are
                    // therefore treated the same.
                    if (documentos == null) documentos = string.Empty;
                    if (empresa == null) empresa = string.Empty;
                    if (numDocumento == null) numDocumento = "";
                    if (idCliente1 == null) idCliente1 = "";
                    if (fechaini == null) fechaini = "";
                    if (fechafin == null) fechafin = "";
                    if (sucursal == null) sucursal = "";
                    // Both dates are parsed after normalization, so an omitted date reaches
                    // DateFromWCF as an empty string rather than null.
                    DateTime fechaini1 = clsTools.DateFromWCF(fechaini);
                    DateTime fechafin1 = clsTools.DateFromWCF(fechafin);
                #endregion

                    // Every query is scoped to the current user's company, so callers never choose
                    // the company themselves. The two null arguments are passed as is. ToList runs
                    // the query inside the try, so any failure while reading rows is logged here
                    // and turns into a null result.
                    return (from c in clsAuditoria.AuditoriaEncabezadosMovContDelFind(Zc.B.UsuarioActual.IdEmpresa, todos, documentos, empresa, numDocumento, idCliente1, fechaini1, fechafin1, null, null, sucursal) select new VEncabezados_NoRef(c)).ToList();
            }
            catch (Exception ex)
            {
                // Any failure is only logged, and the method falls through to return null. A
                // caller therefore receives null on error and a possibly empty list on success,
                // and must tell these apart itself.
                clsTraza.Add(clsError.GetErrorSimple(strNoSeDieronModuloYDireccion, clsExcepcion.ExceptionToString(ex), strNoSeDieronStrtFragment, clsExcepcion.ExceptionTreeToString(ex)));
            }
            // A null result here always means the search failed and was logged. It never means
            // that nothing matched.
            return null;
        }

        //------------------------------------------------------------------------------------
        public IEnumerable<Inventarios_NoRef> AuditoriaInventariosFind(bool todos, string opera, string IdInventario, string NomInventario, string CodInventario, string IdAgrup1, string IdAgrup2, string contabilidad, string tipoident)
        {
            // legad is declared before the try and starts at 0. Whatever value ConvertToInt leaves
            // in it is what the query receives as the identification type.
            int legad = 0;

            try
            {
                #region Control de nulls y convertir en int
                    if (IdInventario == null) IdInventario = string.Empty;
                    if (NomInventario == null) NomInventario = string.Empty;
                    if (CodInventario == null) CodInventario = string.Empty;
                    if (IdAgrup1 == null) IdAgrup1 = string.Empty;
                    if (IdAgrup2 == null) IdAgrup2 = string.Empty;
                    if (contabilidad == null) contabilidad = string.Empty;
                    if (tipoident == null) tipoident = "";
                    // tipoident is normalized to an empty string first, so ConvertToInt never
                    // receives null. The parsed number, not the text, goes to the data layer.
                    clsTools.ConvertToInt(tipoident, out legad);
                #endregion

                // opera is not normalized in this method, unlike IdInventario and the other text
                // filters, so a null opera reaches the data layer unchanged.
                var r = new Common().AuditoriaInventariosFind(todos, opera, IdInventario, NomInventario, CodInventario, IdAgrup1, IdAgrup2, contabilidad, legad);

                return (from c in r select (new Inventarios_NoRef(c))).ToList();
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
                    // Every text filter, including opera, is turned from null into an empty string
                    // before the search, so the data layer sees only non-null strings.
                    if (opera == null) opera = string.Empty;
                    if (IdCliente == null) IdCliente = string.Empty;
                    if (IdTipoRegimen == null) IdTipoRegimen = string.Empty;
                    if (IdTipoIdent == null) IdTipoIdent = string.Empty;
                    if (IdCiudad == null) IdCiudad = string.Empty;
                    if (Identificacion == null) Identificacion = string.Empty;
                    if (Nombre == null) Nombre = string.Empty;
                #endregion

                var r = new Common().AuditoriaClientesFind(todos, opera, IdCliente, IdTipoRegimen, IdTipoIdent, IdCiudad, Identificacion, Nombre);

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

                // No null normalization is done here, so missing filters are passed to the data
                // layer as null.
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
                // Filters are forwarded without null normalization, unlike the customer and
                // inventory searches.
                var r = new Common().AuditoriaClientesProspectosFind(todos, opera, IdProspecto, Nombres, IdCiudad, IdEstado, IdClienteConv);

                return (from c in r select (new Clientes_Prospectos_NoRef(c))).ToList();
            }
            catch (Exception ex)
            {
                clsTraza.Add(clsError.GetErrorSimple(strNoSeDieronModuloYDireccion, clsExcepcion.ExceptionToString(ex), strNoSeDieronStrtFragment, clsExcepcion.ExceptionTreeToString(ex)));
            }

            return null;
        }

        //------------------------------------------------------------------------------------
        public IEnumerable<Reparacion_Automotores_NoRef> AuditoriaAutomotoresFind(bool todos, string opera, string placa, string chasis, string motor)
        {
            try
            {

                // Plate, chassis and engine filters go through as received, and null is passed on
                // unchanged.
                var r = new Common().AuditoriaAutomotoresFind(todos, opera, placa, chasis, motor);

                return (from c in r select (new Reparacion_Automotores_NoRef(c))).ToList();
            }
            catch (Exception ex)
            {
                clsTraza.Add(clsError.GetErrorSimple(strNoSeDieronModuloYDireccion, clsExcepcion.ExceptionToString(ex), strNoSeDieronStrtFragment, clsExcepcion.ExceptionTreeToString(ex)));
            }

            return null;
        }

        //------------------------------------------------------------------------------------
        public IEnumerable<Reparacion_Automotores_Mantenimientos_Registros_NoRef> AuditoriaManteniminetosRegistrosFind(bool todos, string opera, string idAuto, string tipoMant)
        {
            try
            {

                // idAuto and tipoMant are not normalized, so null values reach the data layer as
                // they are.
                var r = clsAuditoria.AuditoriaMantenimientosRegistrosFind(Zc.B.UsuarioActual.IdEmpresa, todos, opera, idAuto, tipoMant);

                return (from c in r select (new Reparacion_Automotores_Mantenimientos_Registros_NoRef(c))).ToList();
            }
            catch (Exception ex)
            {
                clsTraza.Add(clsError.GetErrorSimple(strNoSeDieronModuloYDireccion, clsExcepcion.ExceptionToString(ex), strNoSeDieronStrtFragment, clsExcepcion.ExceptionTreeToString(ex)));
            }

            return null;
        }
    }
}
