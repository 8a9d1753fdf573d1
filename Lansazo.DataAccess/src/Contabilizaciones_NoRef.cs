/*
 * Plain header record with an id, code, name and two flags, plus four collections of related rows
 * that are only stored, with no logic of their own.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public class Contabilizaciones_NoRef
    {
    
        /// <summary>
        /// The constructor leaves every collection null, so callers must assign one before adding
        /// to it or iterating it.
        /// </summary>
        public Contabilizaciones_NoRef()
        {
        }
    
        #region Primitive Properties
    
        public  int IdContab
        {
            get;
            set;
        }
    
        public  string CodContab
        {
            get;
            set;
        }
    
        public  string NomContab
        {
            get;
            set;
        }
    
        public  bool EsActivo
        {
            get;
            set;
        }
    
        public  bool EsEspecial
        {
            get;
            set;
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Adding a detail row here does not set that row's Contabilizaciones reference or its
        /// IdContab key.
        /// </summary>
        public  virtual System.Collections.Generic.ICollection<Contabilizaciones_Det_NoRef> Contabilizaciones_Det
        {
            get;
            set;
        }
    
        public  virtual System.Collections.Generic.ICollection<Encabezados_PagoDet_FormasPago_NoRef> Encabezados_PagoDet_FormasPago
        {
            get;
            set;
        }
    
        public  virtual System.Collections.Generic.ICollection<Inventarios_NoRef> Inventarios
        {
            get;
            set;
        }
    
        public  virtual System.Collections.Generic.ICollection<DocElectronicos_Equivalencias_NoRef> DocElectronicos_Equivalencias
        {
            get;
            set;
        }

        #endregion
    }
}
