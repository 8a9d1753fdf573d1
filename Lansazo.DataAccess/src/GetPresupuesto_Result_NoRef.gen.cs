/*
 * Carries one result row as a flat set of mutable properties: account codes and names,
 * identification and address text, a detail flag, several groups of nullable decimal amounts, and
 * seven-step series of level codes and names. Each property reads and writes only its own private
 * backing field. There is no validation, conversion, change check or event, so properties can be
 * set in any order and nothing links one value to another. Reference-typed and Nullable fields
 * start as null and the bool starts as false until a caller assigns them. The class declares no
 * serialization attributes here and computes nothing itself, so every value is whatever the caller
 * last stored.
 */
using System;

namespace Lansazo.DataAccess
{
    public partial class GetPresupuesto_Result_NoRef
    {
        /// <summary>
        /// Backing field for CodCuenta. The setter below stores any string, including null or
        /// empty, without trimming or format checks, so callers that rely on a particular code
        /// format must enforce it before assigning.
        /// </summary>
        private string _CodCuenta;

        public string CodCuenta
        {
            get { return this._CodCuenta; }
            set
            {
                this._CodCuenta = value;
            }
        }
        private string _Cuenta_Tercero;

        public string Cuenta_Tercero
        {
            get { return this._Cuenta_Tercero; }
            set
            {
                this._Cuenta_Tercero = value;
            }
        }
        private string _Cuenta_Nit;

        public string Cuenta_Nit
        {
            get { return this._Cuenta_Nit; }
            set
            {
                this._Cuenta_Nit = value;
            }
        }
        /// <summary>
        /// Nullable&lt;int&gt; lets a row carry no identification type at all, which is distinct
        /// from an id of 0. Reading IdTipoIdent.Value without checking HasValue throws
        /// InvalidOperationException when it is null.
        /// </summary>
        private Nullable<int> _IdTipoIdent;

        public Nullable<int> IdTipoIdent
        {
            get { return this._IdTipoIdent; }
            set
            {
                this._IdTipoIdent = value;
            }
        }
        private string _NomTipoIdent;

        public string NomTipoIdent
        {
            get { return this._NomTipoIdent; }
            set
            {
                this._NomTipoIdent = value;
            }
        }
        /// <summary>
        /// Identificacion and DVCliente are kept as separate strings; nothing here combines them or
        /// checks one against the other.
        /// </summary>
        private string _Identificacion;

        public string Identificacion
        {
            get { return this._Identificacion; }
            set
            {
                this._Identificacion = value;
            }
        }
        private string _DVCliente;

        public string DVCliente
        {
            get { return this._DVCliente; }
            set
            {
                this._DVCliente = value;
            }
        }
        private string _Direccion;

        public string Direccion
        {
            get { return this._Direccion; }
            set
            {
                this._Direccion = value;
            }
        }
        /// <summary>
        /// The three address properties are independent. Setting Direccion does not refresh
        /// DireccionFormato1 or DireccionFormato2, so a caller that edits one has to update the
        /// others itself if they are meant to agree.
        /// </summary>
        private string _DireccionFormato1;

        public string DireccionFormato1
        {
            get { return this._DireccionFormato1; }
            set
            {
                this._DireccionFormato1 = value;
            }
        }
        private string _DireccionFormato2;

        public string DireccionFormato2
        {
            get { return this._DireccionFormato2; }
            set
            {
                this._DireccionFormato2 = value;
            }
        }
        /// <summary>
        /// IdCiudad and NomCiudad are not tied together: changing the id leaves the stored name as
        /// it was.
        /// </summary>
        private Nullable<int> _IdCiudad;

        public Nullable<int> IdCiudad
        {
            get { return this._IdCiudad; }
            set
            {
                this._IdCiudad = value;
            }
        }
        private string _NomCiudad;

        public string NomCiudad
        {
            get { return this._NomCiudad; }
            set
            {
                this._NomCiudad = value;
            }
        }
        /// <summary>
        /// Unlike the other scalar fields, this bool is not nullable, so a row that never had it
        /// assigned reads as false rather than as missing.
        /// </summary>
        private bool _DetallarCliente;

        public bool DetallarCliente
        {
            get { return this._DetallarCliente; }
            set
            {
                this._DetallarCliente = value;
            }
        }
        /// <summary>
        /// The amount fields are Nullable&lt;decimal&gt;, so null stays distinct from 0. Arithmetic
        /// on two of them uses lifted operators: with SaldoFin = 100 and SaldoFinPresupuesto =
        /// null, their difference is null, not 100.
        /// </summary>
        private Nullable<decimal> _SaldoFin;

