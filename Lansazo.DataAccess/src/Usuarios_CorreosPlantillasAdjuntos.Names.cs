using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Usuarios_CorreosPlantillasAdjuntos that the generated part does not hold.
    /// </summary>
    public partial class Usuarios_CorreosPlantillasAdjuntos
    {
        /// <summary>Common.UsuariosCorreosPlantillas.cs returns it as the key.</summary>
        [NotMapped] public int IdCorreoPlantillaAdjunto { get { return IdAdjunto; } set { IdAdjunto = value; } }
    }
}
