/*
 * Applies the change marks carried by a RIPS header to a fresh context and saves them. It returns
 * the header's IdRip when at least one row was written and 0 otherwise.
 */
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public int Rips_EncabezadosSaveChange(Rips_Encabezados REnc)
        {
            int Result = 0;

            using (MainEntities Contexto = new MainEntities())
            {
                Contexto.ApplyChanges(REnc);

                if (Contexto.SaveChanges() > 0)
                    Result = REnc.IdRip;
                else Result = 0;
            }

            return Result;
        }
    }
}
