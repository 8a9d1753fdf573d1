/*
 * Holds the same three values as Rips_HoraTipos plus a collection of Rips_Encabezados_NoRef, with
 * bare getters and setters and no notification, tracking or owner fixup.
 */
namespace Lansazo.DataAccess
{
    public class Rips_HoraTipos_NoRef
    {
        private int _idTipoHora;
    
        public int IdTipoHora
        {
            get
            {
                return _idTipoHora;
            }
            set
            {
                _idTipoHora = value;
            }
        }
        
        private string _nomTipoHora;
    
        public string NomTipoHora
        {
            get
            {
                return _nomTipoHora;
            }
            set
            {
                _nomTipoHora = value;
            }
        }
        
        private string _abrevTipoHora;
    
        public string AbrevTipoHora
        {
            get
            {
                return _abrevTipoHora;
            }
            set
            {
                _abrevTipoHora = value;
            }
        }
        
        /// <summary>
        /// Starts null and is never created here, unlike Rips_HoraTipos, which fills its collection
        /// on first read. Adding items does not set their Rips_HoraTipos reference.
        /// </summary>
        private System.Collections.Generic.ICollection<Rips_Encabezados_NoRef> _ripsEncabezados;
    
        public virtual System.Collections.Generic.ICollection<Rips_Encabezados_NoRef> Rips_Encabezados
        {
            get
            {
                return _ripsEncabezados;
            }
            set
            {
                _ripsEncabezados = value;
            }
        }
        
        public Rips_HoraTipos_NoRef()
        {
        }
    }
}
