/*
 * Reports whether a range for a table overlaps any other stored range of the same table. The range
 * with id idRango is skipped, so an edited range is not compared with itself.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {

        public DataAccess.EntidadBaseUI SyncServidoresValidarRango(int idRango, int idtabla, int IdentRangoInf, int IdentRangoSup)
        {
            var result = new DataAccess.EntidadBaseUI();
            result.ID = 0;
            result.HayError = true;
            // Bounds are inclusive: a stored range 100–200 and a new range 200–300 satisfy 100 <=
            // 300 and 200 >= 200, so they count as overlapping.
            if (this.SyncServidoresRangosDy().Where(Tables => Tables.IdTabla == idtabla && !Tables.IdServidoresRangos.Equals(idRango))
                    .Count(Tables => Tables.IdentRangoInf <= IdentRangoSup && Tables.IdentRangoSup >= IdentRangoInf) > 0)
            {
                result.ErrorMessage = ResourceStrings.GetString(64236);
                result.HayError = true;
            }
            else
            {
                result.HayError = false;
            }

            return result;
        }
    }
}
