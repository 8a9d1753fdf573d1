/*
 * Pairs a reference-preserving data-contract result holding two nullable int ids with a plain twin
 * of the same members. The contract class skips setter writes when the value is unchanged, while
 * the twin always assigns.
 */
namespace Lansazo.DataAccess
{
    [System.Runtime.Serialization.DataContract(IsReference=true)]
    public class HistDiagnosticoUpdate_Result
    {
        private int? idRipDiagnostico;
        private int? idHistoriaClinica;

        /// <summary>
        /// Without Order values, the serializer writes IdHistoriaClinica before IdRipDiagnostico,
        /// by alphabetical name.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? IdRipDiagnostico
        {
            get 
            {
                return idRipDiagnostico;
            }
            set 
            {
                // Lifted int? equality: null and 0 differ, so setting 0 over null stores it, while
                // null over null returns early.
                if (idRipDiagnostico == value)
                {
                    return ;
                }

                idRipDiagnostico = value;
            }
        }

        [System.Runtime.Serialization.DataMember]
        public int? IdHistoriaClinica
        {
            get 
            {
                return idHistoriaClinica;
            }
            set 
            {
                if (idHistoriaClinica == value)
                {
                    return ;
                }

                idHistoriaClinica = value;
            }
        }
    }

    public class HistDiagnosticoUpdate_Result_NoRef
    {
        private int? idRipDiagnostico;
        private int? idHistoriaClinica;

        public int? IdRipDiagnostico
        {
            get
            {
                return idRipDiagnostico;
            }
            set
            {
                idRipDiagnostico = value;
            }
        }

        public int? IdHistoriaClinica
        {
            get
            {
                return idHistoriaClinica;
            }
            // Accepts null, 0 or negative values alike.
            set
            {
                idHistoriaClinica = value;
            }
        }
    }
}
