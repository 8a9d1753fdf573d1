/*
 * Holds one detail record for a single client and item as plain get/set properties, with no
 * validation, attributes or shared state, so callers may fill and read it in any order. Each
 * setter stores its argument as given. Unset members keep their type defaults: null for the string
 * and Nullable members, and 0 for IdCliente and IdItem.
 */
namespace Lansazo.DataAccess {
    using System;
    
    
    public class GetReteFteDet_Result_NoRef {
        private Nullable<int> idContratoField;
        /// <summary>
        /// Non-nullable, so a record that never had this set reads 0 rather than null, and callers
        /// cannot tell an unset identifier from a real 0.
        /// </summary>
        private int idClienteField;
        private string nomEmpleadoField;
        private int idItemField;
        private string nomItemField;
        /// <summary>
        /// A Nullable&lt;short&gt;, separate from the string Factor below; nothing here keeps the
        /// two values consistent with each other.
        /// </summary>
        private Nullable<short> factorReteFteField;
        private string factorField;
        private Nullable<int> idTipoReteFteField;
        private string nomTipoReteFteField;
        private Nullable<decimal> valor1Field;
        private Nullable<decimal> valor2Field;
        private Nullable<decimal> valor384Field;
        /// <summary>
        /// Three-valued: true, false or null. Reading .Value while it is null throws
        /// InvalidOperationException, so use GetValueOrDefault() or compare with == true.
        /// </summary>
        private Nullable<bool> es383Field;
        private Nullable<bool> es384Field;
        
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
        
        public string NomEmpleado {
            get {
                return this.nomEmpleadoField;
            }
            set {
                this.nomEmpleadoField = value;
            }
        }
        
        public int IdItem {
            get {
                return this.idItemField;
            }
            set {
                this.idItemField = value;
            }
        }
        
        public string NomItem {
            get {
                return this.nomItemField;
            }
            set {
                this.nomItemField = value;
            }
        }
        
        public Nullable<short> FactorReteFte {
            get {
                return this.factorReteFteField;
            }
            set {
                this.factorReteFteField = value;
            }
        }
        
        public string Factor {
            get {
                return this.factorField;
            }
            set {
                this.factorField = value;
            }
        }
        
        public Nullable<int> IdTipoReteFte {
            get {
                return this.idTipoReteFteField;
            }
            set {
                this.idTipoReteFteField = value;
            }
        }
        
        public string NomTipoReteFte {
            get {
                return this.nomTipoReteFteField;
            }
            set {
                this.nomTipoReteFteField = value;
            }
        }
        
        /// <summary>
        /// Stored without rounding or range checks, so the decimal scale the caller assigns, such
        /// as 10.50m versus 10.5m, is kept exactly.
        /// </summary>
        public Nullable<decimal> Valor1 {
            get {
                return this.valor1Field;
            }
            set {
                this.valor1Field = value;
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
        
        public Nullable<bool> Es383 {
            get {
                return this.es383Field;
            }
            set {
                this.es383Field = value;
            }
        }
        
        public Nullable<bool> Es384 {
            get {
                return this.es384Field;
            }
            set {
                this.es384Field = value;
            }
        }
    }
}
