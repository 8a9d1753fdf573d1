/*
 * Holds the same twelve fields as LiqPrestacionesNomina_Result, under the same names and types,
 * but without data-contract attributes and without the compare in each setter. Every setter
 * assigns straight to its field. Values are copied one property at a time, so the two shapes have
 * to stay aligned: a property added to one and not the other is simply not carried across. The
 * class is declared partial, so further members can be declared in another part.
 */
using System;
using System.ServiceModel;
namespace Lansazo.DataAccess
{
    public partial class LiqPrestacionesNomina_Result_NoRef
    {
        /// <summary>
        /// With no DataMember attributes, no member is marked for DataContractSerializer here, and
        /// a null IdContrato simply stays null.
        /// </summary>
        public Nullable<int> IdContrato
        {
            get { return _IdContrato; }
            set { _IdContrato = value; }
        }
        private Nullable<int> _IdContrato;
        public int IdCliente
        {
            get { return _IdCliente; }
            set { _IdCliente = value; }
        }
        private int _IdCliente;
        public int IdItem
        {
            get { return _IdItem; }
            set { _IdItem = value; }
        }
        private int _IdItem;
        public Nullable<int> Items
        {
            get { return _Items; }
            set { _Items = value; }
        }
        private Nullable<int> _Items;
        public Nullable<decimal> valorPromedio
        {
            get { return _valorPromedio; }
            set { _valorPromedio = value; }
        }
        private Nullable<decimal> _valorPromedio;
        public Nullable<decimal> Cantidad
        {
            get { return _Cantidad; }
            set { _Cantidad = value; }
        }
        private Nullable<decimal> _Cantidad;
        public Nullable<decimal> ParteSuperior
        {
            get { return _ParteSuperior; }
            set { _ParteSuperior = value; }
        }
        private Nullable<decimal> _ParteSuperior;
        public Nullable<decimal> ParteInferior
        {
            get { return _ParteInferior; }
            set { _ParteInferior = value; }
        }
        private Nullable<decimal> _ParteInferior;
        public Nullable<System.DateTime> FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }
        private Nullable<System.DateTime> _FechaFin;
        public string NomItem
        {
            get { return _NomItem; }
            set { _NomItem = value; }
        }
        private string _NomItem;
        public int IdClasif
        {
            get { return _IdClasif; }
            set { _IdClasif = value; }
        }
        private int _IdClasif;
        /// <summary>
        /// Sel keeps its three states here too; null is not turned into false.
        /// </summary>
        public Nullable<bool> Sel
        {
            get { return _Sel; }
            set { _Sel = value; }
        }
        private Nullable<bool> _Sel;
    }
}
