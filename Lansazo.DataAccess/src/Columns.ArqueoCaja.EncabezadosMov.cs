using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

// DataAccess members that Common's files read (columns of another version).
namespace Lansazo.DataAccess
{
    public partial class Encabezados
    {
        /// <summary>Common.AbonaDocFillsCombos.cs (AbonaDocGetPagos): the document's total, shown as the amount of each invoice the payment applies to.</summary>
        [DataMember] public decimal Total { get { return _Total; } set { if (!Equals(_Total, value)) { _Total = value; OnPropertyChanged("Total"); } } } private decimal _Total;

        /// <summary>Common.EncabezadosSaveChangesByCampo.cs (EncabezadosSaveChangesByCampo): the electronic-invoicing state of the document, kept as EstadoFE.</summary>
        [NotMapped] public int? EstadoFacturacionElectronica { get { return EstadoFE; } set { EstadoFE = value; } }
    }

    public partial class Contabilizaciones
    {
        /// <summary>Common.Contabilizaciones.Mantenimiento.cs (BuildContabilizacionesModification): whether the accounting step is a debit or a credit (required).</summary>
        [DataMember] public string OpDebitoCredito { get { return _OpDebitoCredito; } set { if (!Equals(_OpDebitoCredito, value)) { _OpDebitoCredito = value; OnPropertyChanged("OpDebitoCredito"); } } } private string _OpDebitoCredito;
    }

    public partial class Encabezados_Mov
    {
        /// <summary>Common.EncabezadosMov.CruzadoFormulas.cs (EncabezadosMovSerialesUpdate): the local value of the physical movement, updated from the new movement's value.</summary>
        [DataMember] public decimal ValorLocalActualizado { get { return _ValorLocalActualizado; } set { if (!Equals(_ValorLocalActualizado, value)) { _ValorLocalActualizado = value; OnPropertyChanged("ValorLocalActualizado"); } } } private decimal _ValorLocalActualizado;

        /// <summary>Common.EncabezadosMov.CruzadoFormulas.cs (EncabezadosMovSerialesUpdate): the state of the movement, copied from the original header.</summary>
        [DataMember] public int? Estado { get { return _Estado; } set { if (!Equals(_Estado, value)) { _Estado = value; OnPropertyChanged("Estado"); } } } private int? _Estado;

        /// <summary>Common.EncabezadosMov.CruzadoFormulas.cs (EncabezadosMovSerialesUpdate): the user of the movement, copied from the original header.</summary>
        [DataMember] public string Usuario { get { return _Usuario; } set { if (!Equals(_Usuario, value)) { _Usuario = value; OnPropertyChanged("Usuario"); } } } private string _Usuario;

        /// <summary>Common.EncabezadosMov.CruzadoFormulas.cs (EncabezadosMovSerialesUpdate): the lot's due date of the physical movement (taken from FechaDcto).</summary>
        [DataMember] public DateTime? VCtoLote { get { return _VCtoLote; } set { if (!Equals(_VCtoLote, value)) { _VCtoLote = value; OnPropertyChanged("VCtoLote"); } } } private DateTime? _VCtoLote;

        /// <summary>Common.EncabezadosMov.CruzadoFormulas.cs (EncabezadosMovSerialesUpdate): the document date of the movement.</summary>
        [DataMember] public DateTime? FechaDcto { get { return _FechaDcto; } set { if (!Equals(_FechaDcto, value)) { _FechaDcto = value; OnPropertyChanged("FechaDcto"); } } } private DateTime? _FechaDcto;

        /// <summary>Common.EncabezadosMov.CruzadoFormulas.cs (EncabezadosMovSerialesUpdate): the local type generated for the physical movement (taken from TipoLocal).</summary>
        [DataMember] public string TipoLocalGenerado { get { return _TipoLocalGenerado; } set { if (!Equals(_TipoLocalGenerado, value)) { _TipoLocalGenerado = value; OnPropertyChanged("TipoLocalGenerado"); } } } private string _TipoLocalGenerado;

        /// <summary>Common.EncabezadosMov.CruzadoFormulas.cs (EncabezadosMovSerialesUpdate): the local type of the movement.</summary>
        [DataMember] public string TipoLocal { get { return _TipoLocal; } set { if (!Equals(_TipoLocal, value)) { _TipoLocal = value; OnPropertyChanged("TipoLocal"); } } } private string _TipoLocal;

        /// <summary>Common.EncabezadosMov.CruzadoFormulas.cs (EncabezadosMovSerialesUpdate): the local number generated for the physical movement (taken from NumeroDoc).</summary>
        [DataMember] public int? NroLocalGenerado { get { return _NroLocalGenerado; } set { if (!Equals(_NroLocalGenerado, value)) { _NroLocalGenerado = value; OnPropertyChanged("NroLocalGenerado"); } } } private int? _NroLocalGenerado;

