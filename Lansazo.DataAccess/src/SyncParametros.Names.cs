using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of SyncParametros that the generated part does not hold.
    /// </summary>
    public partial class SyncParametros
    {
        /// <summary>Common.SyncEstados.LogFile.cs: the parameter key.</summary>
        [NotMapped] public int Codigo { get { return CodParametro; } set { CodParametro = value; } }

        /// <summary>Common.SyncEstados.LogFile.cs: the parameter value.</summary>
        [NotMapped] public string Valor { get { return ValParametro; } set { ValParametro = value; } }

        /// <summary>Common.SyncEstados.LogFile.cs: the active flag.</summary>
        [NotMapped] public bool Activo { get { return EsActivo; } set { EsActivo = value; } }
    }
}
