/*
 * Holds one result row of five strings, an integer and three decimals, one of them nullable, for
 * data-contract serialization. Setters store a value only when it differs and raise no
 * notifications, so the class only carries data.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public class GenerarImptosDet_Result
    {
        #region Primitive Properties
        
        [DataMember]
        public string Funcion
        {
            get { return _Funcion; }
            set
            {
                // String != compares contents ordinally, so assigning an equal but separate string
                // leaves the stored instance in place.
                if (_Funcion != value)
                {
                    _Funcion = value;
                }
            }
        }
        private string _Funcion;
    
        [DataMember]
        public string CodDocumento
        {
            get { return _CodDocumento; }
            set
            {
                if (_CodDocumento != value)
                {
                    _CodDocumento = value;
                }
            }
        }
        private string _CodDocumento;
    
        [DataMember]
        public string IdPrefijo
        {
            get { return _IdPrefijo; }
            set
            {
                if (_IdPrefijo != value)
                {
                    _IdPrefijo = value;
                }
            }
        }
        private string _IdPrefijo;
    
        [DataMember]
        public int NumDocumento
        {
            get { return _NumDocumento; }
            set
            {
                // If the serialized data omits NumDocumento, the field keeps its default of 0,
                // while Base can stay null.
                if (_NumDocumento != value)
                {
                    _NumDocumento = value;
                }
            }
        }
        private int _NumDocumento;
    
        [DataMember]
        public string NomTercero
        {
            get { return _NomTercero; }
            set
            {
                if (_NomTercero != value)
                {
                    _NomTercero = value;
                }
            }
        }
        private string _NomTercero;
    
        [DataMember]
        public string Cuenta
        {
            get { return _Cuenta; }
            set
            {
                if (_Cuenta != value)
                {
                    _Cuenta = value;
                }
            }
        }
        private string _Cuenta;
    
        [DataMember]
        public decimal Debito
        {
            get { return _Debito; }
            set
            {
                // Decimal equality ignores scale: with 1.0m stored, assigning 1.00m fails the
                // test, so the value keeps scale 1 and formats as 1.0.
                if (_Debito != value)
                {
                    _Debito = value;
                }
            }
        }
        private decimal _Debito;
    
        [DataMember]
        public decimal Credito
        {
            get { return _Credito; }
            set
            {
                if (_Credito != value)
                {
                    _Credito = value;
                }
            }
        }
        private decimal _Credito;
    
        [DataMember]
        public Nullable<decimal> Base
        {
            get { return _Base; }
            set
            {
                // Lifted comparison: null to null is no change, null to 0 is a change, and 0 to
                // 0.00 is not, so the earlier scale is kept.
                if (_Base != value)
                {
                    _Base = value;
                }
            }
        }
        private Nullable<decimal> _Base;
    
        #endregion
    }
}