        /// <summary>Common.EncabezadosMov.CruzadoFormulas.cs (EncabezadosMovSerialesUpdate): the document number of the movement.</summary>
        [DataMember] public int? NumeroDoc { get { return _NumeroDoc; } set { if (!Equals(_NumeroDoc, value)) { _NumeroDoc = value; OnPropertyChanged("NumeroDoc"); } } } private int? _NumeroDoc;

        /// <summary>Common.EncabezadosMov.CruzadoFormulas.cs (EncabezadosMovSerialesUpdate): the branch of the movement.</summary>
        [DataMember] public int? IdSucursal { get { return _IdSucursal; } set { if (!Equals(_IdSucursal, value)) { _IdSucursal = value; OnPropertyChanged("IdSucursal"); } } } private int? _IdSucursal;
    }

    // Common.Informes.Contables.cs (GetArqueoCaja, GetArqueoCajaByPc): the cash-count report under the names of another version.
    public partial class GetArqueoCajaParent_Result
    {
        /// <summary>The document header of the row, kept as IdEncab.</summary>
        [NotMapped] public int idEncabezadoParent { get { return IdEncab; } set { IdEncab = value; } }

        /// <summary>The date and time of the document, kept as Fecha.</summary>
        [NotMapped] public Nullable<DateTime> Fecha_Hora { get { return Fecha; } set { Fecha = value; } }

        /// <summary>The computer the document was made on, kept as NomPc.</summary>
        [NotMapped] public string PC { get { return NomPc; } set { NomPc = value; } }

        /// <summary>The totals of the document per payment method (the sum of its payment rows of that method).</summary>
        [DataMember] public Nullable<decimal> FDVisaTotal { get; set; }
        [DataMember] public Nullable<decimal> FDMasterCardTotal { get; set; }
        [DataMember] public Nullable<decimal> FDBNATotal { get; set; }
        [DataMember] public Nullable<decimal> FDChequeTotal { get; set; }
        [DataMember] public Nullable<decimal> FDEfectivoTotal { get; set; }
        [DataMember] public Nullable<decimal> FDWesternUnionTotal { get; set; }
        [DataMember] public Nullable<decimal> FDEnCuentaTotal { get; set; }
        [DataMember] public Nullable<decimal> FDWesterUnionTotal { get; set; }
        [DataMember] public Nullable<decimal> FDNotaCreditoTotal { get; set; }
        [DataMember] public Nullable<decimal> FDTarjetaDiferidoTotal { get; set; }
        [DataMember] public Nullable<decimal> FDTransferenciaCorriente { get; set; }
        [DataMember] public Nullable<decimal> FDTransferenciaDEPA { get; set; }
        [DataMember] public Nullable<decimal> FDValeControlInventario { get; set; }

        /// <summary>The IVA summary of the day of the document (IVA 0 %, IVA 12 %, prices without 12 %).</summary>
        [DataMember] public Nullable<decimal> IVA0 { get; set; }
        [DataMember] public Nullable<decimal> IVA12 { get; set; }
        [DataMember] public Nullable<decimal> PreciosSin12 { get; set; }

        /// <summary>GetArqueoCajaByPc: the computer (responsible) a grouped row stands for, and how many documents it made.</summary>
        [DataMember] public string usuario_responsable { get; set; }
        [DataMember] public int cantidad_Documentos { get; set; }
    }

    public partial class GetArqueoCajaFormaPago_Result
    {
        /// <summary>The document header the payment row belongs to, kept as IdEncab.</summary>
        [NotMapped] public int idEncabezadoParent { get { return IdEncab; } set { IdEncab = value; } }

        /// <summary>The payment method's name, kept as FormaPagoDet.</summary>
        [NotMapped] public string Forma_Pago { get { return FormaPagoDet; } set { FormaPagoDet = value; } }

        /// <summary>The amount paid with that method, kept as ValorPago.</summary>
        [NotMapped] public Nullable<decimal> TotalFPago { get { return ValorPago; } set { ValorPago = value; } }
    }

    public partial class GetArqueoCajaIva_Result
    {
        /// <summary>The date and time the IVA row belongs to, the document type and the quantity summed per type.</summary>
        [DataMember] public Nullable<DateTime> Fecha_Hora { get; set; }
        [DataMember] public int IdDocumento { get; set; }
        [DataMember] public Nullable<decimal> Cantidad { get; set; }
    }
}
