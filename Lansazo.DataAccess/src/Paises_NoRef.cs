/*
 * Plain country shape holding the same scalar fields as Paises, with no serialization attributes,
 * change tracking or change notifications; its navigation properties are collections of other
 * _NoRef types.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public class Paises_NoRef
    {
        #region Primitive Properties
    
        public int IdPais
        {
            get;
            set;
        }
    
        public string CodPais
        {
            get;
            set;
        }
    
        public string NomPais1
        {
            get;
            set;
        }
    
        public string NomPais2
        {
            get;
            set;
        }
    
        public string NomPais2Imp
        {
            get;
            set;
        }
    
        public string ISO3
        {
            get;
            set;
        }
    
        public Nullable<short> CodigoInterno
        {
            get;
            set;
        }
    
        public string CodigoDian
        {
            get;
            set;
        }
    
        public Nullable<int> CodLansazoOne
        {
            get;
            set;
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Auto-properties start null: nothing here creates these collections, so a caller must
        /// assign one before adding items, and nothing adjusts the items when a collection changes.
        /// </summary>
        public virtual ICollection<Cuentas_TiposPuc_NoRef> Cuentas_TiposPuc
        {
            get;
            set;
        }
    
        public virtual ICollection<Departamentos_NoRef> Departamentos
        {
            get;
            set;
        }
    
        public virtual ICollection<Inventarios_Lotes_NoRef> Inventarios_Lotes
        {
            get;
            set;
        }
    
        public virtual ICollection<Clientes_NoRef> Clientes
        {
            get;
            set;
        }

        #endregion
    }
}
