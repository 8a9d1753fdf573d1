using System;
using System.Reflection;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public EntidadBaseUI EstadosSaveChanges(Encabezados_Estados estado)
        {
            try
            {
                // The SaveChanges result is converted to an EntidadBaseUI. A null from either step
                // throws inside the try and ends as a logged null.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().EstadosSaveChanges(estado));
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// This returns the SaveChanges result directly. EstadosSaveChanges above converts it and
        /// returns only the entity.
        /// </summary>
        public ModificacionUI_V2 EstadosSaveChanges_V2(Encabezados_Estados estado)
        {
            try
            {
                return new Common().EstadosSaveChanges(estado);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return null;
            }
        }
    }
}
