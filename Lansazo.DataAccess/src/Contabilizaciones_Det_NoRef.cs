/*
 * Plain data holder for a detail row: six required int keys, two nullable ones, a flag, and six
 * navigation references, all stored as given. Nothing here keeps a key in step with its reference,
 * so setting IdCuenta leaves Cuentas unchanged, and the reverse.
 */
namespace Lansazo.DataAccess
{
    public class Contabilizaciones_Det_NoRef
    {
        #region Primitive Properties
    
        public  int IdContabDet
        {
            get;
            set;
        }
    
        public  int IdContab
        {
            get;
            set;
        }
    
        public  int IdDocumento
        {
            get;
            set;
        }
    
        public  int IdCuenta
        {
            get;
            set;
        }
    
        public  int IdManejo
        {
            get;
            set;
        }
    
        public  int IdTipoRegimen
        {
            get;
            set;
        }
    
        /// <summary>
        /// Nullable unlike the other keys, so a row can carry no type value at all.
        /// </summary>
        public  int? IdTipo
        {
            get;
            set;
        }
    
        public  int? IdTipoRegimenProp
        {
            get;
            set;
        }
    
        public  bool EsTerceroCom
        {
            get;
            set;
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Virtual, so a derived type may override these accessors; the same applies to each
        /// reference below.
        /// </summary>
        public  virtual Contabilizaciones_NoRef Contabilizaciones
        {
            get;
            set;
        }
    
        public  virtual Cuentas_NoRef Cuentas
        {
            get;
            set;
        }
    
        public  virtual Contabilizaciones_Tipos_NoRef Contabilizaciones_Tipos
        {
            get;
            set;
        }
    
        public  virtual Clientes_TiposRegimen_NoRef Clientes_TiposRegimen
        {
            get;
            set;
        }
    
        /// <summary>
        /// Has the same type as Clientes_TiposRegimen; the class does not record which key each one
        /// matches.
        /// </summary>
        public  virtual Clientes_TiposRegimen_NoRef Clientes_TiposRegimen1
        {
            get;
            set;
        }
    
        public  virtual Documentos_NoRef Documentos
        {
            get;
            set;
        }

        #endregion
    }
}
