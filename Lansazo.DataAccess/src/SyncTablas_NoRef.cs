/*
 * A plain counterpart of SyncTablas with the same scalar fields, but with no change tracking,
 * change notification or serialization attributes.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public partial class SyncTablas_NoRef
    {
        #region Primitive Properties

        public  int IdTabla
        {
            get;
            set;
        }

        public  string NomTabla
        {
            get;
            set;
        }

        public  int? Orden
        {
            get;
            set;
        }

        public  bool EsSincronizar
        {
            get;
            set;
        }

        public  bool EsRango
        {
            get;
            set;
        }

        public  string PrimaryKey
        {
            get;
            set;
        }

        public  bool EsEspecial
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// This collection is not initialized here, so it stays null until it is assigned.
        /// </summary>
        public virtual ICollection<SyncServidoresRangos_NoRef> SyncServidoresRangos
        {
            get;
            set;
        }

        #endregion

    }
}
