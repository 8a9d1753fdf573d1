/*
 * A plain data carrier with the same fields as Audit_Mantenimientos_Registros, using
 * auto-properties. In this part there are no serialization attributes, no change tracker and no
 * property notifications, so assigning values has no side effects.
 */
namespace Lansazo.DataAccess
{
    using System;

    public partial class Audit_Mantenimientos_Registros_NoRef
    {
    
        /// <summary>
        /// Auto-properties start at their type defaults: 0 for the ints, false for
        /// Sist_EsProcesado, null for strings and nullables, and DateTime.MinValue for the dates.
        /// </summary>
        public int IdAudit_MantReg
        {
            get;
            set;
        }
    
        public int IdMantReg
        {
            get;
            set;
        }
    
        public int IdTipoMant
        {
            get;
            set;
        }
    
        public string IdAutomotor
        {
            get;
            set;
        }
    
        public System.DateTime Fecha
        {
            get;
            set;
        }
    
        public Nullable<int> ValorMant
        {
            get;
            set;
        }
    
        public Nullable<decimal> Cantidad
        {
            get;
            set;
        }
    
        public Nullable<int> IdUnidad
        {
            get;
            set;
        }
    
        public string Nota
        {
            get;
            set;
        }
    
        public bool Sist_EsProcesado
        {
            get;
            set;
        }
    
        public int Sist_TipoOperacion
        {
            get;
            set;
        }
    
        public int Sist_IdUsuario
        {
            get;
            set;
        }
    
        public string Sist_NomUsuario
        {
            get;
            set;
        }
    
        public System.DateTime Sist_Fecha
        {
            get;
            set;
        }
    
        public string AdNomTipoMant
        {
            get;
            set;
        }
    
        public string AdNomAutomotor
        {
            get;
            set;
        }
    
        public string AdNomUnidad
        {
            get;
            set;
        }
    }
}
