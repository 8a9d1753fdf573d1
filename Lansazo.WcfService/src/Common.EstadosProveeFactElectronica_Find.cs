/*
 * Returns electronic-invoicing provider states: all of them ordered by CodEstado, or only the rows
 * matching an Entity SQL filter built from the send state and provider arguments. Each filter term
 * is added together with its ObjectParameter, so every @name in condicion has a bound value. The
 * context is disposed however the method ends.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;
using ProvEstadoDB = Lansazo.DataAccess.FacturacionElectronica_Proveedores_Estados;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Estados del proveedor de la factura eléctronica.
        /// </summary>		
        /// <param name="todos">Verdadero - todos los datos.</param>
        /// <param name="idEstadoEnv">Estado de envío.</param>
        /// <param name="idProveedor">Cadena. Esta cadena permite establecer la contraparte de Proveedor que detona la selección.</param>
        public IEnumerable<ProvEstadoDB> EstadosProveeFactElectronica_Find(bool todos, int idEstadoEnv, string idProveedor = "")
        {
            var condicion    = "";
            var param        = new List<ObjectParameter>();

            if (!todos)
            {
                if (idEstadoEnv > 0)
                {
                    // Example: idEstadoEnv 3 adds one term comparing AparienciaEnvio with
                    // GlobalF.ConverTipo_EnvToAparencia(3); a value of 0 or less adds no term.
                    int tempAparEnv = GlobalF.ConverTipo_EnvToAparencia(idEstadoEnv);
                    condicion += " and AparienciaEnvio=@AparienciaEnvio";
                    param.Add(new ObjectParameter("AparienciaEnvio", tempAparEnv));
                }

                // idProveedor must not be null here, because its Length is read; the default empty
                // text adds no provider term.
                if (idProveedor.Length > 0)
                {
                    int codProv = GlobalF.IntParseFB_Df(idProveedor);
                    condicion += " and CodProv=@codProv";
                    param.Add(new ObjectParameter("codProv", codProv));
                }
            }

            MainEntities mainEntities = new MainEntities();
            try
            {
                if (todos || condicion.Length <= 0)
                {
                    var query = mainEntities.FacturacionElectronica_Proveedores_Estados
                    .OrderBy(x => x.CodEstado);
                    return query.ToList();
                }

                // Filtered rows come from a no-tracking set and have no ordering applied, unlike
                // the unfiltered branch.
                var q = this.CreateNoTrackingSet<ProvEstadoDB>(mainEntities).Where(condicion, param.ToArray())
                .ToList();

                return q;
            }
            finally
            {
                if (mainEntities != null) { mainEntities.Dispose(); }
            }
        }
    }
}
