/*
 * Plain copy of the rejection record's fields and related headers, without change tracking or
 * notifications.
 */
namespace Lansazo.DataAccess
{
	using System.Collections.Generic;
	using System.Xml.Serialization;

    public class Radian_Rechazos_NoRef
    {
        public int IdRechazo { get; set; }
    	public string NomRechazo { get; set; }
    	public string CodigoDian { get; set; }
    
    	public virtual ICollection<Radian_Encabezados_NoRef> Radian_Encabezados { get; set; }
    }
}
