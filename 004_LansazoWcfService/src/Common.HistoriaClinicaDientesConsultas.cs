using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// The teeth of the odontogram for the tooth combo boxes (LansazoService.10, LansazoServiceRest.44.cs): each
        /// tooth's id (IdDiente) with its tooth number (CodDiente), from Clientes_Historia_Clinica_Odontologia_Dientes.
        /// </summary>
        public Dictionary<int, int> HistoriaClinicaDientesConsultas()
        {
            using (MainEntities context = new MainEntities())
            {
                return context.Clientes_Historia_Clinica_Odontologia_Dientes.AsNoTracking().ToDictionary(d => d.IdDiente, d => d.CodDiente);
            }
        }
    }
}
