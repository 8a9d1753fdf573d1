using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    // Columns and names that the files of Common B2 (004_LansazoWcfService/src/Common.102 to
    // Common.139) read and no entity or result class held.

    public partial class GetDesprendibleNomina_Result
    {
        /// <summary>Common.125 (DesprendibleNominaGet): the contract number, by which the pay slips are listed, latest first.</summary>
        [DataMember] public Nullable<int> NumContrato { get; set; }
    }
}
