using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // The names that the REST files of issue 18 (LansazoServiceRest.20 to .57 and the named files) call under
    // their versions' names, joined to what the project already holds (as LansazoServiceRest.Gaps.cs does for
    // the others).
    public partial class LansazoServiceRest
    {
        // LansazoServiceRest.Inventarios_Unidades.cs: bbno.uStringVacio(texto), "an empty value means no filter".
        private static class bbno
        {
            internal static bool uStringVacio(string texto) => string.IsNullOrEmpty(texto);
        }
    }
}
