/*
 * Carries one result row pairing a contract and client with an item, a factor held both as a short
 * and as text, a type id and name, three nullable amounts and two nullable flags, shaped for
 * DataContractSerializer. Each [DataMember] setter stores the new value only when it differs from
 * the current one by !=. No property reads or updates another. The class is partial, so other
 * declarations of it may add members.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public partial class GetReteFteDet_Result
    {
        /// <summary>
        /// IdContrato is nullable while IdCliente is a plain int. A row can therefore lack a
        /// contract but always has a client id, which reads as 0 when never set.
        /// </summary>
        private Nullable<int> _IdContrato;

        [DataMember]
        public Nullable<int> IdContrato
        {
            get { return this._IdContrato; }
            set
            {
                if ((this._IdContrato != value))
                {
                    this._IdContrato = value;
                }
            }
        }
        private int _IdCliente;

        [DataMember]
        public int IdCliente
        {
            get { return this._IdCliente; }
            set
            {
                if ((this._IdCliente != value))
                {
                    this._IdCliente = value;
                }
            }
        }
        private string _NomEmpleado;

        [DataMember]
        public string NomEmpleado
        {
            get { return this._NomEmpleado; }
            set
            {
                if ((this._NomEmpleado != value))
                {
                    this._NomEmpleado = value;
                }
            }
        }
        private int _IdItem;

        [DataMember]
        public int IdItem
        {
            get { return this._IdItem; }
            set
            {
                if ((this._IdItem != value))
                {
                    this._IdItem = value;
                }
            }
        }
        /// <summary>
        /// NomEmpleado and NomItem are stored as given. String != compares contents ordinally, so
        /// assigning an equal string held in a different instance keeps the original instance.
        /// </summary>
        private string _NomItem;

        [DataMember]
        public string NomItem
        {
            get { return this._NomItem; }
            set
            {
                if ((this._NomItem != value))
                {
                    this._NomItem = value;
                }
            }
        }
        /// <summary>
        /// FactorReteFte (Nullable&lt;short&gt;) and Factor (string) are stored separately. Setting
        /// one does not change the other, and a null FactorReteFte is not the same as 0.
        /// </summary>
        private Nullable<short> _FactorReteFte;

        [DataMember]
        public Nullable<short> FactorReteFte
        {
            get { return this._FactorReteFte; }
            set
            {
                if ((this._FactorReteFte != value))
                {
                    this._FactorReteFte = value;
                }
            }
        }
        private string _Factor;

        [DataMember]
        public string Factor
        {
            get { return this._Factor; }
            set
            {
                if ((this._Factor != value))
                {
                    this._Factor = value;
                }
            }
        }
        private Nullable<int> _IdTipoReteFte;

        [DataMember]
        public Nullable<int> IdTipoReteFte
        {
            get { return this._IdTipoReteFte; }
            set
            {
                if ((this._IdTipoReteFte != value))
                {
                    this._IdTipoReteFte = value;
                }
            }
        }
        private string _NomTipoReteFte;

        [DataMember]
        public string NomTipoReteFte
        {
            get { return this._NomTipoReteFte; }
            set
            {
                if ((this._NomTipoReteFte != value))
                {
                    this._NomTipoReteFte = value;
                }
            }
        }
        /// <summary>
        /// The amount fields compare with lifted decimal !=. Null over null is a skipped store, and
        /// so is 7.00m over 7.0m, because scale is ignored and the old scale is kept.
        /// </summary>
        private Nullable<decimal> _Valor1;

        [DataMember]
        public Nullable<decimal> Valor1
        {
            get { return this._Valor1; }
            set
            {
                if ((this._Valor1 != value))
                {
                    this._Valor1 = value;
                }
            }
        }
        private Nullable<decimal> _Valor2;

        [DataMember]
        public Nullable<decimal> Valor2
        {
            get { return this._Valor2; }
            set
            {
                if ((this._Valor2 != value))
                {
                    this._Valor2 = value;
                }
            }
        }
        private Nullable<decimal> _Valor384;

        [DataMember]
        public Nullable<decimal> Valor384
        {
            get { return this._Valor384; }
            set
            {
                if ((this._Valor384 != value))
                {
                    this._Valor384 = value;
                }
            }
        }
        /// <summary>
        /// For Nullable&lt;bool&gt;, != is lifted: null versus false counts as different. Assigning
        /// false over null stores false, so the three states null, false and true stay distinct.
        /// </summary>
        private Nullable<bool> _Es383;

        [DataMember]
        public Nullable<bool> Es383
        {
            get { return this._Es383; }
            set
            {
                if ((this._Es383 != value))
                {
                    this._Es383 = value;
                }
            }
        }
        /// <summary>
        /// Es384 follows the same rule. Nothing here ties its value to Valor384 or to Es383, so any
        /// link between them is up to callers.
        /// </summary>
        private Nullable<bool> _Es384;

        [DataMember]
        public Nullable<bool> Es384
        {
            get { return this._Es384; }
            set
            {
                if ((this._Es384 != value))
                {
                    this._Es384 = value;
                }
            }
        }
    }
}
