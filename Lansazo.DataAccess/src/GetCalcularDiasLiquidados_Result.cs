/*
 * Two shapes of the same four-value row: one marked for data contract serialization with reference
 * tracking, the other a plain class with the same members and no attributes.
 */
using System;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer write a shared instance once and refer back
    /// to it by id.
    /// </summary>
    [DataContract(IsReference = true)]
    public  class GetCalcularDiasLiquidados_Result
    {
        int _IdCliente;
        int _IdContrato;
        Nullable<decimal> _LiquidatedDays;
        string _Descripcion;

        
        
        [DataMember]
        public int IdCliente { get => _IdCliente;
            // Assigning only on change ends with the same stored value as an unconditional
            // assignment.
            set { if(_IdCliente!= value) { _IdCliente = value; } } 
        }
        [DataMember]
        public int IdContrato { get => _IdContrato;
            set { if(_IdContrato!= value) { _IdContrato = value; } } 
        }
        [DataMember]
        public Nullable<decimal> LiquidatedDays { get => _LiquidatedDays;
            set { if(_LiquidatedDays!= value) { _LiquidatedDays = value; } } 
        }
        [DataMember]
        public string Descripcion { get => _Descripcion;
            set { if(_Descripcion!= value) { _Descripcion = value; } } 
        }
    }
    /// <summary>
    /// Same fields as above, without serialization attributes or change checks.
    /// </summary>
    public  class GetCalcularDiasLiquidados_Result_NoRef
    {
        public GetCalcularDiasLiquidados_Result_NoRef(){}

		
		int _IdCliente;
		int _IdContrato;
		Nullable<decimal> _LiquidatedDays;
		string _Descripcion;
        
        			
			public int IdCliente { get => _IdCliente; 
				set { _IdCliente = value;}
			}           
			public int IdContrato { get => _IdContrato; 
				set { _IdContrato = value;}
			}           
			public Nullable<decimal> LiquidatedDays { get => _LiquidatedDays; 
				set { _LiquidatedDays = value;}
			}           
			public string Descripcion { get => _Descripcion; 
				set { _Descripcion = value;}
			}           
	}
}