        public Nullable<decimal> SaldoFin
        {
            get { return this._SaldoFin; }
            set
            {
                this._SaldoFin = value;
            }
        }
        /// <summary>
        /// The plain, GAAP and IFRS suffixes repeat across the SaldoFin, SaldoFin…Presupuesto,
        /// Diferencia and PorcEjecucion groups. Each member is stored on its own, and none is
        /// filled from another.
        /// </summary>
        private Nullable<decimal> _SaldoFinGAAP;

        public Nullable<decimal> SaldoFinGAAP
        {
            get { return this._SaldoFinGAAP; }
            set
            {
                this._SaldoFinGAAP = value;
            }
        }
        private Nullable<decimal> _SaldoFinIFRS;

        public Nullable<decimal> SaldoFinIFRS
        {
            get { return this._SaldoFinIFRS; }
            set
            {
                this._SaldoFinIFRS = value;
            }
        }
        private Nullable<decimal> _SaldoFinPresupuesto;

        public Nullable<decimal> SaldoFinPresupuesto
        {
            get { return this._SaldoFinPresupuesto; }
            set
            {
                this._SaldoFinPresupuesto = value;
            }
        }
        private Nullable<decimal> _SaldoFinGAAPPresupuesto;

        public Nullable<decimal> SaldoFinGAAPPresupuesto
        {
            get { return this._SaldoFinGAAPPresupuesto; }
            set
            {
                this._SaldoFinGAAPPresupuesto = value;
            }
        }
        private Nullable<decimal> _SaldoFinIFRSPresupuesto;

        public Nullable<decimal> SaldoFinIFRSPresupuesto
        {
            get { return this._SaldoFinIFRSPresupuesto; }
            set
            {
                this._SaldoFinIFRSPresupuesto = value;
            }
        }
        /// <summary>
        /// Diferencia and its suffixed forms are plain stored values. The class does not compute
        /// them from the SaldoFin fields, so a caller that changes a balance must set the matching
        /// difference itself.
        /// </summary>
        private Nullable<decimal> _Diferencia;

        public Nullable<decimal> Diferencia
        {
            get { return this._Diferencia; }
            set
            {
                this._Diferencia = value;
            }
        }
        private Nullable<decimal> _DiferenciaGAAP;

        public Nullable<decimal> DiferenciaGAAP
        {
            get { return this._DiferenciaGAAP; }
            set
            {
                this._DiferenciaGAAP = value;
            }
        }
        private Nullable<decimal> _DiferenciaIFRS;

        public Nullable<decimal> DiferenciaIFRS
        {
            get { return this._DiferenciaIFRS; }
            set
            {
                this._DiferenciaIFRS = value;
            }
        }
        /// <summary>
        /// PorcEjecucion values are stored exactly as assigned. No scale is applied or checked
        /// here, and a null stays null rather than becoming 0.
        /// </summary>
        private Nullable<decimal> _PorcEjecucion;

        public Nullable<decimal> PorcEjecucion
        {
            get { return this._PorcEjecucion; }
            set
            {
                this._PorcEjecucion = value;
            }
        }
        private Nullable<decimal> _PorcEjecucionGAAP;

        public Nullable<decimal> PorcEjecucionGAAP
        {
            get { return this._PorcEjecucionGAAP; }
            set
            {
                this._PorcEjecucionGAAP = value;
            }
        }
        private Nullable<decimal> _PorcEjecucionIFRS;

        public Nullable<decimal> PorcEjecucionIFRS
        {
            get { return this._PorcEjecucionIFRS; }
            set
            {
                this._PorcEjecucionIFRS = value;
            }
        }
        /// <summary>
        /// CodNiv1 through CodNiv7 are seven separate slots rather than a collection, so code that
        /// walks the levels must name each property. Any of them may be null, and nothing requires
        /// lower-numbered levels to be filled before higher ones.
        /// </summary>
        private string _CodNiv1;

        public string CodNiv1
        {
            get { return this._CodNiv1; }
            set
            {
                this._CodNiv1 = value;
            }
        }
        private string _CodNiv2;

        public string CodNiv2
        {
            get { return this._CodNiv2; }
            set
            {
                this._CodNiv2 = value;
            }
        }
        private string _CodNiv3;

        public string CodNiv3
        {
            get { return this._CodNiv3; }
            set
            {
                this._CodNiv3 = value;
            }
        }
        private string _CodNiv4;

        public string CodNiv4
        {
            get { return this._CodNiv4; }
            set
            {
                this._CodNiv4 = value;
            }
        }
        private string _CodNiv5;

        public string CodNiv5
        {
            get { return this._CodNiv5; }
            set
            {
                this._CodNiv5 = value;
            }
        }
        private string _CodNiv6;

