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
}
