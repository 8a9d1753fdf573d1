/*
 * Copies a Parametros row into a new instance, property by property under the same names.
 */
namespace Lansazo.DataAccess
{
    public partial class Parametros_NoRef
    {
        public Parametros_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Parametros_NoRef(Parametros source)
        {
            // The source's ParametroID, ValorParametro, Valor, DatoParametro and GrupParametro
            // names read these columns, so they need no copy of their own.
            CodParametro = source.CodParametro;
            NomParametro = source.NomParametro;
            ValParametro = source.ValParametro;
            Descripcion = source.Descripcion;
            Grupo = source.Grupo;
            EsActivo = source.EsActivo;
            IdTipoControl = source.IdTipoControl;
            EsEspecial = source.EsEspecial;
        }
    }
}
