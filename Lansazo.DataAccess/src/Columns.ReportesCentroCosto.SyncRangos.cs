using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Columns, aliases and small types that Common's files (Common.Business.ReportesCentroCosto.cs, ...) read.

    public partial class GetEstadoResultadosPorCentroCosto_Result
    {
        /// <summary>Common.Business.ReportesCentroCosto.cs: the group name the income statement by cost centre is sorted by.</summary>
        [DataMember] public string GrupNom { get; set; }
    }

    public partial class GetBalanceGeneralPorCentroCosto_Result
    {
        /// <summary>Common.Business.ReportesCentroCosto.cs: the group name the balance sheet by cost centre is sorted by.</summary>
        [DataMember] public string GrupNom { get; set; }
    }

    public partial class SyncServidoresRangos
    {
        /// <summary>Common.SyncServidoresRangos.cs: the date a new server range was registered (set on insert only).</summary>
        [DataMember] public Nullable<DateTime> FechaRegistro { get { return _FechaRegistro; } set { if (!Equals(_FechaRegistro, value)) { _FechaRegistro = value; OnPropertyChanged("FechaRegistro"); } } }
        private Nullable<DateTime> _FechaRegistro;
    }
}
