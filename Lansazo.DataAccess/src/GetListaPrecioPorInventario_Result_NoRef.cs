/*
 * Holds the same four values as GetListaPrecioPorInventario_Result as plain properties with no
 * serialization attributes. Each setter overwrites its field unconditionally. The class is not
 * partial, so every member it declares is here.
 */
using System;

namespace Lansazo.DataAccess
{
    public class GetListaPrecioPorInventario_Result_NoRef
    {

        private string nomlistaField;
        /// <summary>
        /// Precio and PrecioExt may be null, while IdLista is a plain int that reads 0 when unset.
        /// The decimal scale follows the last assignment.
        /// </summary>
        private Nullable<decimal> precioField;
        private int idListaField;
        private Nullable<decimal> precioExtField;
        public string Nomlista
        {
            get
            {
                return this.nomlistaField;
            }
            set
            {
                this.nomlistaField = value;
            }
        }
        public Nullable<decimal> Precio
        {
            get
            {
                return this.precioField;
            }
            set
            {
                this.precioField = value;
            }
        }
        public int IdLista
        {
            get
            {
                return this.idListaField;
            }
            set
            {
                this.idListaField = value;
            }
        }
        public Nullable<decimal> PrecioExt
        {
            get
            {
                return this.precioExtField;
            }
            set
            {
                this.precioExtField = value;
            }
        }
    }
}
