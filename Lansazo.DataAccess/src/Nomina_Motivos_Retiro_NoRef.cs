/*
 * Gives a plain copy of the retirement-reason data with the same three scalar values and a set of
 * contracts in their reference-free form. It has no change tracking, notification or serialization
 * attributes.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
        public class Nomina_Motivos_Retiro_NoRef
        {
            #region Primitive Properties
            
            public int IdMovRetiro
            {
                get;
                set;
            }
            
            public string NomMovRetiro
            {
                get;
                set;
            }
            
            public bool EsEspecial
            {
                get;
                set;
            }

            #endregion
            #region Navigation Properties
            
            /// <summary>
            /// Nothing initializes this, so it stays null until a caller assigns a collection.
            /// Being virtual, it can be overridden in a subclass.
            /// </summary>
            public virtual ICollection<Nomina_Contratos_NoRef> Nomina_Contratos
            {
                get { return _nomina_Contratos; }
                set { _nomina_Contratos = value; }
            }
            private ICollection<Nomina_Contratos_NoRef> _nomina_Contratos;

            #endregion
        }
}
