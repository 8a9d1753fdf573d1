/*
 * Holds a plain copy of one GetEstadoCuentaFechaCorte_Result row. This part declares the copy's
 * properties itself. Callers create it with the empty constructor and then call setValues, which
 * copies each property declared here from the source row in declaration order. Because setValues
 * returns the same instance, construction and filling can be chained in one expression.
 */
using System;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Plain copy of GetEstadoCuentaFechaCorte_Result for the REST service: its columns only, with no tracking, notification or links.
    /// </summary>
    public partial class GetEstadoCuentaFechaCorte_Result_NoRef
    {
        /// <summary>
        /// Leaves every property at its default: null for strings and nullable values, 0 for
        /// IdCuentaTipo, IdCliente, NumDocumento, IdEncab, IdDocumento and ValorTRM. These defaults
        /// stand until setValues runs.
        /// </summary>
        public GetEstadoCuentaFechaCorte_Result_NoRef()
        {
        }

        public string CodCuenta { get; set; }

        public string NomCuenta { get; set; }

        /// <summary>
        /// Non-nullable, so a copy that setValues never filled reads 0 here rather than null.
        /// </summary>
        public int IdCuentaTipo { get; set; }

        public string Tipo { get; set; }

        /// <summary>
        /// Nullable, so an absent value in the source stays null instead of becoming 0.
        /// </summary>
        public System.Nullable<int> IdAbonaDoc { get; set; }

        public int IdCliente { get; set; }

        public System.Nullable<decimal> Saldo { get; set; }

        public System.Nullable<System.DateTime> Vence { get; set; }

        /// <summary>
        /// Dias is copied as read; nothing here computes it from Vence or Fecha.
        /// </summary>
        public System.Nullable<int> Dias { get; set; }

        public string Nombres { get; set; }

        public string Apellidos { get; set; }

        public string NomCompleto { get; set; }

        public string CodDocumento { get; set; }

        public System.Nullable<System.DateTime> Fecha { get; set; }

        public string IdPrefijo { get; set; }

        /// <summary>
        /// A plain int; NumDocumentoExt below is a separate string column copied on its own.
        /// </summary>
        public int NumDocumento { get; set; }

        public string NumDocumentoExt { get; set; }

        public int IdEncab { get; set; }

        public int IdDocumento { get; set; }

        public string NomZona1 { get; set; }

        public string DescripNum { get; set; }

        /// <summary>
        /// PorVencerCol1–6 are six parallel columns, each copied from the source column with the
        /// same number.
        /// </summary>
        public System.Nullable<decimal> PorVencerCol1 { get; set; }

        public System.Nullable<decimal> PorVencerCol2 { get; set; }

        public System.Nullable<decimal> PorVencerCol3 { get; set; }

        public System.Nullable<decimal> PorVencerCol4 { get; set; }

        public System.Nullable<decimal> PorVencerCol5 { get; set; }

        public System.Nullable<decimal> PorVencerCol6 { get; set; }

        /// <summary>
        /// VencidaCol1–6 mirror the PorVencer run, one column per number, each copied
        /// independently.
        /// </summary>
        public System.Nullable<decimal> VencidaCol1 { get; set; }

        public System.Nullable<decimal> VencidaCol2 { get; set; }

        public System.Nullable<decimal> VencidaCol3 { get; set; }

        public System.Nullable<decimal> VencidaCol4 { get; set; }

        public System.Nullable<decimal> VencidaCol5 { get; set; }

        public System.Nullable<decimal> VencidaCol6 { get; set; }

        /// <summary>
        /// SaldoExt and the Ext columns below are copied as read; nothing here derives them from
        /// Saldo or ValorTRM.
        /// </summary>
        public System.Nullable<decimal> SaldoExt { get; set; }

        /// <summary>
        /// ValorTRM is the only decimal column declared non-nullable, so an unfilled copy reads 0.
        /// </summary>
        public decimal ValorTRM { get; set; }

        public string NomMoneda1 { get; set; }

        /// <summary>
        /// The Ext variants carry the same 1–6 numbering as the PorVencerCol and VencidaCol columns
        /// and are copied the same way.
        /// </summary>
        public System.Nullable<decimal> PorVencerCol1Ext { get; set; }

        public System.Nullable<decimal> PorVencerCol2Ext { get; set; }

        public System.Nullable<decimal> PorVencerCol3Ext { get; set; }

        public System.Nullable<decimal> PorVencerCol4Ext { get; set; }

        public System.Nullable<decimal> PorVencerCol5Ext { get; set; }

        public System.Nullable<decimal> PorVencerCol6Ext { get; set; }

        public System.Nullable<decimal> VencidaCol1Ext { get; set; }

        public System.Nullable<decimal> VencidaCol2Ext { get; set; }

        public System.Nullable<decimal> VencidaCol3Ext { get; set; }

        public System.Nullable<decimal> VencidaCol4Ext { get; set; }

        public System.Nullable<decimal> VencidaCol5Ext { get; set; }

        public System.Nullable<decimal> VencidaCol6Ext { get; set; }

        /// <summary>
        /// CreditoDet, DebitoDet and SaldoDet are copied independently; SaldoDet is not recomputed
        /// from the other two.
        /// </summary>
        public System.Nullable<decimal> CreditoDet { get; set; }

        public System.Nullable<decimal> DebitoDet { get; set; }

        public System.Nullable<decimal> SaldoDet { get; set; }

        public string NomAgrup1 { get; set; }

        public string NomAgrup2 { get; set; }

        public string NomAgrup3 { get; set; }

        public string Direccion { get; set; }

        public string Telefonos { get; set; }

        public string Celular { get; set; }

        public string NomCiudad { get; set; }

        public string EMail { get; set; }

        public System.Nullable<decimal> Intereses { get; set; }

        public string DocReferencia { get; set; }

        public string Identificacion { get; set; }

        /// <summary>
        /// The two mora rates and TarifaMora are copied as three separate nullable values, with no
        /// calculation between them.
        /// </summary>
        public System.Nullable<decimal> TasaMoraParteSuperior { get; set; }

        public System.Nullable<decimal> TasaMoraParteInferior { get; set; }

        public System.Nullable<decimal> TarifaMora { get; set; }

        public string DirDocCompleta { get; set; }

        public string Nota { get; set; }

        public string NomCompletoVend { get; set; }

        public string IdentificacionVend { get; set; }

        /// <summary>
        /// SaldoIni and SaldoIniExt are the last declared columns and the last ones setValues
        /// assigns.
        /// </summary>
        public System.Nullable<decimal> SaldoIni { get; set; }

        public System.Nullable<decimal> SaldoIniExt { get; set; }

        /// <summary>
        /// Takes the columns of the given row and returns this copy.
        /// </summary>
        public GetEstadoCuentaFechaCorte_Result_NoRef setValues(GetEstadoCuentaFechaCorte_Result source)
        {
            // A null source throws NullReferenceException on this first read, so the copy stays
            // untouched. Calling setValues again on the same instance overwrites every value with
            // the new row's.
            CodCuenta = source.CodCuenta;
            NomCuenta = source.NomCuenta;
            IdCuentaTipo = source.IdCuentaTipo;
            Tipo = source.Tipo;
            IdAbonaDoc = source.IdAbonaDoc;
            IdCliente = source.IdCliente;
            Saldo = source.Saldo;
            Vence = source.Vence;
            Dias = source.Dias;
            Nombres = source.Nombres;
            Apellidos = source.Apellidos;
            NomCompleto = source.NomCompleto;
            CodDocumento = source.CodDocumento;
            Fecha = source.Fecha;
            IdPrefijo = source.IdPrefijo;
            NumDocumento = source.NumDocumento;
            NumDocumentoExt = source.NumDocumentoExt;
            IdEncab = source.IdEncab;
            IdDocumento = source.IdDocumento;
            NomZona1 = source.NomZona1;
            DescripNum = source.DescripNum;
            PorVencerCol1 = source.PorVencerCol1;
            PorVencerCol2 = source.PorVencerCol2;
            PorVencerCol3 = source.PorVencerCol3;
            PorVencerCol4 = source.PorVencerCol4;
            PorVencerCol5 = source.PorVencerCol5;
            PorVencerCol6 = source.PorVencerCol6;
            VencidaCol1 = source.VencidaCol1;
            VencidaCol2 = source.VencidaCol2;
            VencidaCol3 = source.VencidaCol3;
            VencidaCol4 = source.VencidaCol4;
            VencidaCol5 = source.VencidaCol5;
            VencidaCol6 = source.VencidaCol6;
            SaldoExt = source.SaldoExt;
            // A plain assignment into the non-nullable ValorTRM; 0 in the source stays 0 here.
            ValorTRM = source.ValorTRM;
            NomMoneda1 = source.NomMoneda1;
            PorVencerCol1Ext = source.PorVencerCol1Ext;
            PorVencerCol2Ext = source.PorVencerCol2Ext;
            PorVencerCol3Ext = source.PorVencerCol3Ext;
            PorVencerCol4Ext = source.PorVencerCol4Ext;
            PorVencerCol5Ext = source.PorVencerCol5Ext;
            PorVencerCol6Ext = source.PorVencerCol6Ext;
            VencidaCol1Ext = source.VencidaCol1Ext;
            VencidaCol2Ext = source.VencidaCol2Ext;
            VencidaCol3Ext = source.VencidaCol3Ext;
            VencidaCol4Ext = source.VencidaCol4Ext;
            VencidaCol5Ext = source.VencidaCol5Ext;
            VencidaCol6Ext = source.VencidaCol6Ext;
            CreditoDet = source.CreditoDet;
            DebitoDet = source.DebitoDet;
            SaldoDet = source.SaldoDet;
            NomAgrup1 = source.NomAgrup1;
            NomAgrup2 = source.NomAgrup2;
            NomAgrup3 = source.NomAgrup3;
            Direccion = source.Direccion;
            Telefonos = source.Telefonos;
            Celular = source.Celular;
            NomCiudad = source.NomCiudad;
            EMail = source.EMail;
            Intereses = source.Intereses;
            DocReferencia = source.DocReferencia;
            Identificacion = source.Identificacion;
            TasaMoraParteSuperior = source.TasaMoraParteSuperior;
            TasaMoraParteInferior = source.TasaMoraParteInferior;
            TarifaMora = source.TarifaMora;
            DirDocCompleta = source.DirDocCompleta;
            Nota = source.Nota;
            NomCompletoVend = source.NomCompletoVend;
            IdentificacionVend = source.IdentificacionVend;
            SaldoIni = source.SaldoIni;
            SaldoIniExt = source.SaldoIniExt;
            // Returns this instance, not a new object, so new
            // GetEstadoCuentaFechaCorte_Result_NoRef().setValues(row) yields the filled copy in
            // one expression.
            return this;
        }
    }
}
