/*
 * Declares the same twenty-eight properties, with the same names and types, as
 * GetInventarioYBalances_Result, but as plain auto-properties with no DataContract, DataMember or
 * IsReference settings. Each property is independent and holds no logic of its own.
 */
namespace Lansazo.DataAccess
{
    using System;
    
    
    public partial class GetInventarioYBalances_Result_NoRef
    {
        #region Primitive Properties

        /// <summary>
        /// With no attributes, a DataContractSerializer handles this type as a plain type and
        /// serializes its public read-write properties without writing object ids, so an instance
        /// referenced twice in one graph is written twice.
        /// </summary>
        public string CodCuenta
        {
            get;
            set;
        }

        public string NomCta1
        {
            get;
            set;
        }

        public string NomCta2
        {
            get;
            set;
        }

        public string NomCta3
        {
            get;
            set;
        }

        public string NomCta4
        {
            get;
            set;
        }

        public string NomCta5
        {
            get;
            set;
        }

        public string NomCta6
        {
            get;
            set;
        }

        public string NomCta7
        {
            get;
            set;
        }

        public string CodNiv1
        {
            get;
            set;
        }

        public string CodNiv2
        {
            get;
            set;
        }

        public string CodNiv3
        {
            get;
            set;
        }

        public string CodNiv4
        {
            get;
            set;
        }

        public string CodNiv5
        {
            get;
            set;
        }

        public string CodNiv6
        {
            get;
            set;
        }

        public string CodNiv7
        {
            get;
            set;
        }

        /// <summary>
        /// Auto-property setters always assign, with no equality check, so storing 1.00m over 1.0m
        /// replaces both the value and its scale, unlike the setters in
        /// GetInventarioYBalances_Result.
        /// </summary>
        public Nullable<decimal> SaldoIni
        {
            get;
            set;
        }

        public string NomCuenta1
        {
            get;
            set;
        }

        public string NomCuenta2
        {
            get;
            set;
        }

        public string NomCuenta3
        {
            get;
            set;
        }

        public string NomCuenta4
        {
            get;
            set;
        }

        public string NomCuenta5
        {
            get;
            set;
        }

        public string NomCuenta6
        {
            get;
            set;
        }

        public string NomCuenta7
        {
            get;
            set;
        }

        public Nullable<decimal> SaldoIniDebito
        {
            get;
            set;
        }

        public Nullable<decimal> SaldoIniCredito
        {
            get;
            set;
        }

        public Nullable<decimal> SaldoFin
        {
            get;
            set;
        }

        public Nullable<decimal> SaldoFinDebito
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable decimals start as null, not zero, on a new instance, so an unset balance stays
        /// distinguishable from a zero one.
        /// </summary>
        public Nullable<decimal> SaldoFinCredito
        {
            get;
            set;
        }

        #endregion
    }
}
