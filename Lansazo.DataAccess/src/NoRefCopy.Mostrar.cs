/*
 * Turns entity rows into their client copies for display, so that a missing row comes back as null
 * instead of failing. Each row overload checks for null and otherwise passes the row to
 * NoRefCopy.CopyProperties with a fresh copy, so only the scalar columns travel. The five
 * synchronization copies also have an overload that takes a client copy and uses only its key to
 * read the stored row again through a short-lived MainEntities context. That row, or null, then
 * goes back through the row overload, and the context is opened and disposed within each such
 * call, so nothing is shared between calls.
 */
using System.Data.Entity;
using System.Linq;

namespace Lansazo.DataAccess
{
    // LansazoServiceRest.Sync.MostrarNoRef.cs: X_NoRef.Mostrar(fila), the client's copy of a row (null for no row), in the
    // form of VNomina_NE_Detalles_NoRef.Mostrar; for the synchronization tables also X_NoRef.Mostrar(copia)
    // (Sync_Mostrar...ById): the stored row with the copy's key, read again, or null when there is none.

    public partial class VCierresDocs_NoRef
    {
        /// <summary>
        /// A null row yields null rather than an empty copy. For a row, the result holds every
        /// public scalar column whose name and type match on the copy, such as an int column going
        /// into an int or int? property, while navigations stay unset.
        /// </summary>
        public static VCierresDocs_NoRef Mostrar(VCierresDocs fila) => fila == null ? null : NoRefCopy.CopyProperties(fila, new VCierresDocs_NoRef());
    }

    public partial class VCierresDocsCont_NoRef
    {
        public static VCierresDocsCont_NoRef Mostrar(VCierresDocsCont fila) => fila == null ? null : NoRefCopy.CopyProperties(fila, new VCierresDocsCont_NoRef());
    }

    public partial class Inventarios_Colores_Tallas_NoRef
    {
        public static Inventarios_Colores_Tallas_NoRef Mostrar(Inventarios_Colores_Tallas fila) => fila == null ? null : NoRefCopy.CopyProperties(fila, new Inventarios_Colores_Tallas_NoRef());
    }

    public partial class SyncServidor_NoRef
    {
        public static SyncServidor_NoRef Mostrar(SyncServidor fila) => fila == null ? null : NoRefCopy.CopyProperties(fila, new SyncServidor_NoRef());

        /// <summary>
        /// Precondition: copia must not be null, since its IdServidor is read to build the query.
        /// Every other column of copia is ignored, so edits made on the client copy do not appear
        /// in the result.
        /// </summary>
        public static SyncServidor_NoRef Mostrar(SyncServidor_NoRef copia)
        {
            // The argument to Mostrar is a SyncServidor, so this calls the row overload above
            // rather than itself. FirstOrDefault gives null when no row has that key, and the row
            // overload passes that null through. AsNoTracking keeps the context from tracking the
            // row, and the copy is taken before the using block disposes the context. Because
            // CopyProperties reads only scalar properties, it never reads the row's navigation
            // properties.
            using (var db = new MainEntities())
                return Mostrar(db.SyncServidor.AsNoTracking().FirstOrDefault(f => f.IdServidor == copia.IdServidor));
        }
    }

    public partial class SyncEstado_NoRef
    {
        public static SyncEstado_NoRef Mostrar(SyncEstado fila) => fila == null ? null : NoRefCopy.CopyProperties(fila, new SyncEstado_NoRef());

        /// <summary>
        /// Same pattern as the SyncServidor overload, keyed on IdSyncEnc. If several rows shared a
        /// key, FirstOrDefault takes whichever the database returns first, since no ordering is
        /// applied.
        /// </summary>
        public static SyncEstado_NoRef Mostrar(SyncEstado_NoRef copia)
        {
            using (var db = new MainEntities())
                return Mostrar(db.SyncEstado.AsNoTracking().FirstOrDefault(f => f.IdSyncEnc == copia.IdSyncEnc));
        }
    }

    public partial class SyncTablas_NoRef
    {
        public static SyncTablas_NoRef Mostrar(SyncTablas fila) => fila == null ? null : NoRefCopy.CopyProperties(fila, new SyncTablas_NoRef());

        public static SyncTablas_NoRef Mostrar(SyncTablas_NoRef copia)
        {
            using (var db = new MainEntities())
                return Mostrar(db.SyncTablas.AsNoTracking().FirstOrDefault(f => f.IdTabla == copia.IdTabla));
        }
    }

