/*
 * Carries one totals record for a client, made of a name, subtotals, bases, amounts and a final
 * value, for exchange through DataContractSerializer. The contract sets IsReference, so the
 * serializer tracks object identity and writes a shared instance once, with later occurrences
 * written as references. Each DataMember property is serialized, not the private field behind it.
 * Every setter assigns only when the new value differs from the stored one; the class raises no
 * change events, so the check only decides whether the old value is kept.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    using System;

    /// <summary>
    /// IsReference = true makes the serializer emit id and ref markers, so the same instance
    /// appearing twice in one graph deserializes back to one object and cycles do not recurse.
    /// </summary>
    [DataContract(IsReference = true)]
    public class GetReteFteTotal_Result
    {
        private string nomEmpleadoField;

        private Nullable<int> idContratoField;

        /// <summary>
        /// Non-nullable int: an instance that is never assigned serializes IdCliente as 0, not as a
        /// missing value.
        /// </summary>
        private int idClienteField;

        private Nullable<decimal> subTotalField;

        private Nullable<decimal> subTotal2Field;

        private Nullable<decimal> baseField;

        private Nullable<decimal> base2Field;

        private Nullable<decimal> cantidadField;

        private Nullable<decimal> uVTField;

        private Nullable<decimal> uVT2Field;

        private Nullable<decimal> porcentajeReteField;

        private Nullable<decimal> valorField;

        private Nullable<decimal> valor2Field;

        private Nullable<decimal> valor384Field;

        private Nullable<decimal> valorFinalField;

        [DataMember]
        public string NomEmpleado
        {
            get
            {
                return this.nomEmpleadoField;
            }
            set
            {
                // ReferenceEquals compares instances, not text, so a different string object with
                // the same characters is still assigned, while assigning null over null is
                // skipped.
                if ((ReferenceEquals(this.nomEmpleadoField, value) != true))
                {
                    this.nomEmpleadoField = value;
                }
            }
        }

        [DataMember]
        public Nullable<int> IdContrato
        {
            get
            {
                return this.idContratoField;
            }
            set
            {
                // Nullable<int>.Equals treats two nulls as equal and otherwise compares the
                // numbers, so setting null when null is stored, or 5 when 5 is stored, leaves the
                // field untouched.
                if ((this.idContratoField.Equals(value) != true))
                {
                    this.idContratoField = value;
                }
            }
        }

        [DataMember]
        public int IdCliente
        {
            get
            {
                return this.idClienteField;
            }
            set
            {
                if ((this.idClienteField.Equals(value) != true))
                {
                    this.idClienteField = value;
                }
            }
        }

        [DataMember]
        public Nullable<decimal> SubTotal
        {
            get
            {
                return this.subTotalField;
            }
            set
            {
                // Decimal equality ignores scale: with 100.5m stored, assigning 100.50m compares
                // equal and is skipped, so the field keeps 100.5m and its existing trailing-zero
                // form.
                if ((this.subTotalField.Equals(value) != true))
                {
                    this.subTotalField = value;
                }
            }
        }

        [DataMember]
        public Nullable<decimal> SubTotal2
        {
            get
            {
                return this.subTotal2Field;
            }
            set
            {
                if ((this.subTotal2Field.Equals(value) != true))
                {
                    this.subTotal2Field = value;
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Base
        {
            get
            {
                return this.baseField;
            }
            set
            {
                if ((this.baseField.Equals(value) != true))
                {
                    this.baseField = value;
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Base2
        {
            get
            {
                return this.base2Field;
            }
            set
            {
                if ((this.base2Field.Equals(value) != true))
                {
                    this.base2Field = value;
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get
            {
                return this.cantidadField;
            }
            set
            {
                if ((this.cantidadField.Equals(value) != true))
                {
                    this.cantidadField = value;
                }
            }
        }

        [DataMember]
        public Nullable<decimal> UVT
        {
            get
            {
                return this.uVTField;
            }
            set
            {
                if ((this.uVTField.Equals(value) != true))
                {
                    this.uVTField = value;
                }
            }
        }

        [DataMember]
        public Nullable<decimal> UVT2
        {
            get
            {
                return this.uVT2Field;
            }
            set
            {
                if ((this.uVT2Field.Equals(value) != true))
                {
                    this.uVT2Field = value;
                }
            }
        }

        [DataMember]
        public Nullable<decimal> PorcentajeRete
        {
            get
            {
                return this.porcentajeReteField;
            }
            set
            {
                // Stored as given; nothing bounds it to a 0–100 or 0–1 range, and no other
                // property in this class is derived from it.
                if ((this.porcentajeReteField.Equals(value) != true))
                {
                    this.porcentajeReteField = value;
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Valor
        {
            get
            {
                return this.valorField;
            }
            set
            {
                if ((this.valorField.Equals(value) != true))
                {
                    this.valorField = value;
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Valor2
        {
            get
            {
                return this.valor2Field;
            }
            set
            {
                if ((this.valor2Field.Equals(value) != true))
                {
                    this.valor2Field = value;
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Valor384
        {
            get
            {
                return this.valor384Field;
            }
            set
            {
                if ((this.valor384Field.Equals(value) != true))
                {
                    this.valor384Field = value;
                }
            }
        }

        [DataMember]
        public Nullable<decimal> ValorFinal
        {
            get
            {
                return this.valorFinalField;
            }
            set
            {
                // Held independently like every other member: it is not computed from Valor,
                // Valor2 or Valor384 here, so whoever fills the object must set it.
                if ((this.valorFinalField.Equals(value) != true))
                {
                    this.valorFinalField = value;
                }
            }
        }
    }
}
