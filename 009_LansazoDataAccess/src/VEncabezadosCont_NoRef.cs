using System;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Plain copy of VEncabezadosCont for the REST service: its columns only, with no tracking, notification or links.
    /// </summary>
    public class VEncabezadosCont_NoRef
    {
        public VEncabezadosCont_NoRef()
        {
        }

        public int IdEncabCont { get; set; }

        public int IdEncab { get; set; }

        public int IdDocumento { get; set; }

        public int IdCuenta { get; set; }

        public string NomCuenta { get; set; }

        public Nullable<int> IdGrupoCuenta { get; set; }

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
    }
}
