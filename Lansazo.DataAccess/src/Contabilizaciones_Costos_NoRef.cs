/*
 * A plain counterpart of Contabilizaciones_Costos holding the same values without change tracking,
 * notifications, serialization attributes or link fixup: each property only reads or writes its
 * field. The account references and the inventory collection use the _NoRef types, and nothing
 * keeps IdCuentaDeb or IdCuentaCred in step with Cuentas or Cuentas1. The navigation members are
 * virtual, so a subclass can override them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace Lansazo.DataAccess
{
    public partial class Contabilizaciones_Costos_NoRef
    {
        private System.Int32 _IdContCosto;
        private System.String _NomContCosto;
        private System.Int32 _IdCuentaDeb;
        private System.Int32 _IdCuentaCred;
        private System.Boolean _EsSistema;
        private System.Boolean _EsActivo;
        private Cuentas_NoRef _Cuentas;
        private Cuentas_NoRef _Cuentas1;
        /// <summary>
        /// Not created lazily, so Inventarios stays null until a collection is assigned.
        /// </summary>
        private ICollection<Inventarios_NoRef> _Inventarios;

        #region Properties       
        
        public System.Int32 IdContCosto
        {
            get { return _IdContCosto; }
            set
            {
                _IdContCosto = value;
            }
        }
        
         
        public System.String NomContCosto
        {
            get { return _NomContCosto; }
            set
            {
                _NomContCosto = value;
            }
        }
        
         
        public System.Int32 IdCuentaDeb
        {
            get { return _IdCuentaDeb; }
            set
            {
                _IdCuentaDeb = value;
            }
        }
        
         
        public System.Int32 IdCuentaCred
        {
            get { return _IdCuentaCred; }
            set
            {
                _IdCuentaCred = value;
            }
        }
        
         
        public System.Boolean EsSistema
        {
            get { return _EsSistema; }
            set
            {
                _EsSistema = value;
            }
        }
        
         
        public System.Boolean EsActivo
        {
            get { return _EsActivo; }
            set
            {
                _EsActivo = value;
            }
        }
        
         
        /// <summary>
        /// Setting this leaves IdCuentaDeb unchanged; callers must set both themselves.
        /// </summary>
        public virtual Cuentas_NoRef Cuentas
        {
            get 
            { 
                return _Cuentas;
            }
            set
            {
                    _Cuentas = value;
            }
        }
        
         
        /// <summary>
        /// Setting this leaves IdCuentaCred unchanged.
        /// </summary>
        public virtual Cuentas_NoRef Cuentas1
        {
            get 
            { 
                return _Cuentas1;
            }
            set
            {
                    _Cuentas1 = value;
            }
        }
        
         
        public virtual ICollection<Inventarios_NoRef> Inventarios
        {
            get
            {
                return _Inventarios;
            }
            set
            {
                    _Inventarios = value;
            }
        }
        #endregion
    }
}
