using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// VMesasEnc_NoRef, the plain copy held beside its entity in VMesasEnc.cs, which stays out of the build
    /// (it hides its strings).
    /// </summary>
    public class VMesasEnc_NoRef
    {
        public int IdMesa { get; set; }
        public string NomMesa { get; set; }
        public System.Nullable<int> IdEstadoMesa { get; set; }
        public string Documento { get; set; }
        public System.Nullable<int> IdEncab { get; set; }
        public System.Nullable<bool> EsDisp { get; set; }
    }
}
