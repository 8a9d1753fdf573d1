/*
 * Data-contract result record with three nullable ids and two strings. IsReference = true makes
 * the serializer keep object identity, so one instance shared in a graph is written once and
 * referenced elsewhere. Setters only assign, with no change tracking or notification.
 */
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public class ContabilizarDoc_Validar_Result
    {
        #region Primitive Properties
    
        [DataMember]
        public  int? IdTipoError
        {
            get
            {
                return _IdTipoError;
            }
            set
            {
                // Nullable comparison: null and a value differ and two nulls are equal, so setting
                // null over null is skipped; skipping has no other effect here.
                if (_IdTipoError != value)
                {
                    _IdTipoError = value;
                }
            }
        }
        private int? _IdTipoError;
    
        [DataMember]
        public  int? IdInterface
        {
            get
            {
                return _IdInterface;
            }
            set
            {
                if (_IdInterface != value)
                {
                    _IdInterface = value;
                }
            }
        }
        private int? _IdInterface;
    
        [DataMember]
        public  int? IdDynamic
        {
            get
            {
                return _IdDynamic;
            }
            set
            {
                if (_IdDynamic != value)
                {
                    _IdDynamic = value;
                }
            }
        }
        private int? _IdDynamic;
    
        [DataMember]
        public  string DescripValid
        {
            get
            {
                return _DescripValid;
            }
            set
            {
                // String != compares content, so assigning an equal string leaves the stored
                // instance in place.
                if (_DescripValid != value)
                {
                    _DescripValid = value;
                }
            }
        }
        private string _DescripValid;
    
        [DataMember]
        public  string MensValid
        {
            get
            {
                return _MensValid;
            }
            set
            {
                if (_MensValid != value)
                {
                    _MensValid = value;
                }
            }
        }
        private string _MensValid;

        #endregion
    }
}
