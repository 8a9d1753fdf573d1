using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Columns and names that the report preview forms of Lansazo.Disenador read:
    // other names of the views' columns, and the columns of another version.

    public partial class VEncabezados
    {
        /// <summary>ReportPreviewDocs.PositionControls.NumeroEnLetras (LoadHeaderRetentions): the document's key, whose withholdings are generated (IdEncab).</summary>
        [NotMapped] public int IdEncabezado { get { return IdEncab; } set { IdEncab = value; } }

        /// <summary>ReportPreviewDocs.LoadRecords (LoadRecords): the due date written as the cheque's and the document's date (Vence).</summary>
        [NotMapped] public Nullable<DateTime> fechavence { get { return Vence; } set { Vence = value; } }

        /// <summary>ReportPreviewDocs.LoadRecords (LoadRecords): the date the document was processed (Fecha).</summary>
        [NotMapped] public Nullable<DateTime> fechaproceso { get { return Fecha; } set { Fecha = value; } }

        /// <summary>ReportPreviewDocs.LoadRecords (LoadRecords): the document's prefix, written after the amount in words (IdPrefijo, as Prefijo).</summary>
        [NotMapped] public string prefijo { get { return IdPrefijo; } set { IdPrefijo = value; } }

        /// <summary>
        /// ReportPreviewDocs.LoadRecords (LoadRecords): the amount the cheque pays (ValorPago) as text; the form writes
        /// it back formatted, which is read again in the current culture.
        /// </summary>
        [NotMapped] public string ef
        {
            get { return ValorPago == null ? null : ValorPago.Value.ToString(); }
            set { ValorPago = string.IsNullOrEmpty(value) ? null : Convert.ToDecimal(value); }
        }
    }

    public partial class VEncabezadosMov
    {
        /// <summary>ReportPreviewDocs.FormatLabels.SortRows (SortMovementRows): the movement line's key, the order its lines keep when the template sets none (IdEncabMov).</summary>
        [NotMapped] public int idMovimiento { get { return IdEncabMov; } set { IdEncabMov = value; } }
    }

    public partial class VEncabezadosCont
    {
        /// <summary>ReportPreviewDocs.FormatLabels.SortRows (SortContractRows): the accounting line's key, the order its lines keep when the template sets none (IdEncabCont).</summary>
        [NotMapped] public int idMovContable { get { return IdEncabCont; } set { IdEncabCont = value; } }

        /// <summary>ReportPreviewDocs.FormatContractTotal (FormatContractTotal): the line's value (TotalCont).</summary>
        [NotMapped] public Nullable<decimal> Valor { get { return TotalCont; } set { TotalCont = value; } }

        /// <summary>ReportPreviewDocs.FormatContractTotal (FormatContractTotal): how the line counts in the footer's percentage, 1 for the base and 2 for the part (another version's column).</summary>
        [DataMember] public Nullable<int> Aplica { get { return _Aplica; } set { if (!Equals(_Aplica, value)) { _Aplica = value; OnPropertyChanged("Aplica"); } } } private Nullable<int> _Aplica;
    }

    public partial class PlantillasImpresionesDocs_Det
    {
        // ReportPreviewDocs.RefreshComboRows (SaveTemplateDetails) fills the row under another layout's names; each is the column
        // of this layout that the design loader (LoadReporteDesign) reads the same value back from through VPlantillasGet.

        /// <summary>The saved row's key, the second part of the element's Tag "IdControl*IdPlantillaDet" (IdPlantillaDet).</summary>
        [NotMapped] public int Id { get { return IdPlantillaDet; } set { IdPlantillaDet = value; } }

        /// <summary>The template's section, the Tag of the element's area (TipoSeccion).</summary>
        [NotMapped] public Nullable<int> IdSeccion { get { return TipoSeccion; } set { TipoSeccion = value; } }

        /// <summary>The element's name (NomControl).</summary>
        [NotMapped] public string NombreControl { get { return NomControl; } set { NomControl = value; } }

        /// <summary>The element's name, which the row also keeps as its object's (NomObjeto).</summary>
        [NotMapped] public string Documento { get { return NomObjeto; } set { NomObjeto = value; } }

        /// <summary>The template the row belongs to (IdPlantilla).</summary>
        [NotMapped] public Nullable<int> IdPlantillasImpresionesDocs { get { return IdPlantilla; } set { IdPlantilla = value; } }

        /// <summary>The element's left position (PosIzquierda).</summary>
        [NotMapped] public Nullable<int> PosicionPosXPuntos { get { return PosIzquierda; } set { PosIzquierda = value; } }

        /// <summary>The element's top position (PosSuperior).</summary>
        [NotMapped] public Nullable<int> PosicionPosYPuntos { get { return PosSuperior; } set { PosSuperior = value; } }

        /// <summary>The element's height (PosAlto).</summary>
        [NotMapped] public Nullable<int> SizeAlturaPuntos { get { return PosAlto; } set { PosAlto = value; } }

        /// <summary>The element's width (PosAncho).</summary>
        [NotMapped] public Nullable<int> SizeAnchuraPuntos { get { return PosAncho; } set { PosAncho = value; } }

        /// <summary>The font's family (FuenteTipo).</summary>
        [NotMapped] public string Fuente { get { return FuenteTipo; } set { FuenteTipo = value; } }

        /// <summary>The font's size (FuenteTamano).</summary>
        [NotMapped] public Nullable<int> TamañoFuente { get { return FuenteTamano; } set { FuenteTamano = value; } }

        /// <summary>Whether the element is shown: the save sets it from the element's Visible (EsVisible).</summary>
        [NotMapped] public Nullable<bool> TieneBorder { get { return EsVisible; } set { EsVisible = value; } }

        /// <summary>The element's text (Valor).</summary>
        [NotMapped] public string Texto { get { return Valor; } set { Valor = value; } }

        /// <summary>Bold (FuenteNegrilla).</summary>
        [NotMapped] public Nullable<bool> FuenteNegrita { get { return FuenteNegrilla; } set { FuenteNegrilla = value; } }

        /// <summary>Italic (FuenteInclinado).</summary>
        [NotMapped] public Nullable<bool> FuenteCursiva { get { return FuenteInclinado; } set { FuenteInclinado = value; } }

        /// <summary>Underlined (FuenteSubrayado).</summary>
        [NotMapped] public Nullable<bool> FuenteSubrayada { get { return FuenteSubrayado; } set { FuenteSubrayado = value; } }

        /// <summary>The text's horizontal alignment (FuenteAlineacion).</summary>
        [NotMapped] public Nullable<short> Alineacion { get { return FuenteAlineacion; } set { FuenteAlineacion = value; } }

        /// <summary>The border's style (BordeEstilo).</summary>
        [NotMapped] public Nullable<short> EstiloBorde { get { return BordeEstilo; } set { BordeEstilo = value; } }

        // Columns of another version, which this layout's table (and its PlantillaUpdate procedure) does not hold.

        /// <summary>
        /// The element's id in the order registry that ReportPreviewDocs.ItemEvents.ExportarPDF keeps (ItemNamesById, keyed by the first
        /// part of a '|'-separated Tag, another version's). Not IdControl: the save leaves a saved row's IdControl
        /// empty, so that only new rows get their Tag written back.
        /// </summary>
        [DataMember] public int IdElemento { get { return _IdElemento; } set { if (!Equals(_IdElemento, value)) { _IdElemento = value; OnPropertyChanged("IdElemento"); } } } private int _IdElemento;

        /// <summary>The element's description (in this layout the element's own, PlantillasImpresionesDocs_Controles.Descripcion, which VPlantillasDet shows).</summary>
        [DataMember] public string Descripcion { get { return _Descripcion; } set { if (!Equals(_Descripcion, value)) { _Descripcion = value; OnPropertyChanged("Descripcion"); } } } private string _Descripcion;

        /// <summary>The text's vertical alignment (this layout keeps only the horizontal one, FuenteAlineacion).</summary>
        [DataMember] public Nullable<short> AlineacionVertical { get { return _AlineacionVertical; } set { if (!Equals(_AlineacionVertical, value)) { _AlineacionVertical = value; OnPropertyChanged("AlineacionVertical"); } } } private Nullable<short> _AlineacionVertical;
    }
}
