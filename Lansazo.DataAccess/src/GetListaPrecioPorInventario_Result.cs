/*
 * Carries one set of values for DataContractSerializer. IsReference = true keeps a repeated
 * instance as one shared object. Each of the four properties is a DataMember whose setter returns
 * early when the new value equals the stored one.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;


namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public class GetListaPrecioPorInventario_Result
    {

        string nomlistaField;
        System.Nullable<decimal> precioField;
        int idListaField;
        System.Nullable<decimal> precioExtField;

        [DataMember]
        public string Nomlista
        {
            get { return nomlistaField; }
            set
            {
                if ((nomlistaField == value)) return;
                nomlistaField = value;
            }
        }

        [DataMember]
        public System.Nullable<decimal> Precio
        {
            get { return precioField; }
            set
            {
                // Precio and PrecioExt compare with the lifted decimal ==, which ignores scale, so
                // assigning 12.0m over a stored 12.00m keeps 12.00m.
                if ((precioField == value)) return;
                precioField = value;
            }
        }

        [DataMember]
        public int IdLista
        {
            get { return idListaField; }
            set
            {
                if ((idListaField == value)) return;
                idListaField = value;
            }
        }

        [DataMember]
        public System.Nullable<decimal> PrecioExt
        {
            get { return precioExtField; }
            set
            {
                if ((precioExtField == value)) return;
                precioExtField = value;
            }
        }
    }
}
