/*
 * Returns the electronic-invoice provider states as EstadoProvedorFe objects, either all of them
 * ordered by state code or only those whose CodProv matches one provider. An optional condition
 * string and its parameter are built first. Then one of two queries runs: a LINQ query on the
 * context set, or a string-filtered query through CreateNoTrackingSet. Both project the same seven
 * fields and are materialized before the context is disposed.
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
        #region Facturación Eléctronica

        /// <summary>
        /// Estados del proveedor de la factura eléctronica.
        /// </summary>		
        /// <param name="todos">Verdadero - todos los datos.</param>
        /// <param name="idProveedor">Cadena. Esta cadena permite establecer la contraparte de Proveedor que detona la selección.</param>
        public IEnumerable<EstadoProvedorFe> EstadosProveeFactElectronicaFillCombos2(bool todos, string idProveedor)
        {
            var condicion    = "";
            var param        = new List<ObjectParameter>();

            if (!todos && idProveedor.Length > 0)
            {
                int codProv = GlobalF.IntParseFB_Df(idProveedor);
                condicion += " and CodProv=@codProv";
                param.Add(new ObjectParameter("codProv", codProv));
            }


            MainEntities nuivCtx = new MainEntities();
            try
            {
                // An empty condition means no filter was built. This unfiltered path is ordered by
                // CodEstado, while the filtered path below applies no ordering.
                if (todos || condicion.Length <= 0)
                {
                    var query = nuivCtx.FacturacionElectronica_Proveedores_Estados.OrderBy(x => x.CodEstado)
                    .Select(x => new EstadoProvedorFe
                    {
                        IdEstado           = x.IdEstado,
                        CodEstado          = x.CodEstado,
                        NombreEst          = x.NomEstado,
                        VActiva            = x.EsEstadoDian,
                        EsMod              = x.EsModificado,
                        AparienciaEnv      = x.AparienciaEnvio,
                        IdProv             = x.IdProveedor
                    });
                    // ToList runs the query now, while nuivCtx is still open; the finally block
                    // disposes it.
                    return query.ToList();
                }

                // The condition text and the codProv parameter are passed together, so the name
                // @codProv must match the ObjectParameter name.
                return this.CreateNoTrackingSet<ProvEstadoDB>(nuivCtx).Where(condicion, param.ToArray())
                .Select(x => new EstadoProvedorFe
                {
                    IdEstado           = x.IdEstado,
                    CodEstado          = x.CodEstado,
                    NombreEst          = x.NomEstado,
                    VActiva            = x.EsEstadoDian,
                    EsMod              = x.EsModificado,
                    AparienciaEnv      = x.AparienciaEnvio,
                    IdProv             = x.IdProveedor
                })
                .ToList();
            }
            finally
            {
                if (nuivCtx != null) { nuivCtx.Dispose(); }
            }
        }


        #endregion
    }
}
