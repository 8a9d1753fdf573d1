/*
 * Four static classes put short names over Common's maintenance methods. Each member forwards its
 * arguments to one Common call, and each GetNoRef builds the client copy of a row with
 * NoRefCopy.CopyProperties into a fresh NoRef object. No member creates a Common of its own; the
 * caller passes the instance in, so several calls can share one.
 */
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // LansazoServiceRest.Automotores.Mantenimientos.cs and .GestionBaseDeDatos.VersionesLicencias.cs: the Automotores
    // maintenance back ends under their version's names (MantenimientosTiposLogic, AutomotoresAgrupLogic,
    // MantenimientosLogic, MantenimientosRegLogic), each called with the back end (ConexionV2, a Common): Common's
    // methods of the same work (Common.Automotores.Mantenimientos.cs); GetNoRef is the client's copy of a row
    // (NoRefCopy).
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// This class covers maintenance types: lookup by an id array, a duplicate check on a type
        /// code, a text search and the highest value through Maxima. Unlike the other classes, it
        /// also supplies combo entries as EntidadBaseUI.
        /// </summary>
        private static class MantenimientosTiposLogic
        {
            internal static IEnumerable<Reparacion_Automotores_Mant_Tipos> List(Common cn, int[] ids) => cn.MantenimientosTiposGet(ids);
            /// <summary>
            /// GetNoRef's target is a new object on every call, so repeated calls for one row give
            /// distinct copies.
            /// </summary>
            internal static Reparacion_Automotores_Mant_Tipos_NoRef GetNoRef(Reparacion_Automotores_Mant_Tipos tipo) => NoRefCopy.CopyProperties(tipo, new Reparacion_Automotores_Mant_Tipos_NoRef());
            internal static bool Duplicada(Common cn, int TipoMant) => cn.MantenimientosTiposDuplicada(TipoMant);
            internal static IEnumerable<Reparacion_Automotores_Mant_Tipos> Find(Common cn, bool todos, string codigo, string descripcion) => cn.MantenimientosTiposFind(todos, codigo, descripcion);
            internal static int Maxima(Common cn) => cn.MantenimientosTiposMaxima();
            internal static IEnumerable<EntidadBaseUI> FillCombos(Common cn) => cn.MantenimientosTiposFillsCombos();
        }

        /// <summary>
        /// This class covers vehicle groupings and has the same shape as the types class. Its Find
        /// also takes an id, and it has no combo method.
        /// </summary>
        private static class AutomotoresAgrupLogic
        {
            internal static IEnumerable<Reparacion_Automotores_Agrup> List(Common cn, int[] ids) => cn.AutomotoresAgrupGet(ids);
            internal static Reparacion_Automotores_Agrup_NoRef GetNoRef(Reparacion_Automotores_Agrup agrup) => NoRefCopy.CopyProperties(agrup, new Reparacion_Automotores_Agrup_NoRef());
            internal static bool Duplicada(Common cn, int Agrup) => cn.AutomotoresAgrupDuplicada(Agrup);
            internal static IEnumerable<Reparacion_Automotores_Agrup> Find(Common cn, bool todos, string id, string codigo, string descripcion) => cn.AutomotoresAgrupFind(todos, id, codigo, descripcion);
            internal static int Maxima(Common cn) => cn.AutomotoresAgrupMaxima();
        }

        /// <summary>
        /// Maintenances are listed either by the vehicle's id as text or by a maintenance's int id.
        /// GenerarTiempoMaquina hands an Encabezados to Common and returns Common's bool as given.
        /// </summary>
        private static class MantenimientosLogic
        {
            internal static IEnumerable<Reparacion_Automotores_Mantenimientos> List(Common cn, string idAuto) => cn.MantenimientosGet(idAuto);
            internal static IEnumerable<Reparacion_Automotores_Mantenimientos> ListById(Common cn, int idMant) => cn.MantenimientosGetById(idMant);
            internal static Reparacion_Automotores_Mantenimientos_NoRef GetNoRef(Reparacion_Automotores_Mantenimientos mant) => NoRefCopy.CopyProperties(mant, new Reparacion_Automotores_Mantenimientos_NoRef());
            internal static bool GenerarTiempoMaquina(Common cn, Encabezados enc) => cn.GenerarTiempoMaquina(enc);
        }

        /// <summary>
        /// Maintenance records are only searched and copied here. None of these classes saves them.
        /// </summary>
        private static class MantenimientosRegLogic
        {
            internal static IEnumerable<Reparacion_Automotores_Mantenimientos_Registros> Find(Common cn, bool todos, string IdAutomotor, string IdTipoMant) => cn.MantenimientosRegFind(todos, IdAutomotor, IdTipoMant);
            internal static Reparacion_Automotores_Mantenimientos_Registros_NoRef GetNoRef(Reparacion_Automotores_Mantenimientos_Registros reg) => NoRefCopy.CopyProperties(reg, new Reparacion_Automotores_Mantenimientos_Registros_NoRef());
        }
    }
}
