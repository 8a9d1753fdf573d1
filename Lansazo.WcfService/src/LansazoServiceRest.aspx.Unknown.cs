/*
 * Forwards constraint, sync-load and sync-parameter operations to Common and saves VItemsPos
 * items. The three InterfazPosItemsSaveChanges_* methods hand ProcessVItemsPos a lambda that sets
 * the item's tracking state. ProcessVItemsPos runs that lambda on the item and then calls
 * Common.InterfazPosItemsSaveChanges, so the mark is always applied before the save. Each layer
 * logs the stack trace through Loggin.Log and returns null or false on failure.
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
        public EntidadBaseUI LoadConstraintsEsRangos(bool esCheck, String NomTabla)
        {
            try
            {
                return new Common().LoadConstraintsEsRangos(esCheck, NomTabla);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Every argument, including connectionString, primaryKey and server, is passed to Common
        /// unchanged. No checking is done at this layer.
        /// </summary>
        public EntidadBaseUI UpdateConstraintsRangoTabla(String Valor, String NomTabla, String connectionString, bool esBeforeSync, String primaryKey, int ident, String server)
        {
            try
            {
                return new Common().UpdateConstraintsRangoTabla(Valor, NomTabla, connectionString, esBeforeSync, primaryKey, ident, server);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI SincronizacionLoad(Int32 idRemoteServer, List<SyncServidor_NoRef> localServers, List<SyncTablas_NoRef> tablasSync, Int32 idEncMax)
        {
            try
            {
                // Both lists are copied into entity objects through their converting constructors
                // before the call. If either list is null, Select throws and the method returns
                // null.
                return new Common().SincronizacionLoad(idRemoteServer, localServers.Select(c => new SyncServidor(c)).ToList(), tablasSync.Select(c => new SyncTablas(c)).ToList(), idEncMax);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public bool ParamControlSync(String id, String value)
        {
            try
            {
                // id and value go to Common as raw strings. A false result covers both a refusal
                // from Common and a caught exception.
                return new Common().ParamControlSync(id, value);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return false;
            }
        }

        //Metodo llamado por el Save
        public EntidadBaseUI InterfazPosItemsSaveChanges_CREATE(VItemsPos item)
        {
            try
            {
                // ProcessVItemsPos already catches everything itself, so this outer handler is
                // reached only by failures outside that call.
                return this.ProcessVItemsPos(item, (VItemsPos item1) => { MarkObjectTracker.MarkAsAdded(item1); });
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI InterfazPosItemsSaveChanges_UPDATE(VItemsPos item)
        {
            try
            {
                // Same flow as CREATE, with the Modified mark applied to the item.
                return this.ProcessVItemsPos(item, (VItemsPos item1) => { MarkObjectTracker.MarkAsModified(item1); });
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        public EntidadBaseUI InterfazPosItemsSaveChanges_DELETE(VItemsPos item)
        {
            try
            {
                // Same flow as CREATE, with the Deleted mark applied to the item.
                return this.ProcessVItemsPos(item, (VItemsPos item1) => { MarkObjectTracker.MarkAsDeleted(item1); });
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }

        //Metodo llamado por el Save
        EntidadBaseUI ProcessVItemsPos(VItemsPos item, Action<VItemsPos> action)
        {
            try
            {
                // The action changes the same item instance that is then saved, so the state set
                // by the caller's lambda is what Common receives.
                action(item);
                return new Common().InterfazPosItemsSaveChanges(item);
            }
            catch (Exception ex)
            {
                Loggin.Log(ex.StackTrace);
                return null;
            }
        }
    }
}
