/*
 * Carries one record of identifiers, counts, amounts, a balance, a date and text fields for
 * exchange through DataContractSerializer. IsReference on the contract makes the serializer
 * preserve object identity, so an instance referenced twice in a graph is written once and
 * restored as one object. Each DataMember property guards its setter with an equality test and
 * stores the new value only when it differs from the current one. Nothing is raised or recomputed,
 * so the members stay independent and the producer must fill each of them.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    using System;

    [DataContract(IsReference = true)]
    public class GetTablaAmortizacion_Result
    {
        /// <summary>
        /// One of only two non-nullable members, with esInteres; both read 0 until assigned, while
        /// every other value member starts as null.
        /// </summary>
        private int idEncabField;

        private Nullable<int> cuotasParentField;

        private Nullable<decimal> interesParentField;

        private string tablaField;

        private Nullable<int> finanNumCuotasField;

        private Nullable<decimal> valorCuotaField;

        private Nullable<decimal> valorTotalField;

        /// <summary>
        /// An int rather than a bool, and nothing here restricts it to 0 or 1; any integer is
        /// stored and serialized as given.
        /// </summary>
        private int esInteresField;

        private Nullable<int> idEncabPagoField;

        private string docPagoField;

        private Nullable<System.DateTime> fechaField;

        private Nullable<int> idEncabMovField;

        private Nullable<decimal> saldoField;

        private Nullable<int> finanAporteField;

        private Nullable<decimal> valorIvaField;

        [DataMember]
        public int IdEncab
        {
            get
            {
                return this.idEncabField;
            }
            set
            {
                if ((this.idEncabField.Equals(value) != true))
                {
                    this.idEncabField = value;
                }
            }
        }

        [DataMember]
        public Nullable<int> CuotasParent
        {
            get
            {
                return this.cuotasParentField;
            }
            set
            {
                if ((this.cuotasParentField.Equals(value) != true))
                {
                    this.cuotasParentField = value;
                }
            }
        }

        [DataMember]
        public Nullable<decimal> InteresParent
        {
            get
            {
                return this.interesParentField;
            }
            set
            {
                if ((this.interesParentField.Equals(value) != true))
                {
                    this.interesParentField = value;
                }
            }
        }

        [DataMember]
        public string Tabla
        {
            get
            {
                return this.tablaField;
            }
            set
            {
                // Reference comparison for the string: a distinct string with equal text is
                // reassigned, and null over null is skipped.
                if ((ReferenceEquals(this.tablaField, value) != true))
                {
                    this.tablaField = value;
                }
            }
        }

        [DataMember]
        public Nullable<int> FinanNumCuotas
        {
            get
            {
                return this.finanNumCuotasField;
            }
            set
            {
                if ((this.finanNumCuotasField.Equals(value) != true))
                {
                    this.finanNumCuotasField = value;
                }
            }
        }

        [DataMember]
        public Nullable<decimal> ValorCuota
        {
            get
            {
                return this.valorCuotaField;
            }
            set
            {
                if ((this.valorCuotaField.Equals(value) != true))
                {
                    this.valorCuotaField = value;
                }
            }
        }

        [DataMember]
        public Nullable<decimal> ValorTotal
        {
            get
            {
                return this.valorTotalField;
            }
            set
            {
                if ((this.valorTotalField.Equals(value) != true))
                {
                    this.valorTotalField = value;
                }
            }
        }

        /// <summary>
        /// The property is spelled with a lowercase e, and DataMember uses the property name by
        /// default, so the serialized element is named esInteres; renaming the property changes the
        /// contract.
        /// </summary>
        [DataMember]
        public int esInteres
        {
            get
            {
                return this.esInteresField;
            }
            set
            {
                if ((this.esInteresField.Equals(value) != true))
                {
                    this.esInteresField = value;
                }
            }
        }

        [DataMember]
        public Nullable<int> IdEncabPago
        {
            get
            {
                return this.idEncabPagoField;
            }
            set
            {
                if ((this.idEncabPagoField.Equals(value) != true))
                {
                    this.idEncabPagoField = value;
                }
            }
        }

        [DataMember]
        public string DocPago
        {
            get
            {
                return this.docPagoField;
            }
            set
            {
                if ((ReferenceEquals(this.docPagoField, value) != true))
                {
                    this.docPagoField = value;
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> Fecha
        {
            get
            {
                return this.fechaField;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so assigning a Utc value
                // over a stored Local value with equal ticks is skipped and the old Kind stays.
                if ((this.fechaField.Equals(value) != true))
                {
                    this.fechaField = value;
                }
            }
        }

        [DataMember]
        public Nullable<int> IdEncabMov
        {
            get
            {
                return this.idEncabMovField;
            }
            set
            {
                if ((this.idEncabMovField.Equals(value) != true))
                {
                    this.idEncabMovField = value;
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Saldo
        {
            get
            {
                return this.saldoField;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 1500.00m over a stored 1500m is
                // skipped and the stored scale is kept.
                if ((this.saldoField.Equals(value) != true))
                {
                    this.saldoField = value;
                }
            }
        }

        [DataMember]
        public Nullable<int> FinanAporte
        {
            get
            {
                return this.finanAporteField;
            }
            set
            {
                // A Nullable<int>, although it sits beside decimal amounts; a caller assigning a
                // decimal figure needs an explicit cast, which truncates toward zero.
                if ((this.finanAporteField.Equals(value) != true))
                {
                    this.finanAporteField = value;
                }
            }
        }

        [DataMember]
        public Nullable<decimal> ValorIva
        {
            get
            {
                return this.valorIvaField;
            }
            set
            {
                if ((this.valorIvaField.Equals(value) != true))
                {
                    this.valorIvaField = value;
                }
            }
        }
    }
}
