/*
 * Plain zone record with no change notification, tracking or serialization attributes. Each
 * property just reads and writes its backing field, and the client list holds Clientes_NoRef
 * items.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;
    
    public partial class Clientes_Zona2_NoRef
    {
        #region Primitive Properties
    
        public int IdZona2
        {
            get { return _idZona2; }
            set { _idZona2 = value; }
        }
        private int _idZona2;
    
        public string NomZona2
        {
            get { return _nomZona2; }
            set { _nomZona2 = value; }
        }
        private string _nomZona2;
    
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
        /// This class never creates the collection, so it stays null until assigned; being virtual,
        /// it can be overridden by a subclass.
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
