using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Columns and names that the report preview forms of 010_LansazoDisenador read and that no DataAccess
    // class held: other names of the views' columns, and the columns of another version.

    public partial class VEncabezados
    {
        /// <summary>ReportPreviewDocs.10 (LoadHeaderRetentions): the document's key, whose withholdings are generated (IdEncab).</summary>
        [NotMapped] public int IdEncabezado { get { return IdEncab; } set { IdEncab = value; } }

        /// <summary>ReportPreviewDocs.15 (LoadRecords): the due date written as the cheque's and the document's date (Vence).</summary>
        [NotMapped] public Nullable<DateTime> fechavence { get { return Vence; } set { Vence = value; } }

        /// <summary>ReportPreviewDocs.15 (LoadRecords): the date the document was processed (Fecha).</summary>
        [NotMapped] public Nullable<DateTime> fechaproceso { get { return Fecha; } set { Fecha = value; } }

        /// <summary>ReportPreviewDocs.15 (LoadRecords): the document's prefix, written after the amount in words (IdPrefijo, as Prefijo).</summary>
        [NotMapped] public string prefijo { get { return IdPrefijo; } set { IdPrefijo = value; } }

        /// <summary>
        /// ReportPreviewDocs.15 (LoadRecords): the amount the cheque pays (ValorPago) as text; the form writes
        /// it back formatted, which is read again in the current culture.
        /// </summary>
        [NotMapped] public string ef
        {
            get { return ValorPago == null ? null : ValorPago.Value.ToString(); }
            set { ValorPago = string.IsNullOrEmpty(value) ? (Nullable<decimal>)null : Convert.ToDecimal(value); }
        }
    }

    public partial class VEncabezadosMov
    {
        /// <summary>ReportPreviewDocs.18 (SortMovementRows): the movement line's key, the order its lines keep when the template sets none (IdEncabMov).</summary>
        [NotMapped] public int idMovimiento { get { return IdEncabMov; } set { IdEncabMov = value; } }
    }

    public partial class VEncabezadosCont
    {
        /// <summary>ReportPreviewDocs.18 (SortContractRows): the accounting line's key, the order its lines keep when the template sets none (IdEncabCont).</summary>
        [NotMapped] public int idMovContable { get { return IdEncabCont; } set { IdEncabCont = value; } }

        /// <summary>ReportPreviewDocs.17 (FormatContractTotal): the line's value (TotalCont).</summary>
        [NotMapped] public Nullable<decimal> Valor { get { return TotalCont; } set { TotalCont = value; } }

        /// <summary>ReportPreviewDocs.17 (FormatContractTotal): how the line counts in the footer's percentage, 1 for the base and 2 for the part (another version's column).</summary>
        [DataMember] public Nullable<int> Aplica { get { return _Aplica; } set { if (!Equals(_Aplica, value)) { _Aplica = value; OnPropertyChanged("Aplica"); } } } private Nullable<int> _Aplica;
    }
}
