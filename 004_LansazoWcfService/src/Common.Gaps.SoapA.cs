using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Members that the Common parts and SOAP wrappers of issue 16 (first half) call and that no
    /// file held, written from their callers.
    /// </summary>
    public partial class Common
    {
        /// <summary>
        /// Common.6.EmpresaRepresentanteContador.cs: the third parties (entities) of the system, by id
        /// with their names, as the client lists in VClientes (one entry a third party).
        /// </summary>
        private IEnumerable<EntidadBaseUI> EntidadesGetCombo()
        {
            using (MainEntitiesViews db = new MainEntitiesViews())
            {
                return db.VClientes.AsNoTracking()
                    .Select(x => new { x.IdCliente, Nombre = (x.Nombres + " " + x.Apellidos).Trim() })
                    .Distinct().ToList()
                    .GroupBy(x => x.IdCliente)
                    .Select(g => new EntidadBaseUI { Codigo = g.Key, Descripcion = g.First().Nombre })
                    .ToList();
            }
        }
    }
}
