using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Names under which Common reads or sets columns of LansazoVersiones that the generated part does not hold.
    /// </summary>
    public partial class LansazoVersiones
    {
        /// <summary>Common.Closures.MediosMagneticos.cs: the version number.</summary>
        [NotMapped] public int Version { get { return NumVersion; } set { NumVersion = value; } }
    }
}
