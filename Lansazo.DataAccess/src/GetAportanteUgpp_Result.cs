/*
 * Holds seven values in two interchangeable shapes: a data-contract class whose [DataMember]
 * properties guard each backing field, and a plain class of auto-properties with the same names
 * and types. A caller fills either one by setting properties. Nothing here validates or converts
 * values, or links the two classes, so every member stays null until it is set.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes DataContractSerializer give each instance an id and write later
    /// occurrences of the same instance as references, so one object placed twice in a graph is
    /// written once and read back as one shared object.
    /// </summary>
    [DataContract(IsReference=true)]
    public class GetAportanteUgpp_Result
    {
        private string _Nombre;
        private string _NomTipoIdent;
        private string _Identificacion;
        private Nullable<short> _NaturalezaJuridica;
        private Nullable<int> _IdTipoAportUgpp;
        private Nullable<bool> _EsEsapYMen;
        private Nullable<bool> _EsImpuestoEquidadCree;
    
        [DataMember]
        public string Nombre
        {
            get
            {
                return _Nombre;
            }
            set
            {
                // String != compares content ordinally, so setting "ABC" over "abc" assigns while
                // an identical string is skipped; the setter does nothing else in either case.
                if (_Nombre != value)
                {
                    _Nombre = value;
                }
            }
        }
        [DataMember]
        public string NomTipoIdent
        {
            get
            {
                return _NomTipoIdent;
            }
            set
            {
                if (_NomTipoIdent != value)
                {
                    _NomTipoIdent = value;
                }
            }
        }
        [DataMember]
        public string Identificacion
        {
            get
            {
                return _Identificacion;
            }
            set
            {
                if (_Identificacion != value)
                {
                    _Identificacion = value;
                }
            }
        }
        [DataMember]
        public Nullable<short> NaturalezaJuridica
        {
            get
            {
                return _NaturalezaJuridica;
            }
            set
            {
                // The lifted != on Nullable<short> treats two nulls as equal and null as unequal
                // to any number, so setting null over null is skipped while setting 0 over null
                // stores 0.
                if (_NaturalezaJuridica != value)
                {
                    _NaturalezaJuridica = value;
                }
            }
        }
        [DataMember]
        public Nullable<int> IdTipoAportUgpp
        {
            get
            {
                return _IdTipoAportUgpp;
            }
            set
            {
                if (_IdTipoAportUgpp != value)
                {
                    _IdTipoAportUgpp = value;
                }
            }
        }
        [DataMember]
        public Nullable<bool> EsEsapYMen
        {
            get
            {
                return _EsEsapYMen;
            }
            set
            {
                if (_EsEsapYMen != value)
                {
                    _EsEsapYMen = value;
                }
            }
        }
        [DataMember]
        public Nullable<bool> EsImpuestoEquidadCree
        {
            get
            {
                return _EsImpuestoEquidadCree;
            }
            set
            {
                if (_EsImpuestoEquidadCree != value)
                {
                    _EsImpuestoEquidadCree = value;
                }
            }
        }
    }

    public class GetAportanteUgpp_Result_NoRef
    {
        public string Nombre { get; set; }
        public string NomTipoIdent { get; set; }
        public string Identificacion { get; set; }
        public Nullable<short> NaturalezaJuridica { get; set; }
        public Nullable<int> IdTipoAportUgpp { get; set; }
        public Nullable<bool> EsEsapYMen { get; set; }
        public Nullable<bool> EsImpuestoEquidadCree { get; set; }
    }
}