    public partial class SyncParametros_NoRef
    {
        public static SyncParametros_NoRef Mostrar(SyncParametros fila) => fila == null ? null : NoRefCopy.CopyProperties(fila, new SyncParametros_NoRef());

        public static SyncParametros_NoRef Mostrar(SyncParametros_NoRef copia)
        {
            using (var db = new MainEntities())
                return Mostrar(db.SyncParametros.AsNoTracking().FirstOrDefault(f => f.CodParametro == copia.CodParametro));
        }
    }

    public partial class SyncServidoresRangos_NoRef
    {
        public static SyncServidoresRangos_NoRef Mostrar(SyncServidoresRangos fila) => fila == null ? null : NoRefCopy.CopyProperties(fila, new SyncServidoresRangos_NoRef());

        public static SyncServidoresRangos_NoRef Mostrar(SyncServidoresRangos_NoRef copia)
        {
            using (var db = new MainEntities())
                return Mostrar(db.SyncServidoresRangos.AsNoTracking().FirstOrDefault(f => f.IdServidoresRangos == copia.IdServidoresRangos));
        }
    }

    public partial class Nomina_NE_Encabezados_NoRef
    {
        /// <summary>
        /// From here on the copies have only the row overload, so re-reading a stored row by key is
        /// not available for them.
        /// </summary>
        public static Nomina_NE_Encabezados_NoRef Mostrar(Nomina_NE_Encabezados fila) => fila == null ? null : NoRefCopy.CopyProperties(fila, new Nomina_NE_Encabezados_NoRef());
    }

    public partial class Nomina_NE_Detalles_NoRef
    {
        public static Nomina_NE_Detalles_NoRef Mostrar(Nomina_NE_Detalles fila) => fila == null ? null : NoRefCopy.CopyProperties(fila, new Nomina_NE_Detalles_NoRef());
    }

    public partial class Radian_Encabezados_NoRef
    {
        public static Radian_Encabezados_NoRef Mostrar(Radian_Encabezados fila) => fila == null ? null : NoRefCopy.CopyProperties(fila, new Radian_Encabezados_NoRef());
    }

    public partial class Radian_Eventos_NoRef
    {
        public static Radian_Eventos_NoRef Mostrar(Radian_Eventos fila) => fila == null ? null : NoRefCopy.CopyProperties(fila, new Radian_Eventos_NoRef());
    }

    public partial class FacturacionElectronica_Proveedores_Estados_NoRef
    {
        public static FacturacionElectronica_Proveedores_Estados_NoRef Mostrar(FacturacionElectronica_Proveedores_Estados fila) => fila == null ? null : NoRefCopy.CopyProperties(fila, new FacturacionElectronica_Proveedores_Estados_NoRef());
    }

    public partial class FacturacionElectronica_TipoOperacion_NoRef
    {
        public static FacturacionElectronica_TipoOperacion_NoRef Mostrar(FacturacionElectronica_TipoOperacion fila) => fila == null ? null : NoRefCopy.CopyProperties(fila, new FacturacionElectronica_TipoOperacion_NoRef());
    }

    public partial class VMaximosYMinimos_NoRef
    {
        public static VMaximosYMinimos_NoRef Mostrar(VMaximosYMinimos fila) => fila == null ? null : NoRefCopy.CopyProperties(fila, new VMaximosYMinimos_NoRef());
    }

    public partial class Inventarios_MaximosYMinimos_NoRef
    {
        public static Inventarios_MaximosYMinimos_NoRef Mostrar(Inventarios_MaximosYMinimos fila) => fila == null ? null : NoRefCopy.CopyProperties(fila, new Inventarios_MaximosYMinimos_NoRef());
    }

    public partial class Inventarios_Precios_Personalizados_NoRef
    {
        public static Inventarios_Precios_Personalizados_NoRef Mostrar(Inventarios_Precios_Personalizados fila) => fila == null ? null : NoRefCopy.CopyProperties(fila, new Inventarios_Precios_Personalizados_NoRef());
    }

    public partial class VItemsPos_NoRef
    {
        public static VItemsPos_NoRef Mostrar(VItemsPos fila) => fila == null ? null : NoRefCopy.CopyProperties(fila, new VItemsPos_NoRef());
    }

    public partial class VItemsPosImagen_NoRef
    {
        public static VItemsPosImagen_NoRef Mostrar(VItemsPosImagen fila) => fila == null ? null : NoRefCopy.CopyProperties(fila, new VItemsPosImagen_NoRef());
    }
}
