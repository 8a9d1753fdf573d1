/*
 * Mirrors the totals record of GetReteFteTotal_Result with the same fifteen members and types, but
 * as plain properties with no DataContract attributes and no equality checks in the setters. Each
 * setter overwrites its field unconditionally, so assigning 2.50m over 2.5m does replace the
 * stored scale here, unlike in the attributed class. Because no IsReference contract is declared,
 * no object-identity tracking is requested for this type.
 */
namespace Lansazo.DataAccess {
    using System;
    
    
    public class GetReteFteTotal_Result_NoRef {
        private string nomEmpleadoField;
        private Nullable<int> idContratoField;
        /// <summary>
        /// Plain int, so it reads 0 until assigned; copying between this class and the attributed
        /// one carries that 0 over as if it were a real identifier.
        /// </summary>
        private int idClienteField;
        private Nullable<decimal> subTotalField;
        private Nullable<decimal> subTotal2Field;
        /// <summary>
        /// The property is named Base with a capital B, so it does not clash with the C# keyword
        /// base and needs no @ prefix when referenced.
        /// </summary>
        private Nullable<decimal> baseField;
        private Nullable<decimal> base2Field;
        private Nullable<decimal> cantidadField;
        private Nullable<decimal> uVTField;
        private Nullable<decimal> uVT2Field;
        /// <summary>
        /// Like every value here, kept exactly as assigned, with no range check or rounding.
        /// </summary>
        private Nullable<decimal> porcentajeReteField;
        private Nullable<decimal> valorField;
        private Nullable<decimal> valor2Field;
        private Nullable<decimal> valor384Field;
        private Nullable<decimal> valorFinalField;
        
        public string NomEmpleado {
            get {
                return this.nomEmpleadoField;
            }
            set {
                this.nomEmpleadoField = value;
            }
        }
        
        public Nullable<int> IdContrato {
            get {
                return this.idContratoField;
            }
            set {
                this.idContratoField = value;
            }
        }
        
        public int IdCliente {
            get {
                return this.idClienteField;
            }
            set {
                this.idClienteField = value;
            }
        }
        
        public Nullable<decimal> SubTotal {
            get {
                return this.subTotalField;
            }
            set {
                this.subTotalField = value;
            }
        }
        
        public Nullable<decimal> SubTotal2 {
            get {
                return this.subTotal2Field;
            }
            set {
                this.subTotal2Field = value;
            }
        }
        
        public Nullable<decimal> Base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }
        
        public Nullable<decimal> Base2 {
            get {
                return this.base2Field;
            }
            set {
                this.base2Field = value;
            }
        }
        
        public Nullable<decimal> Cantidad {
            get {
                return this.cantidadField;
            }
            set {
                this.cantidadField = value;
            }
        }
        
        public Nullable<decimal> UVT {
            get {
                return this.uVTField;
            }
            set {
                this.uVTField = value;
            }
        }
        
        public Nullable<decimal> UVT2 {
            get {
                return this.uVT2Field;
            }
            set {
                this.uVT2Field = value;
            }
        }
        
        public Nullable<decimal> PorcentajeRete {
            get {
                return this.porcentajeReteField;
            }
            set {
                this.porcentajeReteField = value;
            }
        }
        
        public Nullable<decimal> Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
        
        public Nullable<decimal> Valor2 {
            get {
                return this.valor2Field;
            }
            set {
                this.valor2Field = value;
            }
        }
        
        public Nullable<decimal> Valor384 {
            get {
                return this.valor384Field;
            }
            set {
                this.valor384Field = value;
            }
        }
        
        /// <summary>
        /// Not derived from the other amounts in this class; it is only as current as the last
        /// assignment.
        /// </summary>
        public Nullable<decimal> ValorFinal {
            get {
                return this.valorFinalField;
            }
            set {
                this.valorFinalField = value;
            }
        }
    }
}
