/*
 * Holds the same eleven values as GetProyeccionesActivosPend_Result, but without data-contract
 * attributes and with setters that always assign. It therefore carries no reference tracking, and
 * nothing here restricts which members a serializer picks up.
 */
using System;

namespace Lansazo.DataAccess
{
    public class GetProyeccionesActivosPend_Result_NoRef
    {
        private int _IdInventario;

        public int IdInventario
        {
            get { return this._IdInventario; }
            set
            {
                this._IdInventario = value;
            }
        }
        private string _Activo;

        public string Activo
        {
            get { return this._Activo; }
            set
            {
                this._Activo = value;
            }
        }
        private int _IdSecuencia;

        public int IdSecuencia
        {
            get { return this._IdSecuencia; }
            set
            {
                this._IdSecuencia = value;
            }
        }
        /// <summary>
        /// Because this setter has no equality check, assigning a DateTime with the same ticks but
        /// a different Kind does replace the Kind, unlike in the guarded class.
        /// </summary>
        private DateTime _Fecha;

        public System.DateTime Fecha
        {
            get { return this._Fecha; }
            set
            {
                this._Fecha = value;
            }
        }
        private string _Tipo;

        public string Tipo
        {
            get { return this._Tipo; }
            set
            {
                this._Tipo = value;
            }
        }
        /// <summary>
        /// Likewise, assigning 5.00m over 5.0m stores the new scale. Copying between the two
        /// classes can therefore give different formatted amounts for equal values.
        /// </summary>
        private Nullable<decimal> _Valor;

        public Nullable<decimal> Valor
        {
            get { return this._Valor; }
            set
            {
                this._Valor = value;
            }
        }
        private Nullable<int> _Cuenta;

        public Nullable<int> Cuenta
        {
            get { return this._Cuenta; }
            set
            {
                this._Cuenta = value;
            }
        }
        private Nullable<int> _ConCuenta;

        public Nullable<int> ConCuenta
        {
            get { return this._ConCuenta; }
            set
            {
                this._ConCuenta = value;
            }
        }
        /// <summary>
        /// The two int flags accept any integer; nothing restricts them to 0 or 1.
        /// </summary>
        private int _EsNotGAAP;

        public int EsNotGAAP
        {
            get { return this._EsNotGAAP; }
            set
            {
                this._EsNotGAAP = value;
            }
        }
        private int _EsNotIFRS;

        public int EsNotIFRS
        {
            get { return this._EsNotIFRS; }
            set
            {
                this._EsNotIFRS = value;
            }
        }
        private string _Proyeccion;

        public string Proyeccion
        {
            get { return this._Proyeccion; }
            set
            {
                this._Proyeccion = value;
            }
        }
    }
}
