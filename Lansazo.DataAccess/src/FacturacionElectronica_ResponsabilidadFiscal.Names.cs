using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of FacturacionElectronica_ResponsabilidadFiscal that the generated part does not hold.
    /// </summary>
    public partial class FacturacionElectronica_ResponsabilidadFiscal
    {
        /// <summary>Common.Clientes.TiposResFiscalSelect.cs: the code.</summary>
        [NotMapped] public string Codigo { get { return CodResFiscal; } set { CodResFiscal = value; } }

        /// <summary>Common.Clientes.TiposResFiscalSelect.cs: the name.</summary>
        [NotMapped] public string Descri { get { return NomResFiscal; } set { NomResFiscal = value; } }

        /// <summary>Common.Clientes.TiposResFiscalSelect.cs: the key.</summary>
        [NotMapped] public int IdResponsabilidadFiscal { get { return IdResFiscal; } set { IdResFiscal = value; } }
    }
}
