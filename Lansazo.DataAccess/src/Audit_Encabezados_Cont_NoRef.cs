/*
 * Carries the columns of an Audit_Encabezados_Cont row as auto-properties, where setting a
 * property only stores the value. Nothing keeps an id and its AdNom name in step, such as IdCuenta
 * and AdNomCuenta, so whoever fills the object must set both.
 */
using System;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Plain copy of Audit_Encabezados_Cont for the REST service: its columns only, with no tracking, notification or links.
    /// </summary>
    public class Audit_Encabezados_Cont_NoRef
    {
        /// <summary>
        /// Parameterless so the object can be built with new and filled property by property, and
        /// every property starts at its type's default.
        /// </summary>
        public Audit_Encabezados_Cont_NoRef()
        {
        }

        public int IdAudit_EncabCont { get; set; }

        public int IdEncabCont { get; set; }

        public int IdEncab { get; set; }

        public int IdCuenta { get; set; }

        /// <summary>
        /// Debito and Credito are non-nullable decimals, so an unset one reads 0 and cannot be told
        /// apart from an explicit 0.
        /// </summary>
        public decimal Debito { get; set; }

        public decimal Credito { get; set; }

        public string Nota { get; set; }

        public int IdCliente { get; set; }

        public Nullable<int> IdClienteBanco { get; set; }

        public Nullable<int> IdInventario { get; set; }

        public string DocReferencia { get; set; }

        /// <summary>
        /// RetencionBase and RetencionPorc are nullable, unlike Debito and Credito, so null can
        /// mark a missing value.
        /// </summary>
        public Nullable<decimal> RetencionBase { get; set; }

        public Nullable<decimal> RetencionPorc { get; set; }

        public Nullable<System.DateTime> Vence { get; set; }

        public Nullable<int> IdCentroCosto { get; set; }

        public Nullable<int> IdAbonaDoc { get; set; }

        public Nullable<int> IdAbonaDif { get; set; }

        public Nullable<int> IdAbonaCheque { get; set; }

        public Nullable<bool> EsRevisado { get; set; }

        public bool EsDeducible { get; set; }

        public bool Sist_EsProcesado { get; set; }

        public int Sist_TipoOperacion { get; set; }

        public int Sist_IdUsuario { get; set; }

        public string Sist_NomUsuario { get; set; }

        /// <summary>
        /// Sist_Fecha is non-nullable, so an unset one reads DateTime.MinValue, while FechaCreacion
        /// and FechaUltModificacion further down are nullable and read null instead.
        /// </summary>
        public System.DateTime Sist_Fecha { get; set; }

        public string AdNomCuenta { get; set; }

        public string AdNomCliente { get; set; }

        public string AdNomClienteBanco { get; set; }

        public string AdNomCentroCosto { get; set; }

        public string AdNomAbonaDoc { get; set; }

        public string AdNomAbonaDif { get; set; }

        public string AdNomAbonaCheque { get; set; }

        public Nullable<int> IdEmpleado { get; set; }

        public Nullable<int> IdEncabMov { get; set; }

        public Nullable<int> IdEncabContAgrup { get; set; }

        public Nullable<int> IdInmueble { get; set; }

        public Nullable<System.DateTime> PeriodoIni { get; set; }

        public Nullable<System.DateTime> PeriodoFin { get; set; }

        public bool EsNotGAAP { get; set; }

        public bool EsIFRS { get; set; }

        /// <summary>
        /// DebitoExt, CreditoExt and ValorTRM are non-nullable like Debito and Credito, so each
        /// reads 0 when unset, while IdMoneda below is nullable.
        /// </summary>
        public decimal DebitoExt { get; set; }

        public decimal CreditoExt { get; set; }

        public decimal ValorTRM { get; set; }

        public Nullable<int> IdMoneda { get; set; }

        public Nullable<int> IdAbonaDocDet { get; set; }

        public Nullable<System.DateTime> FechaCreacion { get; set; }

        public Nullable<System.DateTime> FechaUltModificacion { get; set; }

        public string AdNomEmpleado { get; set; }

        public string AdNomInmueble { get; set; }

        public string AdNomMoneda { get; set; }

        public string AdNomAbonaDocDet { get; set; }

        public string CruceDoc { get; set; }

        public Nullable<decimal> RetFuenteReal { get; set; }
    }
}
