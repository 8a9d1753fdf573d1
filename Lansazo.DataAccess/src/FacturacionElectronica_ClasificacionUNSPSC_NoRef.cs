/*
 * A plain data shape of the classification, with the same four values and an Inventarios
 * collection but no change tracking, notification or fixup. Every member is an auto-property that
 * just stores what is assigned.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;

    // Version of FacturacionElectronica_ClasificacionUNSPSC that is independent of 
    // POCO infrastructure such as EntityObject, IEntityWithChangeTracker, and IEntityWithRelationships
    public class FacturacionElectronica_ClasificacionUNSPSC_NoRef
    {
        #region Primitive Properties
    
        public int IdUNSPSC
        {
            get;
            set;
        }
    
        public int CodEstandar
        {
            get;
            set;
        }
    
        public string CodUNSPSC
        {
            get;
            set;
        }
    
        public string NomUNSPSC
        {
            get;
            set;
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Virtual and starts null; nothing here creates the collection or links items back.
        /// </summary>
        public virtual ICollection<Inventarios_NoRef> Inventarios
        {
            get;
            set;
        }

        #endregion

    }
}
