using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// The checks of a template type before PlantillasDocsTiposSaveChanges saves it, in the form of
        /// ValidateAutomotor (Common.Automotores.SaveChanges.cs): a deleted type is not checked; a type needs its name; a
        /// new one may not repeat a stored number; and its default template (IdPlantilla) must mirror
        /// it, i.e. be a template of this same type.
        /// </summary>
        private ModificacionUI_V2 ValidarParamEspejoPlantilla(PlantillasImpresionesDocs_Tipos tipo)
        {
            ModificacionUI_V2 oModificacionUI = new ModificacionUI_V2();
            oModificacionUI.ErrorCode = 0;
            oModificacionUI.ErrorMessage = "";
            if (tipo.ChangeTracker.State == EntityStateLocal.Deleted)
                return oModificacionUI;
            if (string.IsNullOrEmpty(tipo.NomTipoPlantilla))
            {
                oModificacionUI.ErrorCode = 101;
                oModificacionUI.ErrorMessage = "Debe ingresar el nombre del tipo de plantilla";
                return oModificacionUI;
            }
            using (MainEntities oEntityMgr = new MainEntities())
            {
                if (tipo.ChangeTracker.State == EntityStateLocal.Added && oEntityMgr.PlantillasImpresionesDocs_Tipos.AsNoTracking().Any(t => t.IdTipoPlantilla == tipo.IdTipoPlantilla))
                {
                    oModificacionUI.ErrorCode = 103;
                    oModificacionUI.ErrorMessage = "Ya existe un tipo de plantilla con ese código";
                    return oModificacionUI;
                }
                if (tipo.IdPlantilla != null && !oEntityMgr.PlantillasImpresionesDocs.AsNoTracking().Any(p => p.IdPlantilla == tipo.IdPlantilla && p.IdTipoPlantilla == tipo.IdTipoPlantilla))
                {
                    oModificacionUI.ErrorCode = 102;
                    oModificacionUI.ErrorMessage = "La plantilla predeterminada debe ser una plantilla de este tipo";
                    return oModificacionUI;
                }
            }
            return oModificacionUI;
        }
    }
}
