using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Columns and names that Common's files read.

    /// <summary>
    /// Common.Clientes.EmpleadosBancos.cs reads the bank codes of a product type under their column names; the generated
    /// part holds them as CodTipoSecondary/Tertiary/Quaternary.
    /// </summary>
    public partial class Clientes_Bancos_Tipos_Productos
    {
        [NotMapped] public string CodTipo_1007 { get { return CodTipoSecondary; } set { CodTipoSecondary = value; } }
        [NotMapped] public string CodTipo_052 { get { return CodTipoTertiary; } set { CodTipoTertiary = value; } }
        [NotMapped] public string CodTipo_023 { get { return CodTipoQuaternary; } set { CodTipoQuaternary = value; } }
    }

    public partial class GetEstadoCuenta_Result
    {
        /// <summary>Common.Clientes.EmpleadosBancos.cs: the financing movement that settles the document (null while the document is not financed).</summary>
        [DataMember] public Nullable<int> IdMovenFin { get; set; }

        /// <summary>Common.Clientes.EmpleadosBancos.cs: the days the document is past due, the procedure's Dias.</summary>
        [NotMapped] public Nullable<int> dias_vencidos { get { return Dias; } set { Dias = value; } }
    }
}

namespace Lansazo.DataAccess
{
    public partial class Clientes
    {
        /// <summary>Common.Clientes.DireccionesCupos.cs: the client's addresses.</summary>
        [NotMapped] public TrackableCollection<Clientes_Direcciones> ClienteDirecciones { get { return Clientes_Direcciones; } set { Clientes_Direcciones = value; } }
    }

    public partial class Clientes_Direcciones
    {
        /// <summary>Common.Clientes.DireccionesCupos.cs: whether the address is in use (the client's active addresses are counted).</summary>
        [DataMember] public Nullable<bool> Estado { get { return _Estado; } set { if (!Equals(_Estado, value)) { _Estado = value; OnPropertyChanged("Estado"); } } }
        private Nullable<bool> _Estado;
    }

    public partial class GetEstadoCuenta_Result
    {
        /// <summary>Common.Clientes.DireccionesCupos.cs: the document's code ("FT" for an invoice), the procedure's CodDocumento.</summary>
        [NotMapped] public string Factura { get { return CodDocumento; } set { CodDocumento = value; } }
    }
}
