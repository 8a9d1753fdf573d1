using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>The teeth of the odontogram for the tooth combos: each tooth's id and its code (CodDiente).</summary>
        public Dictionary<int, int> HistoriaClinicaDientesConsultas()
        {
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.Clientes_Historia_Clinica_Odontologia_Dientes.ToDictionary(d => d.IdDiente, d => d.CodDiente);
            }
        }
    }
}
