using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Encabezados that the generated part does not hold.
    /// </summary>
    public partial class Encabezados
    {
        /// <summary>Common.AbonaDocFillsCombos.cs: the header key.</summary>
        [NotMapped] public int IdEncabezado { get { return IdEncab; } set { IdEncab = value; } }

        /// <summary>Common.EncabezadosContFind.Validate.cs and Common.EncContFillCombos.cs: the document number.</summary>
        [NotMapped] public int Numero { get { return NumDocumento; } set { NumDocumento = value; } }

        /// <summary>Common.AbonaDocFillsCombos.cs: the due date.</summary>
        [NotMapped] public System.Nullable<System.DateTime> FechaVence { get { return Vence; } set { Vence = value; } }

        /// <summary>Common.EncabezadosContFind.Validate.cs: the document date.</summary>
        [NotMapped] public System.Nullable<System.DateTime> FechaDoc { get { return Fecha; } set { Fecha = value; } }

        /// <summary>Common.ImportarEncabezados.cs: the header's client.</summary>
        [NotMapped] public int IdCliente { get { return IdCliente1; } set { IdCliente1 = value; } }

        /// <summary>Common.ImportarEncabezados.cs: the address of the header's client.</summary>
        [NotMapped] public System.Nullable<int> IdClienteDir { get { return IdCliente1_IdDir; } set { IdCliente1_IdDir = value; } }

        /// <summary>Common.partial.Envio.cs: the e-invoice CUFE.</summary>
        [NotMapped] public string CUFE { get { return FeCUFE; } set { FeCUFE = value; } }

        /// <summary>Common.partial.Envio.cs: the e-invoice provider.</summary>
        [NotMapped] public int? IdProveedorFE { get { return FeIdProveedor; } set { FeIdProveedor = value; } }

        /// <summary>Common.partial.Envio.cs: the state in the provider's state table.</summary>
        [NotMapped] public int? EstadoFE { get { return FeIdEstadoProveedor; } set { FeIdEstadoProveedor = value; } }

        /// <summary>Common.Radian.EventosFind.cs: the state in the provider's state table.</summary>
        [NotMapped] public int? IdEstadoProvedorFE { get { return FeIdEstadoProveedor; } set { FeIdEstadoProveedor = value; } }

        /// <summary>Common.partial.Envio.cs: the date of the provider's final answer.</summary>
        [NotMapped] public System.DateTime? FechaResFE { get { return FeFechaAutorizacion; } set { FeFechaAutorizacion = value; } }

        /// <summary>Common.EncabezadosContFind.Validate.cs: the tracker's state.</summary>
        [NotMapped] public EntityStateLocal EntityStateLocal { get { return ChangeTracker.State; } set { ChangeTracker.State = value; } }
    }
}
