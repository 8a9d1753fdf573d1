/*
 * Carries one report row for an inventory item: its code, name and optional id; purchase values
 * and balances kept side by side for GAAP and IFRS; the Teo balances and their differences; and a
 * list of detail rows. Every property is a bare wrapper over a private field. Nothing is
 * calculated, defaulted or checked here, so whoever fills the object decides every value,
 * including all three differences.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    public class ReportActivosUI
    {
        private string _CodInventario;
        [DataMember()]
        public string CodInventario
        {
            get { return _CodInventario; }
            set { _CodInventario = value; }
        }
        private string _NomInventario;
        [DataMember()]
        public string NomInventario
        {
            get { return _NomInventario; }
            set { _NomInventario = value; }
        }

        /// <summary>
        /// Nullable, so a row can carry a code and name with no id. Null here means the id is
        /// absent, which is not the same as id 0.
        /// </summary>
        private Nullable<int> _IdInventario;
        [DataMember()]
        public Nullable<int> IdInventario
        {
            get { return _IdInventario; }
            set { _IdInventario = value; }
        }
        

        /// <summary>
        /// Every amount in this class is Nullable&lt;decimal&gt;, so an unset amount stays null
        /// rather than 0. Consumers must handle null before adding, subtracting or formatting these
        /// values.
        /// </summary>
        private Nullable<decimal> _ValorCompraGAAP;
        [DataMember()]
        public Nullable<decimal> ValorCompraGAAP
        {
            get { return _ValorCompraGAAP; }
            set { _ValorCompraGAAP = value; }
        }
        private Nullable<decimal> _ValorCompraIFRS;
        [DataMember()]
        public Nullable<decimal> ValorCompraIFRS
        {
            get { return _ValorCompraIFRS; }
            set { _ValorCompraIFRS = value; }
        }
        private Nullable<decimal> _SaldoGAAP;
        [DataMember()]
        public Nullable<decimal> SaldoGAAP
        {
            get { return _SaldoGAAP; }
            set { _SaldoGAAP = value; }
        }
        private Nullable<decimal> _SaldoIFRS;
        [DataMember()]
        public Nullable<decimal> SaldoIFRS
        {
            get { return _SaldoIFRS; }
            set { _SaldoIFRS = value; }
        }
        /// <summary>
        /// Not derived from the saldo fields in this class. It holds whatever value the caller
        /// assigns, independent of DiferenciaGAAP and DiferenciaIFRS.
        /// </summary>
        private Nullable<decimal> _Diferencia;
        [DataMember()]
        public Nullable<decimal> Diferencia
        {
            get { return _Diferencia; }
            set { _Diferencia = value; }
        }
        /// <summary>
        /// Never initialized here, so MovsDet is null until a list is assigned. Code that appends
        /// detail rows must create the list first.
        /// </summary>
        private List<GetActivosFijosDet_Result> _MovsDet;
        [DataMember()]
        public List<GetActivosFijosDet_Result> MovsDet
        {
            get { return _MovsDet; }
            set { _MovsDet = value; }
        }


        /// <summary>
        /// The property name is used as spelled, SalgoGAAPTeo, by any caller or serialized data
        /// that refers to it. Renaming it to match SaldoIFRSTeo would break those references.
        /// </summary>
        private Nullable<decimal> _SalgoGAAPTeo;
        [DataMember()]
        public Nullable<decimal> SalgoGAAPTeo
        {
            get { return _SalgoGAAPTeo; }
            set { _SalgoGAAPTeo = value; }
        }
        private Nullable<decimal> _SaldoIFRSTeo;
        [DataMember()]
        public Nullable<decimal> SaldoIFRSTeo
        {
            get { return _SaldoIFRSTeo; }
            set { _SaldoIFRSTeo = value; }
        }
        /// <summary>
        /// Per-standard difference, stored separately from Diferencia. The class keeps no
        /// relationship between the two.
        /// </summary>
        private Nullable<decimal> _DiferenciaGAAP;
        [DataMember()]
        public Nullable<decimal> DiferenciaGAAP
        {
            get { return _DiferenciaGAAP; }
            set { _DiferenciaGAAP = value; }
        }
        private Nullable<decimal> _DiferenciaIFRS;
        [DataMember()]
        public Nullable<decimal> DiferenciaIFRS
        {
            get { return _DiferenciaIFRS; }
            set { _DiferenciaIFRS = value; }
        }

    }
}
