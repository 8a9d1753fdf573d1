/*
 * Builds a _NoRef copy of an electronic-invoicing provider status row, copying each shown column
 * by the same name.
 */
namespace Lansazo.DataAccess
{
    public partial class FacturacionElectronica_Proveedores_Estados_NoRef
    {
        public FacturacionElectronica_Proveedores_Estados_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public FacturacionElectronica_Proveedores_Estados_NoRef(FacturacionElectronica_Proveedores_Estados source)
        {
            // Copies go property by property from source. A null source throws
            // NullReferenceException here, before anything is assigned.
            IdEstado = source.IdEstado;
            IdProveedor = source.IdProveedor;
            CodEstado = source.CodEstado;
            NomEstado = source.NomEstado;
            DescripcionEstado = source.DescripcionEstado;
            EsEstadoDian = source.EsEstadoDian;
            EsModificado = source.EsModificado;
            AparienciaEnvio = source.AparienciaEnvio;
            EsEnviado = source.EsEnviado;
        }
    }
}
