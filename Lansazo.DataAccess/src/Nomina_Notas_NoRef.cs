/*
 * Holds the same note fields as a plain class, without change tracking, change notification or
 * association fixup, so the key fields and navigation properties are set independently.
 */
namespace Lansazo.DataAccess
{
    public class Nomina_Notas_NoRef
    {
        #region Primitive Properties
    
        public int IdNomNota { get; set; }
    
        public int IdEncab { get; set; }
    
        public int IdCliente { get; set; }
    
        public string Nota { get; set; }

        #endregion
        #region Navigation Properties
    
        public virtual Clientes_NoRef Clientes { get; set; }

        public virtual Encabezados_NoRef Encabezados { get; set; }

        #endregion

    }
}
