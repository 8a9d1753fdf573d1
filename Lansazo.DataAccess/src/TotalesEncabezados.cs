/*
 * Carries a set of amounts and quantities as a data contract of double-valued properties, each
 * backed by one private field and exchanged without any computation, so any relation between the
 * values has to be kept by whoever sets them.
 */
namespace Lansazo.DataAccess
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    /// <summary>
    /// No Name or Namespace is given, so the contract name is the class name and its namespace is
    /// built from the CLR namespace Lansazo.DataAccess; renaming or moving the class changes what
    /// peers must send and expect.
    /// </summary>
    [DataContract()]
    public class TotalesEncabezados
    {

        /// <summary>
        /// Every field here is a double starting at 0.0; doubles are binary floating point, so sums
        /// assembled elsewhere can differ in the last digits, e.g. 0.1 + 0.2 gives
        /// 0.30000000000000004, and comparisons against these values should allow a tolerance.
        /// </summary>
        private double cantidadFactor;

        private double descuento;

        /// <summary>
        /// Each base amount has an Ext counterpart in its own field; no setter copies or converts
        /// between a value and its Ext pair, so setting Descuento leaves DescuentoExt unchanged.
        /// </summary>
        private double descuentoExt;

        /// <summary>
        /// Not computed from the subtotal, discount or tax fields here; whatever a caller assigns
        /// is what gets serialized, even if it disagrees with them.
        /// </summary>
        private double totalFinal;

        private double totalFinalExt;

        private double totalMov;

        private double totalMovExt;

        /// <summary>
        /// Cantidad, CantidadSinFactor, CantidadFactor and Cantidad1 are four separate fields with
        /// no link between them in this class, so each must be set on its own.
        /// </summary>
        private double cantidad;

        private double subtotal;

        private double subtotalExt;

        private double sumDescuentos;

        private double sumDescuentosExt;

        /// <summary>
        /// Its property is spelled IVA in capitals, and that exact spelling is the serialized
        /// member name; element names are matched case-sensitively, so an element named Iva would
        /// not fill it.
        /// </summary>
        private double iva;

        private double ivaExt;

        private double impuestoConsumo;

        private double impuestoConsumoExt;

        private double impuestoSaludable;

        private double impuestoSaludableExt;

        private double credito;

        /// <summary>
        /// Credito and Debito are stored independently, and TotalCont is not worked out from them
        /// here; any agreement between them holds only if callers keep it.
        /// </summary>
        private double debito;

        private double totalCont;

        /// <summary>
        /// Serialized as SubTotalNeto with a capital T, while the Subtotal property uses a
        /// lower-case t; both spellings have to stay exactly as they are for peers to keep
        /// matching.
        /// </summary>
        private double subTotalNeto;

        private double creditoExt;

        private double debitoExt;

        private double totalContExt;

        private double cantidadSinFactor;

        private double cantidad1;

        /// <summary>
        /// Like the other fields, Dimensiones, Puntos and Peso accept any double, including
        /// negatives, NaN and infinities, which the serializer writes out rather than rejecting.
        /// </summary>
        private double dimensiones;

        private double puntos;

        private double peso;

        [DataMember()]
        public double CantidadFactor
        {
            get
            {
                return this.cantidadFactor;
            }
            set
            {
                this.cantidadFactor = value;
            }
        }

        [DataMember()]
        public double Descuento
        {
            get
            {
                return this.descuento;
            }
            set
            {
                this.descuento = value;
            }
        }

        [DataMember()]
        public double DescuentoExt
        {
            get
            {
                return this.descuentoExt;
            }
            set
            {
                this.descuentoExt = value;
            }
        }

        [DataMember()]
        public double TotalFinal
        {
            get
            {
                return this.totalFinal;
            }
            set
            {
                this.totalFinal = value;
            }
        }

        [DataMember()]
        public double TotalFinalExt
        {
            get
            {
                return this.totalFinalExt;
            }
            set
            {
                this.totalFinalExt = value;
            }
        }

        [DataMember()]
        public double TotalMov
        {
            get
            {
                return this.totalMov;
            }
            set
            {
                this.totalMov = value;
            }
        }

        [DataMember()]
        public double TotalMovExt
        {
            get
            {
                return this.totalMovExt;
            }
            set
            {
                this.totalMovExt = value;
            }
        }

        [DataMember()]
        public double Cantidad
        {
            get
            {
                return this.cantidad;
            }
            set
            {
                this.cantidad = value;
            }
        }

        [DataMember()]
        public double Subtotal
        {
            get
            {
                return this.subtotal;
            }
            set
            {
                this.subtotal = value;
            }
        }

        [DataMember()]
        public double SubtotalExt
        {
            get
            {
                return this.subtotalExt;
            }
            set
            {
                this.subtotalExt = value;
            }
        }

        [DataMember()]
        public double SumDescuentos
        {
            get
            {
                return this.sumDescuentos;
            }
            set
            {
                this.sumDescuentos = value;
            }
        }

        [DataMember()]
        public double SumDescuentosExt
        {
            get
            {
                return this.sumDescuentosExt;
            }
            set
            {
                this.sumDescuentosExt = value;
            }
        }

        [DataMember()]
        public double IVA
        {
            get
            {
                return this.iva;
            }
            set
            {
                this.iva = value;
            }
        }

        [DataMember()]
        public double IVAExt
        {
            get
            {
                return this.ivaExt;
            }
            set
            {
                this.ivaExt = value;
            }
        }

        [DataMember()]
        public double ImpuestoConsumo
        {
            get
            {
                return this.impuestoConsumo;
            }
            set
            {
                this.impuestoConsumo = value;
            }
        }

        [DataMember()]
        public double ImpuestoConsumoExt
        {
            get
            {
                return this.impuestoConsumoExt;
            }
            set
            {
                this.impuestoConsumoExt = value;
            }
        }

        [DataMember()]
        public double ImpuestoSaludable
        {
            get
            {
                return this.impuestoSaludable;
            }
            set
            {
                this.impuestoSaludable = value;
            }
        }

        [DataMember()]
        public double ImpuestoSaludableExt
        {
            get
            {
                return this.impuestoSaludableExt;
            }
            set
            {
                this.impuestoSaludableExt = value;
            }
        }

        [DataMember()]
        public double Credito
        {
            get
            {
                return this.credito;
            }
            set
            {
                this.credito = value;
            }
        }

        [DataMember()]
        public double Debito
        {
            get
            {
                return this.debito;
            }
            set
            {
                this.debito = value;
            }
        }

        [DataMember()]
        public double TotalCont
        {
            get
            {
                return this.totalCont;
            }
            set
            {
                this.totalCont = value;
            }
        }

        [DataMember()]
        public double SubTotalNeto
        {
            get
            {
                return this.subTotalNeto;
            }
            set
            {
                this.subTotalNeto = value;
            }
        }

        [DataMember()]
        public double CreditoExt
        {
            get
            {
                return this.creditoExt;
            }
            set
            {
                this.creditoExt = value;
            }
        }

        [DataMember()]
        public double DebitoExt
        {
            get
            {
                return this.debitoExt;
            }
            set
            {
                this.debitoExt = value;
            }
        }

        [DataMember()]
        public double TotalContExt
        {
            get
            {
                return this.totalContExt;
            }
            set
            {
                this.totalContExt = value;
            }
        }

        /// <summary>
        /// Members without an explicit Order are serialized in alphabetical order, so the order of
        /// these declarations has no effect on the wire; adding a value only needs a new field and
        /// a property marked DataMember.
        /// </summary>
        [DataMember()]
        public double CantidadSinFactor
        {
            get
            {
                return this.cantidadSinFactor;
            }
            set
            {
                this.cantidadSinFactor = value;
            }
        }

        [DataMember()]
        public double Cantidad1
        {
            get
            {
                return this.cantidad1;
            }
            set
            {
                this.cantidad1 = value;
            }
        }

        [DataMember()]
        public double Dimensiones
        {
            get
            {
                return this.dimensiones;
            }
            set
            {
                this.dimensiones = value;
            }
        }

        [DataMember()]
        public double Puntos
        {
            get
            {
                return this.puntos;
            }
            set
            {
                this.puntos = value;
            }
        }

        [DataMember()]
        public double Peso
        {
            get
            {
                return this.peso;
            }
            set
            {
                this.peso = value;
            }
        }
    }
}
