/*
 * Wraps a single nullable integer, IdInventario, as a result row in two forms: a data contract
 * with IsReference set and a guarded setter, and a plain auto-property twin without attributes.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI;
using System.Data.Linq.Mapping;
namespace Lansazo.DataAccess
{
	using System;
	
	[System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public class GetCostoPromedioDet_Result
	{
    	private Nullable<int> _IdInventario;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> IdInventario
        {
            get
            {
                return this._IdInventario;
            }
            set
            {
                // Lifted comparison: 7 over null is stored, while null over null is skipped.
                if ((this._IdInventario != value))
                {
                    this._IdInventario = value;
                }
            }
        }
	}
}
namespace Lansazo.DataAccess
{
	using System;
	using System.Runtime.Serialization;
	
	public class GetCostoPromedioDet_Result_NoRef
	{
    	public Nullable<int> IdInventario { get; set; }
	}
}
