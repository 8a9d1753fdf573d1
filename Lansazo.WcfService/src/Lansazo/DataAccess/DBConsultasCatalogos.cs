/*
 * Each Sync_ operation runs inside Reportar, which turns any exception into a log entry and a null
 * answer. Add, modify and delete go through Guardar: the client's object is copied onto a new
 * entity, marked with the operation's state, and passed to a new Common's SaveChanges for that
 * table. Add and modify then map the entity back to its _NoRef form, while delete answers nothing.
 * Each Mostrar operation looks up the row by its key with Common's Get (parameters by Find on
 * their code) and answers the first match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.WcfService;

namespace Lansazo.DataAccess
{
    // LansazoServiceRest.Sync.MostrarNoRef.cs: the synchronization catalogues (servers, states, tables, parameters,
    // server ranges) that the Sync_ operations add, change, delete and show through
    // Lansazo.DataAccess.DBConsultasCatalogos, taking and answering the client's copies (_NoRef). The back
    // end that holds that logic is Common (its SaveChanges, Get and Find of each table): the copy becomes
    // the row, marked as the operation says, and Common saves it; the answer is the stored row read again
    // (null when there is none, so a failed add answers null), as X_NoRef.Mostrar reads it. The error
    // reporting is theirs, as the operations' comments say: an exception is logged and the answer is null.
    public static class DBConsultasCatalogos
    {
        /// <summary>
        /// T is limited to classes so that null can stand for failure. The caller receives null
        /// both when the operation throws and when it finds nothing, and the exception itself goes
        /// only to Log.
        /// </summary>
        private static T Reportar<T>(Func<T> operacion) where T : class
        {
            try
            {
                return operacion();
            }
            catch (Exception e) { Log.Error(Log.GetMessage(e)); return null; }
        }

        /// <summary>
        /// The columns are copied first and the state set afterwards, then the entity is saved and
        /// returned. The value that the guardar delegate's SaveChanges returns is not used, so only
        /// an exception stops the flow.
        /// </summary>
        private static TFila Guardar<TFila>(object copia, TFila fila, EntityStateLocal estado, Action<Common, TFila> guardar) where TFila : class, IObjectWithEstate
        {
            NoRefCopy.CopyProperties(copia, fila);
            fila.MarkAs(estado);
            guardar(new Common(), fila);
            return fila;
        }

        // SyncServidor
        public static SyncServidor_NoRef Sync_AgregarSyncServidor(SyncServidor_NoRef Ent)
        {
            return Reportar(() =>
            {
                // The new entity gets all the client's columns, its key included, and is marked
                // Added.
                SyncServidor fila = Guardar(Ent, new SyncServidor(), EntityStateLocal.Added, (c, f) => c.SyncServidorSaveChanges(f));
                return SyncServidor_NoRef.Mostrar(SyncServidor_NoRef.Mostrar(fila));
            });
        }

        public static SyncServidor_NoRef Sync_ModificarSyncServidor(SyncServidor_NoRef Ent)
        {
            return Reportar(() =>
            {
                // The row is not loaded from the database first. The entity built from the
                // client's copy and marked Modified is what Common receives.
                SyncServidor fila = Guardar(Ent, new SyncServidor(), EntityStateLocal.Modified, (c, f) => c.SyncServidorSaveChanges(f));
                return SyncServidor_NoRef.Mostrar(SyncServidor_NoRef.Mostrar(fila));
            });
        }

        public static void Sync_EliminarSyncServidor(SyncServidor_NoRef Ent)
        {
            // Delete has no answer. Reportar's result is discarded, so a failure shows only in the
            // log.
            Reportar(() => Guardar(Ent, new SyncServidor(), EntityStateLocal.Deleted, (c, f) => c.SyncServidorSaveChanges(f)));
        }

        public static SyncServidor_NoRef Sync_MostrarSyncServidor(SyncServidor_NoRef Ent)
        {
            // The key goes in a one-element array; FirstOrDefault gives null when no row matches,
            // and that null is passed to Mostrar.
            return Reportar(() => SyncServidor_NoRef.Mostrar(new Common().SyncServidorGet(new[] { Ent.IdServidor }).FirstOrDefault()));
        }

        // SyncEstado
        public static SyncEstado_NoRef Sync_AgregarSyncEstado(SyncEstado_NoRef Ent)
        {
            return Reportar(() =>
            {
                SyncEstado fila = Guardar(Ent, new SyncEstado(), EntityStateLocal.Added, (c, f) => c.SyncEstadoSaveChanges(f));
                return SyncEstado_NoRef.Mostrar(SyncEstado_NoRef.Mostrar(fila));
            });
        }

        public static SyncEstado_NoRef Sync_ModificarSyncEstado(SyncEstado_NoRef Ent)
        {
            return Reportar(() =>
            {
                SyncEstado fila = Guardar(Ent, new SyncEstado(), EntityStateLocal.Modified, (c, f) => c.SyncEstadoSaveChanges(f));
                return SyncEstado_NoRef.Mostrar(SyncEstado_NoRef.Mostrar(fila));
            });
        }

        public static void Sync_EliminarSyncEstado(SyncEstado_NoRef Ent)
        {
            Reportar(() => Guardar(Ent, new SyncEstado(), EntityStateLocal.Deleted, (c, f) => c.SyncEstadoSaveChanges(f)));
        }

        public static SyncEstado_NoRef Sync_MostrarSyncEstado(SyncEstado_NoRef Ent)
        {
            // SyncEstadoGet takes IdSyncEnc directly rather than an array of keys.
            return Reportar(() => SyncEstado_NoRef.Mostrar(new Common().SyncEstadoGet(Ent.IdSyncEnc).FirstOrDefault()));
        }

        // SyncTablas
        public static SyncTablas_NoRef Sync_AgregarSyncTablas(SyncTablas_NoRef Ent)
        {
            return Reportar(() =>
            {
                SyncTablas fila = Guardar(Ent, new SyncTablas(), EntityStateLocal.Added, (c, f) => c.SyncTablasSaveChanges(f));
                return SyncTablas_NoRef.Mostrar(SyncTablas_NoRef.Mostrar(fila));
            });
        }

        public static SyncTablas_NoRef Sync_ModificarSyncTablas(SyncTablas_NoRef Ent)
        {
            return Reportar(() =>
            {
                SyncTablas fila = Guardar(Ent, new SyncTablas(), EntityStateLocal.Modified, (c, f) => c.SyncTablasSaveChanges(f));
                return SyncTablas_NoRef.Mostrar(SyncTablas_NoRef.Mostrar(fila));
            });
        }

        public static void Sync_EliminarSyncTablas(SyncTablas_NoRef Ent)
        {
            Reportar(() => Guardar(Ent, new SyncTablas(), EntityStateLocal.Deleted, (c, f) => c.SyncTablasSaveChanges(f)));
        }

        public static SyncTablas_NoRef Sync_MostrarSyncTablas(SyncTablas_NoRef Ent)
        {
            return Reportar(() => SyncTablas_NoRef.Mostrar(new Common().SyncTablasGet(new[] { Ent.IdTabla }).FirstOrDefault()));
        }

        // SyncParametros
        public static SyncParametros_NoRef Sync_AgregarSyncParametros(SyncParametros_NoRef Ent)
        {
            return Reportar(() =>
            {
                // SyncParametrosSaveChanges takes a list, so the single row is wrapped in a
                // one-element list; the same applies to modify and delete.
                SyncParametros fila = Guardar(Ent, new SyncParametros(), EntityStateLocal.Added, (c, f) => c.SyncParametrosSaveChanges(new List<SyncParametros> { f }));
                return SyncParametros_NoRef.Mostrar(SyncParametros_NoRef.Mostrar(fila));
            });
        }

        public static SyncParametros_NoRef Sync_ModificarSyncParametros(SyncParametros_NoRef Ent)
        {
            return Reportar(() =>
            {
                SyncParametros fila = Guardar(Ent, new SyncParametros(), EntityStateLocal.Modified, (c, f) => c.SyncParametrosSaveChanges(new List<SyncParametros> { f }));
                return SyncParametros_NoRef.Mostrar(SyncParametros_NoRef.Mostrar(fila));
            });
        }

        public static void Sync_EliminarSyncParametros(SyncParametros_NoRef Ent)
        {
            Reportar(() => Guardar(Ent, new SyncParametros(), EntityStateLocal.Deleted, (c, f) => c.SyncParametrosSaveChanges(new List<SyncParametros> { f })));
        }

        public static SyncParametros_NoRef Sync_MostrarSyncParametros(SyncParametros_NoRef Ent)
        {
            // The parameter is found by its CodParametro converted to text, with both flags false,
            // and only the first row matched is answered.
            return Reportar(() => SyncParametros_NoRef.Mostrar(new Common().SyncParametrosFind(false, Ent.CodParametro.ToString(), false).FirstOrDefault()));
        }

        // SyncServidoresRangos
        public static SyncServidoresRangos_NoRef Sync_AgregarSyncServidoresRangos(SyncServidoresRangos_NoRef Ent)
        {
            return Reportar(() =>
            {
                SyncServidoresRangos fila = Guardar(Ent, new SyncServidoresRangos(), EntityStateLocal.Added, (c, f) => c.SyncServidoresRangosSaveChanges(f));
                return SyncServidoresRangos_NoRef.Mostrar(SyncServidoresRangos_NoRef.Mostrar(fila));
            });
        }

        public static SyncServidoresRangos_NoRef Sync_ModificarSyncServidoresRangos(SyncServidoresRangos_NoRef Ent)
        {
            return Reportar(() =>
            {
                SyncServidoresRangos fila = Guardar(Ent, new SyncServidoresRangos(), EntityStateLocal.Modified, (c, f) => c.SyncServidoresRangosSaveChanges(f));
                return SyncServidoresRangos_NoRef.Mostrar(SyncServidoresRangos_NoRef.Mostrar(fila));
            });
        }

        public static void Sync_EliminarSyncServidoresRangos(SyncServidoresRangos_NoRef Ent)
        {
            Reportar(() => Guardar(Ent, new SyncServidoresRangos(), EntityStateLocal.Deleted, (c, f) => c.SyncServidoresRangosSaveChanges(f)));
        }

        public static SyncServidoresRangos_NoRef Sync_MostrarSyncServidoresRangos(SyncServidoresRangos_NoRef Ent)
        {
            // Server ranges are keyed by IdServidoresRangos, looked up the same way as servers and
            // tables.
            return Reportar(() => SyncServidoresRangos_NoRef.Mostrar(new Common().SyncServidoresRangosGet(new[] { Ent.IdServidoresRangos }).FirstOrDefault()));
        }
    }
}
