/*
 * Maps an access string to an interface id by passing it unchanged to
 * AccesoPermisoData.Id_Interface.
 */
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        internal sealed partial class DelegateCache
        {
            internal int ConvertStringToInt(string Cadena_Acceso)
            {
                return AccesoPermisoData.Id_Interface(Cadena_Acceso);
            }
        }
    }
}
