namespace Lansazo.DataAccess
{
    /// <summary>
    /// Holds one resource-to-contract record as plain get/set properties with no validation, so any
    /// int, a null or an empty description is stored unchanged.
    /// </summary>
    public class Nomina_Contratos_DocRecursos_NoRef
    {
        #region Propiedades

        private int idRecurso;
        public int IdRecurso
        {
            get { return idRecurso; }
            set { idRecurso = value; }
        }

        private int idContrato;
        public int IdContrato
        {
            get { return idContrato; }
            set { idContrato = value; }
        }

        private string descripcion;
        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        /// <summary>
        /// Related objects are stored apart from IdRecurso and IdContrato; setting an id never
        /// changes these objects, nor the reverse, so callers must keep them consistent.
        /// </summary>
        private Parametros_Recursos_NoRef parametrosRecursos;
        /// <summary>
        /// Declared virtual so a subclass can override how the related object is returned or set.
        /// </summary>
        public virtual Parametros_Recursos_NoRef Parametros_Recursos
        {
            get { return parametrosRecursos; }
            set { parametrosRecursos = value; }
        }

        private Nomina_Contratos_NoRef nominaContratos;
        public virtual Nomina_Contratos_NoRef Nomina_Contratos
        {
            get { return nominaContratos; }
            set { nominaContratos = value; }
        }

        #endregion
    }
}
