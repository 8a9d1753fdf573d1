/*
 * Holds the same five scalar values and contracts collection as Nomina_Tipos_Cotizantes, but as a
 * plain bag. Setters store values without comparing, and there is no change tracking, no
 * notification and no data contract attribute, so assigning a value has no side effect.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    public partial class Nomina_Tipos_Cotizantes_NoRef
    {

        private int _IdTipoCot;
        private string _NomTipoCot;
        private string _Nota;
        private bool _EsActivo;
        private Nullable<int> _CodLansazoOne;
    
        public int IdTipoCot
        {
            get {return _IdTipoCot;}
            set 
            {
                        _IdTipoCot = value;
    
            }
        }
        public string NomTipoCot
        {
            get {return _NomTipoCot;}
            set 
            {
                        _NomTipoCot = value;
    
            }
        }
        public string Nota
        {
            get {return _Nota;}
            set 
            {
                        _Nota = value;
    
            }
        }
        public bool EsActivo
        {
            get {return _EsActivo;}
            set 
            {
                        _EsActivo = value;
    
            }
        }
        public Nullable<int> CodLansazoOne
        {
            get {return _CodLansazoOne;}
            set 
            {
                        _CodLansazoOne = value;
    
            }
        }
        private System.Collections.Generic.ICollection<Nomina_Contratos_NoRef> _Nomina_Contratos;
    
        /// <summary>
        /// Unlike the tracked type, this collection is not created on read: it stays null until
        /// assigned, and setting it doesn't touch its items' back-references. Because it is
        /// virtual, a derived class can override it.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<Nomina_Contratos_NoRef> Nomina_Contratos
        {
            get { return _Nomina_Contratos; }
            set 
            { 
                    _Nomina_Contratos = value;
            }
        }
    }
}
