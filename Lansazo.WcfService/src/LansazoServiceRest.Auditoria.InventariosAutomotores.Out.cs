/*
 * Three audit searches each ask a back end for matching rows, copy each row into its NoRef type
 * and return the copies as a list. An exception is recorded through clsTraza with the exception
 * text and its tree, and the answer is null. Only the inventory search cleans its inputs: null
 * text filters become empty, and tipoident is turned into an int. The automotive searches pass
 * their text on as received.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        //------------------------------------------------------------------------------------
        public IEnumerable<Inventarios_NoRef> AuditoriaInventariosFind(bool todos, string opera, string IdInventario, string NomInventario, string CodInventario, string IdAgrup1, string IdAgrup2, string contabilidad, string tipoident)
        {
            // This starts at 0 and receives clsTools.ConvertToInt's output for tipoident. It
            // reaches Common as the last argument.
            int legad = 0;

            try
            {
                #region Control de nulls y convertir en int
                    // opera is left as given, so it may still reach Common as null. The other text
                    // filters never reach it as null.
                    if (IdInventario == null) IdInventario = string.Empty;
                    if (NomInventario == null) NomInventario = string.Empty;
                    if (CodInventario == null) CodInventario = string.Empty;
                    if (IdAgrup1 == null) IdAgrup1 = string.Empty;
                    if (IdAgrup2 == null) IdAgrup2 = string.Empty;
                    if (contabilidad == null) contabilidad = string.Empty;
                    if (tipoident == null) tipoident = "";
                    clsTools.ConvertToInt(tipoident, out legad);
                #endregion

                var r = new Common().AuditoriaInventariosFind(todos, opera, IdInventario, NomInventario, CodInventario, IdAgrup1, IdAgrup2, contabilidad, legad);

                // ToList runs the projection inside the try, so a failing Inventarios_NoRef
                // constructor is recorded like a query error.
                return (from c in r select (new Inventarios_NoRef(c))).ToList();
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

                // Unlike the other two searches, this one goes through clsAuditoria. It passes the
                // IdEmpresa of Zc.B.UsuarioActual as the first argument, ahead of the caller's
                // filters.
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
