/*
 * Holds one row of vacation-settlement values as plain properties, each backed by its own private
 * field. Every setter stores the value as given and every getter returns it unchanged, with no
 * validation, no derived values and no change notification. Instances keep no shared state, and
 * the members can be set and read in any order.
 */
using System;
using System.ServiceModel;
namespace Lansazo.DataAccess
{
    /// <summary>
    /// Contract-free copy of LiquidarVacacionesNomina_Result, without reference tracking or change
    /// checks.
    /// </summary>
    public partial class LiquidarVacacionesNomina_Result_NoRef
    {
        /// <summary>
        /// IdContrato can be null, but IdCliente and IdItem cannot; if those two are never assigned
        /// they read as 0, which cannot be told apart from a real 0 id.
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
        public string Rango
        {
            get { return _Rango; }
            set { _Rango = value; }
        }
        private string _Rango;
        public Nullable<decimal> valorPromedio
        {
            get { return _valorPromedio; }
            set { _valorPromedio = value; }
        }
        private Nullable<decimal> _valorPromedio;
        /// <summary>
        /// Null in these nullable decimals is distinct from zero: with lifted operators, Cantidad +
        /// ParteSuperior with values 5 and null gives null, not 5, so callers must coalesce first
        /// if they want a number.
        /// </summary>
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
        /// <summary>
        /// Defaults to DateTime.MinValue when never assigned, since the type cannot hold null.
        /// </summary>
        public System.DateTime FechaIni
        {
            get { return _FechaIni; }
            set { _FechaIni = value; }
        }
        private System.DateTime _FechaIni;
        /// <summary>
        /// Unlike the nullable FechaFin in LiqPrestacionesNomina_Result_NoRef, this one always
        /// holds a date; if neither date is set, FechaIni and FechaFin both read as the same
        /// default value and compare equal.
        /// </summary>
        public System.DateTime FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }
        private System.DateTime _FechaFin;
        public Nullable<decimal> CantidadVacaciones
        {
            get { return _CantidadVacaciones; }
            set { _CantidadVacaciones = value; }
        }
        private Nullable<decimal> _CantidadVacaciones;
        public Nullable<decimal> CantidadFaltante
        {
            get { return _CantidadFaltante; }
            set { _CantidadFaltante = value; }
        }
        private Nullable<decimal> _CantidadFaltante;
        /// <summary>
        /// Not computed from the other amounts; whatever is assigned is returned.
        /// </summary>
        public Nullable<decimal> CantidadTotal
        {
            get { return _CantidadTotal; }
            set { _CantidadTotal = value; }
        }
        private Nullable<decimal> _CantidadTotal;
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
        /// Testing Sel == true treats null as unselected, while reading Sel.Value throws
        /// InvalidOperationException when it is null.
        /// </summary>
        public Nullable<bool> Sel
        {
            get { return _Sel; }
            set { _Sel = value; }
        }
        private Nullable<bool> _Sel;
        /// <summary>
        /// Nothing here ties this value to CantidadVacaciones or valorPromedio; it keeps whatever
        /// was last assigned, even if those amounts change.
        /// </summary>
        public Nullable<decimal> ValorVacaciones
        {
            get { return _ValorVacaciones; }
            set { _ValorVacaciones = value; }
        }
        private Nullable<decimal> _ValorVacaciones;
    }
}
