using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of VHistoriaClinica_Datos that the generated part does not hold.
    /// </summary>
    public partial class VHistoriaClinica_Datos
    {
        /// <summary>Common.HistoriaClinica.GetSaveChanges.cs: the identification type name.</summary>
        [NotMapped] public string NombreTipoIdent { get { return NomTipoIdenTercero; } set { NomTipoIdenTercero = value; } }
    }
}
