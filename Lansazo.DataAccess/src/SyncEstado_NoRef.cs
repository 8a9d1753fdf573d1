/*
 * Holds one synchronization status record as plain auto-properties: the remote and local server
 * ids and database names, table, group, date, success flag, remote-priority flag, error code, name
 * and description, and optional ok and error row counts. The two virtual SyncServidor_NoRef
 * navigation properties can be overridden by a derived class.
 */
using System;

namespace Lansazo.DataAccess
{
    public partial class SyncEstado_NoRef
    {
        public int IdSync { get; set; }
        public int IdServidorRemoto { get; set; }
        public int IdServidorLocal { get; set; }
        public bool EsEstadoOK { get; set; }
        public System.DateTime Fecha { get; set; }
        public bool EsRemotoPrioridad { get; set; }
        public string TablaNombre { get; set; }
        public string CodError { get; set; }
        public string ErrorNombre { get; set; }
        public string ErrorDescripcion { get; set; }
        public string NomBDRemoto { get; set; }
        public string NomBDLocal { get; set; }
        public string IdGrupo { get; set; }
        /// <summary>
        /// Null means no count was stored, which is different from a count of zero.
        /// </summary>
        public Nullable<int> RegistrosOk { get; set; }
        public Nullable<int> RegistrosError { get; set; }
        public int IdSyncEnc { get; set; }
    
        public virtual SyncServidor_NoRef SyncServidor { get; set; }
        public virtual SyncServidor_NoRef SyncServidor1 { get; set; }
    }
}
