using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

// DataAccess members that the Common files of helper X2 read and no entity holds (columns of another version).
namespace Lansazo.DataAccess
{
    public partial class Encabezados
    {
        /// <summary>Common.77.cs (AbonaDocGetPagos): the document's total, shown as the amount of each invoice the payment applies to.</summary>
        [DataMember] public decimal Total { get { return _Total; } set { if (!Equals(_Total, value)) { _Total = value; OnPropertyChanged("Total"); } } } private decimal _Total;

        /// <summary>Common.63.cs (EncabezadosSaveChangesByCampo): the electronic-invoicing state of the document, kept as EstadoFE.</summary>
        [NotMapped] public int? EstadoFacturacionElectronica { get { return EstadoFE; } set { EstadoFE = value; } }
    }

    public partial class Contabilizaciones
    {
        /// <summary>Common.80.cs (BuildContabilizacionesModification): whether the accounting step is a debit or a credit (required).</summary>
        [DataMember] public string OpDebitoCredito { get { return _OpDebitoCredito; } set { if (!Equals(_OpDebitoCredito, value)) { _OpDebitoCredito = value; OnPropertyChanged("OpDebitoCredito"); } } } private string _OpDebitoCredito;
    }

    public partial class Encabezados_Mov
    {
        /// <summary>Common.74.cs (EncabezadosMovSerialesUpdate): the local value of the physical movement, updated from the new movement's value.</summary>
        [DataMember] public decimal ValorLocalActualizado { get { return _ValorLocalActualizado; } set { if (!Equals(_ValorLocalActualizado, value)) { _ValorLocalActualizado = value; OnPropertyChanged("ValorLocalActualizado"); } } } private decimal _ValorLocalActualizado;

        /// <summary>Common.74.cs (EncabezadosMovSerialesUpdate): the state of the movement, copied from the original header.</summary>
        [DataMember] public int? Estado { get { return _Estado; } set { if (!Equals(_Estado, value)) { _Estado = value; OnPropertyChanged("Estado"); } } } private int? _Estado;

        /// <summary>Common.74.cs (EncabezadosMovSerialesUpdate): the user of the movement, copied from the original header.</summary>
        [DataMember] public string Usuario { get { return _Usuario; } set { if (!Equals(_Usuario, value)) { _Usuario = value; OnPropertyChanged("Usuario"); } } } private string _Usuario;

        /// <summary>Common.74.cs (EncabezadosMovSerialesUpdate): the lot's due date of the physical movement (taken from FechaDcto).</summary>
        [DataMember] public DateTime? VCtoLote { get { return _VCtoLote; } set { if (!Equals(_VCtoLote, value)) { _VCtoLote = value; OnPropertyChanged("VCtoLote"); } } } private DateTime? _VCtoLote;

        /// <summary>Common.74.cs (EncabezadosMovSerialesUpdate): the document date of the movement.</summary>
        [DataMember] public DateTime? FechaDcto { get { return _FechaDcto; } set { if (!Equals(_FechaDcto, value)) { _FechaDcto = value; OnPropertyChanged("FechaDcto"); } } } private DateTime? _FechaDcto;

        /// <summary>Common.74.cs (EncabezadosMovSerialesUpdate): the local type generated for the physical movement (taken from TipoLocal).</summary>
        [DataMember] public string TipoLocalGenerado { get { return _TipoLocalGenerado; } set { if (!Equals(_TipoLocalGenerado, value)) { _TipoLocalGenerado = value; OnPropertyChanged("TipoLocalGenerado"); } } } private string _TipoLocalGenerado;

        /// <summary>Common.74.cs (EncabezadosMovSerialesUpdate): the local type of the movement.</summary>
        [DataMember] public string TipoLocal { get { return _TipoLocal; } set { if (!Equals(_TipoLocal, value)) { _TipoLocal = value; OnPropertyChanged("TipoLocal"); } } } private string _TipoLocal;

        /// <summary>Common.74.cs (EncabezadosMovSerialesUpdate): the local number generated for the physical movement (taken from NumeroDoc).</summary>
        [DataMember] public int? NroLocalGenerado { get { return _NroLocalGenerado; } set { if (!Equals(_NroLocalGenerado, value)) { _NroLocalGenerado = value; OnPropertyChanged("NroLocalGenerado"); } } } private int? _NroLocalGenerado;

        /// <summary>Common.74.cs (EncabezadosMovSerialesUpdate): the document number of the movement.</summary>
        [DataMember] public int? NumeroDoc { get { return _NumeroDoc; } set { if (!Equals(_NumeroDoc, value)) { _NumeroDoc = value; OnPropertyChanged("NumeroDoc"); } } } private int? _NumeroDoc;

        /// <summary>Common.74.cs (EncabezadosMovSerialesUpdate): the branch of the movement.</summary>
        [DataMember] public int? IdSucursal { get { return _IdSucursal; } set { if (!Equals(_IdSucursal, value)) { _IdSucursal = value; OnPropertyChanged("IdSucursal"); } } } private int? _IdSucursal;
    }
}
