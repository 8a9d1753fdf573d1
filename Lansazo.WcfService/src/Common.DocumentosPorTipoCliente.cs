using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public string DocumentosPorTipoCliente(int[] idtipocliente)
        {
            string result;
            string filterText = string.Empty;
            string condition = string.Empty;
            using (MainEntities context = new MainEntities())
            {
                foreach (int code in idtipocliente)
                {
                    // IsCodeInList runs in memory, so every document row is loaded once per
                    // customer type.
                    var docs = (from t in context.Documentos.AsNoTracking()
                                select t).ToList<Documentos>().Where(d => IsCodeInList(d, code)).ToList<Documentos>();
                    
                    docs.ForEach(delegate (Documentos d)
                    {
                        // Builds a comma-terminated list such as "3,5,3," with one entry per
                        // matching document, repeats included.
                        filterText += d.CopiarDoc + ",";
                    });
                }
                int index = 0;
                // Duplicates are removed before pairing, and the trailing comma leaves an empty
                // last entry that the "- 1" keeps out. With an odd number of distinct values the
                // last pass pairs the last real one with that empty entry, so its second clause is
                // left out; for "3,5,7," the pairs are 3 and 5, then 7 alone.
                while (index < filterText.Split(',').Distinct().ToList<string>().Count<string>() - 1)
                {
                    // Each step appends two "and t.CopiarDoc != value" clauses (the last step of an
                    // odd count one), so the result starts with " and" and is meant to be joined
                    // onto an existing condition. An empty array gives an empty string.
                    condition = string.Concat(new string[]
                    {
                        condition,
                        " and t.CopiarDoc != ",
                        filterText.Split(',').Distinct().ToList<string>()[index],
                        index + 2 < filterText.Split(',').Distinct().ToList<string>().Count<string>() ? " and t.CopiarDoc != " : "",
                        filterText.Split(',').Distinct().ToList<string>()[index + 1],
                        ""
                    });
                    index += 2;
                }
                result = condition;
            }
            return result;
        }
    }
}
