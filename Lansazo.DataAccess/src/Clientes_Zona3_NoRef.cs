/*
 * Plain zone record with no notification, tracking or serialization attributes. Each property
 * reads and writes its own backing field, and the client list holds Clientes_NoRef items.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;
    
    public partial class Clientes_Zona3_NoRef
    {
        #region Primitive Properties
    
        public int IdZona3
        {
            get { return _idZona3; }
            set { _idZona3 = value; }
        }
        private int _idZona3;

        public string NomZona3
        {
            get { return _nomZona3; }
            set { _nomZona3 = value; }
        }
        private string _nomZona3;
    
        public bool EsActivo
        {
            get { return _esActivo; }
            set { _esActivo = value; }
        }
        private bool _esActivo;
    
        public string Nota
        {
            get { return _nota; }
            set { _nota = value; }
        }
        private string _nota;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Not created by this class, so it is null until a caller assigns a collection; being
        /// virtual, a subclass can override it.
        /// </summary>
        public virtual ICollection<Clientes_NoRef> Clientes
        {
            get { return _clientes; }
            set { _clientes = value; }
        }
        private ICollection<Clientes_NoRef> _clientes;

        #endregion
    }
}
