/*
 * Plain data holder with the same fields as the tracked maintenance record, but with no change
 * tracking, change notification, data contract attributes or association fixup. Every setter just
 * stores the value.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.CompilerServices;
    using Lansazo.DataAccess;
    
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public class Reparacion_Automotores_Mantenimientos_NoRef
    {
        #region Primitive Properties
        public int IdMant
        {
            get
            {
                return _idMant;
            }
            set
            {
                // No equality check or event, so assigning a value has no side effect on any other
                // member.
                _idMant = value;
            }
        }
        private int _idMant;
        public int IdTipoMant
        {
            get
            {
                return _idTipoMant;
            }
            set
            {
                _idTipoMant = value;
            }
        }
        private int _idTipoMant;
        public string IdAutomotor
        {
            get
            {
                return _idAutomotor;
            }
            set
            {
                _idAutomotor = value;
            }
        }
        private string _idAutomotor;
        public Nullable<int> ValorMant
        {
            get
            {
                return _valorMant;
            }
            set
            {
                _valorMant = value;
            }
        }
        private Nullable<int> _valorMant;
        public Nullable<int> ValorAlerta
        {
            get
            {
                return _valorAlerta;
            }
            set
            {
                _valorAlerta = value;
            }
        }
        private Nullable<int> _valorAlerta;
        public string Nota
        {
            get
            {
                return _nota;
            }
            set
            {
                _nota = value;
            }
        }
        private string _nota;
        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// The navigation references are independent of IdAutomotor and IdTipoMant: setting either
        /// one leaves the key fields unchanged and updates no collection on the other side.
        /// </summary>
        public virtual Reparacion_Automotores_NoRef Reparacion_Automotores
        {
            get;
            set;
        }
        public virtual Reparacion_Automotores_Mant_Tipos_NoRef Reparacion_Automotores_Mant_Tipos
        {
            get;
            set;
        }
        #endregion
    }
}
