using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // The parameter readers that IZSR_Parametros and IZS_Parametros serve (LansazoServiceRest.Parametros.FindByDocs.cs) and no
    // file held, beside Common.PermisosInterfaces.Parametros's ParametrosFind, ParametrosFindOrDefault and EndParametrosFindorDefaultByDocs_Async.
    public partial class Common
    {
        /// <summary>
        /// Every parameter: its value by its code.
        /// </summary>
        public Dictionary<int, string> ParametrosFindAll()
        {
            using (MainEntities dc = new MainEntities())
            {
                return dc.Parametros.ToDictionary(s => s.CodParametro, s => s.ValParametro);
            }
        }

        /// <summary>
        /// The value of each code given, or the default (null) for a code that no row holds, as
        /// ParametrosFindOrDefault reads one code; with no codes (null), every parameter, as
        /// ParametrosRecursosGet reads a null id list.
        /// </summary>
        public Dictionary<int, string> ParametrosFindorDefaultByDocs(int[] Codigos)
        {
            if (Codigos == null)
                return ParametrosFindAll();
            using (MainEntities dc = new MainEntities())
            {
                var valores = dc.Parametros.Where(s => Codigos.Contains(s.CodParametro)).ToList();
                return Codigos.Distinct().ToDictionary(c => c, c => valores.Where(s => s.CodParametro == c).Select(s => s.ValParametro).FirstOrDefault());
            }
        }

        /// <summary>
        /// The asynchronous form that EndParametrosFindorDefaultByDocs_Async reads: the values are read
        /// at once and handed back in an already completed result, as BeginInventariosFillsCombos_Async does.
        /// </summary>
        public IAsyncResult BeginParametrosFindorDefaultByDocs_Async(int[] Codigos, AsyncCallback callback, object asyncStatus)
        {
            return new CompletedAsyncResult<Dictionary<int, string>>(ParametrosFindorDefaultByDocs(Codigos));
        }
    }
}
