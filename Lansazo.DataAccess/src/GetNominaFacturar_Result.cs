/*
 * Holds one result row of optional identifiers, amounts, flags and names, marked for data-contract
 * serialization with IsReference set so shared instances keep their identity in a serialized
 * graph. Every property carries a DataMember attribute and funnels writes through
 * ValueComparer.AreEqual, storing the new value only when that call does not report it equal to
 * the current field. No property computes anything from another, so totals and tax amounts are
 * only what the source or caller assigned. All members except IdEncab and the two strings are
 * nullable, so unset values read as null.
 */
namespace Lansazo.DataAccess
{
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class GetNominaFacturar_Result
    {
        /// <summary>
        /// RowInd is a nullable 64-bit value. Null and 0 are different states, and callers must
        /// check HasValue before using it.
        /// </summary>
        private System.Nullable<long> _rowInd;
        /// <summary>
        /// As a nullable bool, Sel has three states (null, true or false), and an unset object
        /// starts at null rather than false.
        /// </summary>
        private System.Nullable<bool> _sel;
        /// <summary>
        /// IdEncab is the only non-nullable value member in this type, so an unset object reports 0
        /// here instead of null.
        /// </summary>
        private int _idEncab;
        private string _item;
        /// <summary>
        /// The field keeps its lower-case name, and so does the idtipo property. Name-based mapping
        /// must use that exact spelling.
        /// </summary>
        private System.Nullable<int> _idtipo;
        private System.Nullable<int> _idServicio;
        /// <summary>
        /// These amounts are stored independently. With Valor 100, Cantidad 2 and PorcItem 19,
        /// ValorIva and ValorTotal stay null unless assigned, because no property derives one from
        /// the others.
        /// </summary>
        private System.Nullable<decimal> _porcItem;
        private System.Nullable<decimal> _valorIva;
        private System.Nullable<decimal> _valor;
        private System.Nullable<bool> _esNuevo;
        private System.Nullable<decimal> _valorTotal;
        private System.Nullable<decimal> _cantidad;
        private System.Nullable<int> _idUnidad;
        /// <summary>
        /// The ids and the names below are separate members. Changing IdCliente leaves NomCliente
        /// as it was, so a caller must update both together.
        /// </summary>
        private System.Nullable<int> _idCliente;
        private System.Nullable<int> _idCentroCosto;
        private string _nomCentroCosto;
        private string _nomCliente;
        
        /// <summary>
        /// Because the property carries DataMember, the serializer reads and writes it through this
        /// getter and setter. The equality guard therefore runs during deserialization as well.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> RowInd
        {
            get
            {
                return this._rowInd;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this._rowInd) != true))
                {
                    this._rowInd = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Sel
        {
            get
            {
                return this._sel;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this._sel) != true))
                {
                    this._sel = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEncab
        {
            get
            {
                return this._idEncab;
            }
            set
            {
                // Whatever ValueComparer.AreEqual returns, the only outcome here is assigning or
                // not assigning the field. No other state or event is touched.
                if ((ValueComparer.AreEqual(value, this._idEncab) != true))
                {
                    this._idEncab = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Item
        {
            get
            {
                return this._item;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this._item) != true))
                {
                    this._item = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> idtipo
        {
            get
            {
                return this._idtipo;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this._idtipo) != true))
                {
                    this._idtipo = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdServicio
        {
            get
            {
                return this._idServicio;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this._idServicio) != true))
                {
                    this._idServicio = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PorcItem
        {
            get
            {
                return this._porcItem;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this._porcItem) != true))
                {
                    this._porcItem = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorIva
        {
            get
            {
                return this._valorIva;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this._valorIva) != true))
                {
                    this._valorIva = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Valor
        {
            get
            {
                return this._valor;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this._valor) != true))
                {
                    this._valor = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> EsNuevo
        {
            get
            {
                return this._esNuevo;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this._esNuevo) != true))
                {
                    this._esNuevo = value;
                }
            }
        }
        
        /// <summary>
        /// ValorTotal is stored as given. It is never checked against Valor plus ValorIva or
        /// against Cantidad times Valor.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ValorTotal
        {
            get
            {
                return this._valorTotal;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this._valorTotal) != true))
                {
                    this._valorTotal = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cantidad
        {
            get
            {
                return this._cantidad;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this._cantidad) != true))
                {
                    this._cantidad = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdUnidad
        {
            get
            {
                return this._idUnidad;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this._idUnidad) != true))
                {
                    this._idUnidad = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdCliente
        {
            get
            {
                return this._idCliente;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this._idCliente) != true))
                {
                    this._idCliente = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdCentroCosto
        {
            get
            {
                return this._idCentroCosto;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this._idCentroCosto) != true))
                {
                    this._idCentroCosto = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCentroCosto
        {
            get
            {
                return this._nomCentroCosto;
            }
            set
            {
                if ((ValueComparer.AreEqual(value, this._nomCentroCosto) != true))
                {
                    this._nomCentroCosto = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCliente
        {
            get
            {
                return this._nomCliente;
            }
            set
            {
                // This is the last member, and it uses the same guard as the others. No property
                // on this type does anything beyond the comparison and the assignment.
                if ((ValueComparer.AreEqual(value, this._nomCliente) != true))
                {
                    this._nomCliente = value;
                }
            }
        }
    }
}
