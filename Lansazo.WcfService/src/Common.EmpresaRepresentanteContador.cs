/*
 * Returns the display text of a company's accountant representative, looked up by id in the entity
 * combo list. A null id maps to the added 0 entry and gives "", and a company that is not found
 * also gives "".
 */
using Lansazo.DataAccess;
using Lansazo.General;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;


namespace Lansazo.WcfService
{
    public partial class Common
    {
        public string EmpresaRepresentanteContador(int IdEmpresa)
        {
            string result;
            Dictionary<int, string> nombres = EntidadesGetCombo().ToDictionary((EntidadBaseUI e) => e.Id, (EntidadBaseUI e) => e.Texto);
            // Add throws if the combo already holds id 0.
            nombres.Add(0, "");
            using (MainEntities mainEntities = new MainEntities())
            {
                string representante = "";
                // An id that is absent from the combo throws KeyNotFoundException.
                mainEntities.Empresas.AsNoTracking().Where((Empresas x) => x.IdEmpresa == IdEmpresa).ToList()
                    .Select((Empresas x) => new { x.IdEmpresa, Contador = nombres[x.IdRepresentanteContador ?? 0] }).ToList()
                    .ForEach(item => representante = item.Contador);
                result = representante;
            }
            return result;
        }
    }
}
