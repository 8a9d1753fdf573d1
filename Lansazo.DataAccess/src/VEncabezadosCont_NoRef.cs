/*
 * Turns a VEncabezadosCont row into a plain object whose 24 auto-properties match its columns.
 * Create reads each column from the source and assigns it to a new instance. The explicit
 * conversion operator forwards to Create, so a cast and a Create call give the same result. The
 * copy keeps no link to the source afterwards, apart from references to the same immutable
 * strings.
 */
using System;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Plain copy of VEncabezadosCont for the REST service: its columns only, with no tracking, notification or links.
    /// </summary>
    public class VEncabezadosCont_NoRef
    {
        /// <summary>
        /// Create builds every copy through this constructor. Keeping it declared means new
        /// VEncabezadosCont_NoRef() still compiles if another constructor is added, because
        /// declaring any constructor removes the compiler's default one.
        /// </summary>
        public VEncabezadosCont_NoRef()
        {
        }

        public int IdEncabCont { get; set; }

        public int IdEncab { get; set; }

        public int IdDocumento { get; set; }

        public int IdCuenta { get; set; }

        public string NomCuenta { get; set; }

        public Nullable<int> IdGrupoCuenta { get; set; }

        /// <summary>
        /// Debito and Credito are non-nullable, so a copy always carries a number; a new instance
        /// holds 0 until Create assigns them.
        /// </summary>
        public decimal Debito { get; set; }

        public decimal Credito { get; set; }

        public string NotaCont { get; set; }

        public string DocReferencia { get; set; }

        public Nullable<int> IdDocumentoReferencia { get; set; }

        public Nullable<int> IdCentroCostoCont { get; set; }

        public string NomCentroCostoCont { get; set; }

        public string NombresClienteCont { get; set; }

        public string NombresBanco { get; set; }

        public string DescripcionAbonaDoc { get; set; }

        public string DescripcionAbonaCheque { get; set; }

        public Nullable<decimal> RetencionBase { get; set; }

        public Nullable<decimal> RetencionPorc { get; set; }

        public Nullable<int> IdInmueble { get; set; }

        public Nullable<System.DateTime> PeriodoIni { get; set; }

        public string CrucesFactElec { get; set; }

        public string CodCuenta { get; set; }

        public Nullable<decimal> TotalCont { get; set; }

        /// <summary>
        /// Copy of the given row.
        /// </summary>
        public static VEncabezadosCont_NoRef Create(VEncabezadosCont source)
        {
            // The next line reads source.IdEncabCont first, so a null source throws
            // NullReferenceException there and nothing is returned. A column added to the class
            // but not to this list stays at its default (null or 0) in every copy.
            VEncabezadosCont_NoRef copy = new VEncabezadosCont_NoRef();
            copy.IdEncabCont = source.IdEncabCont;
            copy.IdEncab = source.IdEncab;
            copy.IdDocumento = source.IdDocumento;
            copy.IdCuenta = source.IdCuenta;
            copy.NomCuenta = source.NomCuenta;
            copy.IdGrupoCuenta = source.IdGrupoCuenta;
            copy.Debito = source.Debito;
            copy.Credito = source.Credito;
            copy.NotaCont = source.NotaCont;
            copy.DocReferencia = source.DocReferencia;
            copy.IdDocumentoReferencia = source.IdDocumentoReferencia;
            copy.IdCentroCostoCont = source.IdCentroCostoCont;
            copy.NomCentroCostoCont = source.NomCentroCostoCont;
            copy.NombresClienteCont = source.NombresClienteCont;
            copy.NombresBanco = source.NombresBanco;
            copy.DescripcionAbonaDoc = source.DescripcionAbonaDoc;
            copy.DescripcionAbonaCheque = source.DescripcionAbonaCheque;
            copy.RetencionBase = source.RetencionBase;
            copy.RetencionPorc = source.RetencionPorc;
            copy.IdInmueble = source.IdInmueble;
            copy.PeriodoIni = source.PeriodoIni;
            copy.CrucesFactElec = source.CrucesFactElec;
            copy.CodCuenta = source.CodCuenta;
            copy.TotalCont = source.TotalCont;
            return copy;
        }

        /// <summary>
        /// A null source still reaches Create and fails there, because user-defined conversions on
        /// reference types are not lifted.
        /// </summary>
        public static explicit operator VEncabezadosCont_NoRef(VEncabezadosCont source)
        {
            return Create(source);
        }
    }
}
