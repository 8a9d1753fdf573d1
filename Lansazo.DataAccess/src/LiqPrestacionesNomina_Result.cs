/*
 * A serializable result row of item figures: contract, client and item ids, count, averaged value,
 * quantity, upper and lower parts, end date, item name, classification id and a selection flag.
 * Each public property reads and writes one private field. A setter compares before it writes, but
 * a change raises no event and sets no state, so the class holds data and nothing more. Every
 * property carries DataMember, so DataContractSerializer writes all twelve.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer keep object identity: an instance reached
    /// twice in one graph is written once with an id and then referred to by that id.
    /// </summary>
    [DataContract(IsReference = true)]
    public class LiqPrestacionesNomina_Result
    {
        /// <summary>
        /// Nullable&lt;int&gt; leaves room for a row with no contract id; null goes on the wire as
        /// a nil element, not as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdContrato
        {
            get { return _IdContrato; }
            // The lifted != treats two nulls as equal and null against 5 as different, so setting
            // null over null is skipped; either way the field ends up equal to value.
            set { if (_IdContrato != value) { _IdContrato = value; } }
        }
        private Nullable<int> _IdContrato;
        /// <summary>
        /// Unlike IdContrato this is a plain int, so an unset client id reads as 0 and cannot be
        /// told apart from a real 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCliente
        {
            get { return _IdCliente; }
            set { if (_IdCliente != value) { _IdCliente = value; } }
        }
        private int _IdCliente;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdItem
        {
            get { return _IdItem; }
            set { if (_IdItem != value) { _IdItem = value; } }
        }
        private int _IdItem;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> Items
        {
            get { return _Items; }
            set { if (_Items != value) { _Items = value; } }
        }
        private Nullable<int> _Items;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> valorPromedio
        {
            get { return _valorPromedio; }
            set { if (_valorPromedio != value) { _valorPromedio = value; } }
        }
        private Nullable<decimal> _valorPromedio;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Cantidad
        {
            get { return _Cantidad; }
            set { if (_Cantidad != value) { _Cantidad = value; } }
        }
        private Nullable<decimal> _Cantidad;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ParteSuperior
        {
            get { return _ParteSuperior; }
            set { if (_ParteSuperior != value) { _ParteSuperior = value; } }
        }
        private Nullable<decimal> _ParteSuperior;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ParteInferior
        {
            get { return _ParteInferior; }
            set { if (_ParteInferior != value) { _ParteInferior = value; } }
        }
        private Nullable<decimal> _ParteInferior;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<System.DateTime> FechaFin
        {
            get { return _FechaFin; }
            set { if (_FechaFin != value) { _FechaFin = value; } }
        }
        private Nullable<System.DateTime> _FechaFin;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomItem
        {
            get { return _NomItem; }
            // For string, != compares contents rather than references, so assigning an equal but
            // separate string leaves the stored instance in place.
            set { if (_NomItem != value) { _NomItem = value; } }
        }
        private string _NomItem;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdClasif
        {
            get { return _IdClasif; }
            set { if (_IdClasif != value) { _IdClasif = value; } }
        }
        private int _IdClasif;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Sel
        {
            get { return _Sel; }
            set { if (_Sel != value) { _Sel = value; } }
        }
        private Nullable<bool> _Sel;
    }
}
