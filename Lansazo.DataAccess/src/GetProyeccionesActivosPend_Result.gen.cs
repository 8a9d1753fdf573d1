/*
 * Carries one result row of asset and sequence data with a date, an amount, account ids, two int
 * flags and text fields, shaped for DataContractSerializer. Every property is a [DataMember] whose
 * setter writes its backing field only when the new value differs by the type's != operator.
 * Nothing else happens on a set.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer write ids and references. An instance
    /// reached twice in a graph is serialized once and comes back as a single shared object. Only
    /// the [DataMember] properties are written.
    /// </summary>
    [DataContract(IsReference = true)]
    public class GetProyeccionesActivosPend_Result
    {
        private int _IdInventario;

        [DataMember]
        public int IdInventario
        {
            get { return this._IdInventario; }
            set
            {
                // The != guard only skips a redundant store and raises no event. Assigning an
                // equal value is therefore indistinguishable from assigning a new one, except
                // where != ignores detail, as the fields below show.
                if ((this._IdInventario != value))
                {
                    this._IdInventario = value;
                }
            }
        }
        private string _Activo;

        [DataMember]
        public string Activo
        {
            get { return this._Activo; }
            set
            {
                if ((this._Activo != value))
                {
                    this._Activo = value;
                }
            }
        }
        private int _IdSecuencia;

        [DataMember]
        public int IdSecuencia
        {
            get { return this._IdSecuencia; }
            set
            {
                if ((this._IdSecuencia != value))
                {
                    this._IdSecuencia = value;
                }
            }
        }
        private DateTime _Fecha;

        [DataMember]
        public System.DateTime Fecha
        {
            get { return this._Fecha; }
            set
            {
                // DateTime != compares ticks only and ignores Kind. If Fecha holds a Local value
                // and a Utc value with the same ticks is assigned, the guard skips it and the
                // Local Kind remains.
                if ((this._Fecha != value))
                {
                    this._Fecha = value;
                }
            }
        }
        private string _Tipo;

        [DataMember]
        public string Tipo
        {
            get { return this._Tipo; }
            set
            {
                if ((this._Tipo != value))
                {
                    this._Tipo = value;
                }
            }
        }
        private Nullable<decimal> _Valor;

        [DataMember]
        public Nullable<decimal> Valor
        {
            get { return this._Valor; }
            set
            {
                // Decimal equality ignores scale. With Valor = 5.0m, assigning 5.00m is treated as
                // equal, so the stored value keeps scale 1 and formats as 5.0 rather than 5.00.
                if ((this._Valor != value))
                {
                    this._Valor = value;
                }
            }
        }
        private Nullable<int> _Cuenta;

        [DataMember]
        public Nullable<int> Cuenta
        {
            get { return this._Cuenta; }
            set
            {
                if ((this._Cuenta != value))
                {
                    this._Cuenta = value;
                }
            }
        }
        private Nullable<int> _ConCuenta;

        [DataMember]
        public Nullable<int> ConCuenta
        {
            get { return this._ConCuenta; }
            set
            {
                if ((this._ConCuenta != value))
                {
                    this._ConCuenta = value;
                }
            }
        }
        /// <summary>
        /// EsNotGAAP and EsNotIFRS are int, not bool, so any integer value is accepted and stored;
        /// nothing limits them to 0 or 1.
        /// </summary>
        private int _EsNotGAAP;

        [DataMember]
        public int EsNotGAAP
        {
            get { return this._EsNotGAAP; }
            set
            {
                if ((this._EsNotGAAP != value))
                {
                    this._EsNotGAAP = value;
                }
            }
        }
        private int _EsNotIFRS;

        [DataMember]
        public int EsNotIFRS
        {
            get { return this._EsNotIFRS; }
            set
            {
                if ((this._EsNotIFRS != value))
                {
                    this._EsNotIFRS = value;
                }
            }
        }
        private string _Proyeccion;

        [DataMember]
        public string Proyeccion
        {
            get { return this._Proyeccion; }
            set
            {
                if ((this._Proyeccion != value))
                {
                    this._Proyeccion = value;
                }
            }
        }
    }
}
