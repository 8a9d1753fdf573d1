/*
 * Holds the same eight parameter values as SyncParametros as plain auto-properties, without change
 * tracking, change notification or serialization attributes.
 */
using System;

namespace Lansazo.DataAccess
{
    public partial class SyncParametros_NoRef
    {
        public int CodParametro { get; set; }
        public string NomParametro { get; set; }
        public string ValParametro { get; set; }
        public string Descripcion { get; set; }
        public string Grupo { get; set; }
        public bool EsActivo { get; set; }
        public Nullable<int> IdTipoControl { get; set; }
        public bool EsEspecial { get; set; }
    }
}
