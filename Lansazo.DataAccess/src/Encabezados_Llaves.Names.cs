using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of Encabezados_Llaves that the generated part does not hold.
    /// </summary>
    public partial class Encabezados_Llaves
    {
        /// <summary>Common.EncabezadosLlaves.cs: the tracker's state.</summary>
        public EntityStateLocal EntityState() => ChangeTracker.State;
    }
}
