/*
 * Reports whether another header already uses the given company, document type, number and prefix,
 * and can ignore voided headers. It does this with a single Any query run after switching the
 * session to read uncommitted rows.
 */
namespace Lansazo.WcfService {
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using Lansazo.DataAccess;

    public partial class Common {

        public bool EncabezadoNumeracionDuplicado_V2(int empresa, string prefijo, int numDocumento, int tipDocumento, int IdEncab = 0) {
            Lansazo.DataAccess.MainEntities DBLansazo = new Lansazo.DataAccess.MainEntities();
            try {
                DBLansazo.Database.ExecuteSqlCommand("SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED");
                string QuerySQL = this.EncabezadosConsultar_V2(0, "IdEncab");
                // EncabezadosConsultar_V2 gives the IdEncab text of the header with id 0, or null
                // when there is none. Null converts to 0 and so to false, while any nonzero number
                // text gives true.
                bool ExcluirAnulados = System.Convert.ToBoolean(System.Convert.ToInt32(QuerySQL));
                // A null or empty prefix matches only headers whose IdPrefijo is null. The header
                // with id IdEncab is left out, so a saved header does not count as its own
                // duplicate.
                return DBLansazo.Encabezados.AsNoTracking().Where(x => ((x.IdEmpresa == empresa) && ((x.NumDocumento == numDocumento) && ((x.IdDocumento == tipDocumento) && ((string.IsNullOrEmpty(prefijo) == true?(x.IdPrefijo == null):(x.IdPrefijo == prefijo)) && ((ExcluirAnulados?(x.EsAnulado == false):true) && x.IdEncab != IdEncab)))))).Any();
            }
            finally {
                if ((DBLansazo != null)) {
                    DBLansazo.Dispose();
                }
            }
        }
    }
}
