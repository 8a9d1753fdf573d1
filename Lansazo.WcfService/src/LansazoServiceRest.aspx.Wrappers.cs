/*
 * Forwards sync-range queries, identity reads and writes, counters, a byte-array log request and
 * item listings to Common. Entities are converted to _NoRef types wherever collections are
 * returned. Every method catches all exceptions, logs only the stack trace through Loggin.Log and
 * returns null, 0 or false, so those values double as failure signals.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Lansazo.DataAccess;
using System.Dynamic;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Consulta de los rangos de Sincronizacion
        /// </summary>
        /// <returns>La lista de rangos de sincronización</returns>
        public IEnumerable<SyncServidoresRangos_NoRef> SyncServidoresRangosGetAll()
        {
            try
            {
                // The Select here is deferred. Each SyncServidoresRangos_NoRef is built when the
                // caller enumerates, after this try block has exited, so errors in that
                // constructor are not caught here.
                return new Common().SyncServidoresRangosGetAll().Select(c => new SyncServidoresRangos_NoRef(c));
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public List<SyncServidoresRangos_NoRef> SyncServidoresRangosFind(bool todos, string IdServidor, string IdTabla)
        {
            try
            {
                // Unlike SyncServidoresRangosGetAll, ToList builds every item inside the try, so
                // conversion errors here lead to a null return.
                return new Common().SyncServidoresRangosFind(todos,IdServidor,IdTabla).Select(c => new SyncServidoresRangos_NoRef(c)).ToList();
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI SyncServidoresRangosAplicarRango(String connectionString, int ident, String NomTabla, int identSup, String ColKey)
        {
            try
            {
                return new Common().SyncServidoresRangosAplicarRango(connectionString, ident, NomTabla, identSup, ColKey);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// identSup defaults to 0 when callers leave it out, and it reaches Common unchanged.
        /// </summary>
        public EntidadBaseUI SyncServidoresRangosGetIdent(String connectionString, String NomTabla, String ColKey, bool EsIdentMax, int identSup = 0)
        {
            try
            {
                return new Common().SyncServidoresRangosGetIdent(connectionString, NomTabla, ColKey, EsIdentMax, identSup);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI SyncServidoresRangosSetIdent(String connectionString, int ident, String NomTabla, int identSup, String ColKey)
        {
            try
            {
                return new Common().SyncServidoresRangosSetIdent(connectionString, ident, NomTabla, identSup, ColKey);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public int SyncServidoresRangosMaximo()
        {
            try
            {
                // A 0 returned by Common looks the same as the 0 returned from the catch, so
                // callers cannot tell the two apart by value.
                return new Common().SyncServidoresRangosMaximo();
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return 0;
            }
        }

        public bool SyncServidoresRangosDuplicado(int IdServRang)
        {
            try
            {
                // false covers both a negative answer from Common and a caught exception.
                return new Common().SyncServidoresRangosDuplicado(IdServRang);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return false;
            }
        }

        public bool SyncServidoresRangosActivo(int IdServ, int IdTabla, int idRango)
        {
            try
            {
                return new Common().SyncServidoresRangosActivo(IdServ, IdTabla, idRango);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return false;
            }
        }

        public int SyncEstadosMaximo()
        {
            try
            {
                // As with SyncServidoresRangosMaximo, a returned 0 may come from Common or from
                // the catch below.
                return new Common().SyncEstadosMaximo();
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return 0;
            }
        }

        public Byte[] OpenFileSyncLog()
        {
            try
            {
                // Common's byte array is returned as is, and null signals a failure.
                return new Common().OpenFileSyncLog();
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<VItemsPos_NoRef> InterfazPosItemsGet(int idUsuario, string tipo, string idAgrup)
        {
            try
            {
                // An empty tipo becomes null, and otherwise ToInt converts it, so "" gives null
                // and "3" gives 3. The negated test is the same check as the one on the next line,
                // written the other way round.
                var _tipo = !tipo.EsVacio() ? tipo.ToInt() : (int?)null;
                var _idAgrup = (idAgrup.EsVacio()) ? (int?)null : idAgrup.ToInt();
                // This Select is deferred too, so each VItemsPos_NoRef is built during the
                // caller's enumeration, outside this try.
                return new Common().InterfazPosItemsGet(idUsuario, _tipo, _idAgrup).Select(c => new VItemsPos_NoRef(c));
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public IEnumerable<VItemsPosImagen_NoRef> InterfazPosItemsGetImagen(int idUsuario, string tipo, string idAgrup)
        {
            try
            {
                // Converts the strings the same way as InterfazPosItemsGet, for the image variant
                // of the listing.
                var _tipo = (tipo.EsVacio()) ? (int?)null : tipo.ToInt();
                var _idAgrup = (idAgrup.EsVacio()) ? (int?)null : idAgrup.ToInt();
                return new Common().InterfazPosItemsGetImagen(idUsuario, _tipo, _idAgrup).Select(c => new VItemsPosImagen_NoRef(c));
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }
    }
}
