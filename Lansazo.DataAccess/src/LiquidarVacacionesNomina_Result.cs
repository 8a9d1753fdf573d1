/*
 * A serializable result row for a vacation settlement. Beside the ids, count, averaged value,
 * quantity and upper and lower parts it carries a Rango text, a start and end date, three vacation
 * quantities, item name, classification id, selection flag and a vacation value. Every property
 * reads and writes one private field behind a compare-then-assign setter that raises no event. The
 * class is marked as a reference-preserving data contract and every property as a DataMember, so
 * the whole row travels through DataContractSerializer. Nothing in the class derives one field
 * from another: CantidadVacaciones, CantidadFaltante, CantidadTotal and ValorVacaciones are kept
 * exactly as they are set, and nothing checks that they agree.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace Lansazo.DataAccess
{
    /// <summary>
    /// With IsReference = true, a row that appears twice in one serialized graph is written once
    /// and then referenced by id, which keeps identity on the other side.
    /// </summary>
    [DataContract(IsReference = true)]
    public class LiquidarVacacionesNomina_Result
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdContrato
        {
            get { return _IdContrato; }
            set { if (_IdContrato != value) { _IdContrato = value; } }
        }
        private Nullable<int> _IdContrato;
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
        /// <summary>
        /// Rango is free text taken as given; nothing here parses it or checks it against FechaIni
        /// and FechaFin.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rango
        {
            get { return _Rango; }
            set { if (_Rango != value) { _Rango = value; } }
        }
        private string _Rango;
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
        public System.DateTime FechaIni
        {
            get { return _FechaIni; }
            // DateTime's != compares Ticks only, so assigning the same instant with a different
            // Kind counts as equal, and the stored Kind is left unchanged.
            set { if (_FechaIni != value) { _FechaIni = value; } }
        }
        private System.DateTime _FechaIni;
        /// <summary>
        /// FechaFin is also non-nullable here, while the nullable end date of
        /// LiqPrestacionesNomina_Result allows null; code that copies between the two has to decide
        /// what null becomes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime FechaFin
        {
            get { return _FechaFin; }
            set { if (_FechaFin != value) { _FechaFin = value; } }
        }
        private System.DateTime _FechaFin;
        /// <summary>
        /// CantidadVacaciones, CantidadFaltante and CantidadTotal are three separate nullable
        /// inputs. Setting one leaves the other two untouched, so a total of 15 next to amounts of
        /// 10 and 3 is stored exactly as given.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantidadVacaciones
        {
            get { return _CantidadVacaciones; }
            set { if (_CantidadVacaciones != value) { _CantidadVacaciones = value; } }
        }
        private Nullable<decimal> _CantidadVacaciones;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantidadFaltante
        {
            get { return _CantidadFaltante; }
            set { if (_CantidadFaltante != value) { _CantidadFaltante = value; } }
        }
        private Nullable<decimal> _CantidadFaltante;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> CantidadTotal
        {
            get { return _CantidadTotal; }
            set { if (_CantidadTotal != value) { _CantidadTotal = value; } }
        }
        private Nullable<decimal> _CantidadTotal;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomItem
        {
            get { return _NomItem; }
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> ValorVacaciones
        {
            get { return _ValorVacaciones; }
            set { if (_ValorVacaciones != value) { _ValorVacaciones = value; } }
        }
        private Nullable<decimal> _ValorVacaciones;
    }
}
