/*
 * Builds a _NoRef copy of an electronic-invoicing operation-type row, copying each shown column by
 * name.
 */
namespace Lansazo.DataAccess
{
    public partial class FacturacionElectronica_TipoOperacion_NoRef
    {
        public FacturacionElectronica_TipoOperacion_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public FacturacionElectronica_TipoOperacion_NoRef(FacturacionElectronica_TipoOperacion source)
        {
            // Reads source property by property; a null source throws NullReferenceException at
            // this line.
            IdOperacion = source.IdOperacion;
            CodOperacion = source.CodOperacion;
            NomOperacion = source.NomOperacion;
            EsActivo = source.EsActivo;
            IdDocumento = source.IdDocumento;
            CodLansazoOne = source.CodLansazoOne;
        }
    }
}