        public string CodNiv6
        {
            get { return this._CodNiv6; }
            set
            {
                this._CodNiv6 = value;
            }
        }
        private string _CodNiv7;

        public string CodNiv7
        {
            get { return this._CodNiv7; }
            set
            {
                this._CodNiv7 = value;
            }
        }
        /// <summary>
        /// NomCta1 to NomCta7 line up with the seven CodNiv slots by suffix number only; the class
        /// does not keep a name in step with its code.
        /// </summary>
        private string _NomCta1;

        public string NomCta1
        {
            get { return this._NomCta1; }
            set
            {
                this._NomCta1 = value;
            }
        }
        private string _NomCta2;

        public string NomCta2
        {
            get { return this._NomCta2; }
            set
            {
                this._NomCta2 = value;
            }
        }
        private string _NomCta3;

        public string NomCta3
        {
            get { return this._NomCta3; }
            set
            {
                this._NomCta3 = value;
            }
        }
        private string _NomCta4;

        public string NomCta4
        {
            get { return this._NomCta4; }
            set
            {
                this._NomCta4 = value;
            }
        }
        private string _NomCta5;

        public string NomCta5
        {
            get { return this._NomCta5; }
            set
            {
                this._NomCta5 = value;
            }
        }
        private string _NomCta6;

        public string NomCta6
        {
            get { return this._NomCta6; }
            set
            {
                this._NomCta6 = value;
            }
        }
        private string _NomCta7;

        public string NomCta7
        {
            get { return this._NomCta7; }
            set
            {
                this._NomCta7 = value;
            }
        }
        /// <summary>
        /// NomCuenta1 to NomCuenta7 are a second seven-slot name series, independent of NomCta;
        /// assigning one series leaves the other untouched.
        /// </summary>
        private string _NomCuenta1;

        public string NomCuenta1
        {
            get { return this._NomCuenta1; }
            set
            {
                this._NomCuenta1 = value;
            }
        }
        private string _NomCuenta2;

        public string NomCuenta2
        {
            get { return this._NomCuenta2; }
            set
            {
                this._NomCuenta2 = value;
            }
        }
        private string _NomCuenta3;

        public string NomCuenta3
        {
            get { return this._NomCuenta3; }
            set
            {
                this._NomCuenta3 = value;
            }
        }
        private string _NomCuenta4;

        public string NomCuenta4
        {
            get { return this._NomCuenta4; }
            set
            {
                this._NomCuenta4 = value;
            }
        }
        private string _NomCuenta5;

        public string NomCuenta5
        {
            get { return this._NomCuenta5; }
            set
            {
                this._NomCuenta5 = value;
            }
        }
        private string _NomCuenta6;

        public string NomCuenta6
        {
            get { return this._NomCuenta6; }
            set
            {
                this._NomCuenta6 = value;
            }
        }
        private string _NomCuenta7;

        public string NomCuenta7
        {
            get { return this._NomCuenta7; }
            set
            {
                this._NomCuenta7 = value;
            }
        }
        /// <summary>
        /// NomCuentaEsp1 to NomCuentaEsp7 are a third seven-slot series, stored independently of
        /// the other two.
        /// </summary>
        private string _NomCuentaEsp1;

        public string NomCuentaEsp1
        {
            get { return this._NomCuentaEsp1; }
            set
            {
                this._NomCuentaEsp1 = value;
            }
        }
        private string _NomCuentaEsp2;

        public string NomCuentaEsp2
        {
            get { return this._NomCuentaEsp2; }
            set
            {
                this._NomCuentaEsp2 = value;
            }
        }
        private string _NomCuentaEsp3;

        public string NomCuentaEsp3
        {
            get { return this._NomCuentaEsp3; }
            set
            {
                this._NomCuentaEsp3 = value;
            }
        }
        private string _NomCuentaEsp4;

        public string NomCuentaEsp4
        {
            get { return this._NomCuentaEsp4; }
            set
            {
                this._NomCuentaEsp4 = value;
            }
        }
        private string _NomCuentaEsp5;

        public string NomCuentaEsp5
        {
            get { return this._NomCuentaEsp5; }
            set
            {
                this._NomCuentaEsp5 = value;
            }
        }
        private string _NomCuentaEsp6;

        public string NomCuentaEsp6
        {
            get { return this._NomCuentaEsp6; }
            set
            {
                this._NomCuentaEsp6 = value;
            }
        }
        private string _NomCuentaEsp7;

        public string NomCuentaEsp7
        {
            get { return this._NomCuentaEsp7; }
            // Like every setter in this class, this one assigns unconditionally, so setting the
            // same value again simply overwrites it with no observable effect.
            set
            {
                this._NomCuentaEsp7 = value;
            }
        }
    }
}
