/*
 * Plain counterpart of GetTablaAmortizacion_Result with the same fifteen members and types,
 * without serialization attributes. Setters overwrite unconditionally with no equality guard, so
 * 1500.00m replaces a stored 1500m, and a Utc date replaces a Local one with equal ticks; the
 * attributed class would skip both assignments.
 */
namespace Lansazo.DataAccess {
    using System;
    
    
    public partial class GetTablaAmortizacion_Result_NoRef {
        /// <summary>
        /// Together with esInteres, the only members that cannot be null; both start at 0.
        /// </summary>
        private int idEncabField;
        private Nullable<int> cuotasParentField;
        private Nullable<decimal> interesParentField;
        /// <summary>
        /// Reference-type text that starts as null; no length or format checks are applied.
        /// </summary>
        private string tablaField;
        private Nullable<int> finanNumCuotasField;
        private Nullable<decimal> valorCuotaField;
        private Nullable<decimal> valorTotalField;
        /// <summary>
        /// An int, not a bool; any value, including negatives, is stored unchanged.
        /// </summary>
        private int esInteresField;
        private Nullable<int> idEncabPagoField;
        private string docPagoField;
        /// <summary>
        /// Stored with whatever DateTime Kind the caller supplies; no conversion to local or UTC
        /// time is done.
        /// </summary>
        private Nullable<System.DateTime> fechaField;
        private Nullable<int> idEncabMovField;
        /// <summary>
        /// Kept exactly as assigned; it is not recalculated from ValorCuota, ValorTotal or any
        /// other member.
        /// </summary>
        private Nullable<decimal> saldoField;
        private Nullable<int> finanAporteField;
        private Nullable<decimal> valorIvaField;
        
        public int IdEncab {
            get {
                return this.idEncabField;
            }
            set {
                this.idEncabField = value;
            }
        }
        
        public Nullable<int> CuotasParent {
            get {
                return this.cuotasParentField;
            }
            set {
                this.cuotasParentField = value;
            }
        }
        
        public Nullable<decimal> InteresParent {
            get {
                return this.interesParentField;
            }
            set {
                this.interesParentField = value;
            }
        }
        
        public string Tabla {
            get {
                return this.tablaField;
            }
            set {
                this.tablaField = value;
            }
        }
        
        public Nullable<int> FinanNumCuotas {
            get {
                return this.finanNumCuotasField;
            }
            set {
                this.finanNumCuotasField = value;
            }
        }
        
        public Nullable<decimal> ValorCuota {
            get {
                return this.valorCuotaField;
            }
            set {
                this.valorCuotaField = value;
            }
        }
        
        public Nullable<decimal> ValorTotal {
            get {
                return this.valorTotalField;
            }
            set {
                this.valorTotalField = value;
            }
        }
        
        /// <summary>
        /// The lowercase property name is kept as declared, so code that reads or maps this class
        /// by name must use esInteres exactly.
        /// </summary>
        public int esInteres {
            get {
                return this.esInteresField;
            }
            set {
                this.esInteresField = value;
            }
        }
        
        public Nullable<int> IdEncabPago {
            get {
                return this.idEncabPagoField;
            }
            set {
                this.idEncabPagoField = value;
            }
        }
        
        public string DocPago {
            get {
                return this.docPagoField;
            }
            set {
                this.docPagoField = value;
            }
        }
        
        public Nullable<System.DateTime> Fecha {
            get {
                return this.fechaField;
            }
            set {
                this.fechaField = value;
            }
        }
        
        public Nullable<int> IdEncabMov {
            get {
                return this.idEncabMovField;
            }
            set {
                this.idEncabMovField = value;
            }
        }
        
        public Nullable<decimal> Saldo {
            get {
                return this.saldoField;
            }
            set {
                this.saldoField = value;
            }
        }
        
        public Nullable<int> FinanAporte {
            get {
                return this.finanAporteField;
            }
            set {
                this.finanAporteField = value;
            }
        }
        
        public Nullable<decimal> ValorIva {
            get {
                return this.valorIvaField;
            }
            set {
                this.valorIvaField = value;
            }
        }
    }
}
