namespace Lansazo.DataAccess
{
    public partial class Produccion_Procesos_NoRef
    {
        public Produccion_Procesos_NoRef()
        {
        }

        /// <summary>
        /// Copies the columns of the given row.
        /// </summary>
        public Produccion_Procesos_NoRef(Produccion_Procesos source)
        {
            IdProceso = source.IdProceso;
            NomProceso = source.NomProceso;
            IdTipo = source.IdTipo;
        }
    }
}
