/*
 * Reports whether a header with this company, prefix, number and document type already exists, by
 * calling EncabezadoNumeracionDuplicado_V2 with 0 as the header id to leave out.
 */
namespace Lansazo.WcfService {
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using Lansazo.DataAccess;

    public partial class Common {

        public bool EncabezadoNumeracionDuplicado(int empresa, string prefijo, int numDocumento, int tipDocumento) {
            bool rValue = this.EncabezadoNumeracionDuplicado_V2(empresa, prefijo, numDocumento, tipDocumento, 0);
            return rValue;
        }
    }
}
