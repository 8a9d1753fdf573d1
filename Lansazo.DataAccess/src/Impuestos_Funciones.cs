/*
 * Holds one Impuestos_Funciones record, an integer id and three strings, as a data contract that
 * tracks its own edits. Each setter that changes a value goes through OnPropertyChanged, which
 * marks the ChangeTracker Modified unless it is Added or Deleted and then raises PropertyChanged.
 * The deserialization callbacks toggle IsDeserializing and enable change tracking once the object
 * is complete; with no collections to fix up, nothing in this class reads IsDeserializing.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// With IsReference = true, an instance reached twice in one graph is serialized once and
    /// referenced afterwards.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Impuestos_Funciones : IObjectWithEstate, INotifyPropertyChanged
    {
        int idFuncion;
        string nomFuncion;
        string nomFuncionUsuario;
        string parametros;
        ObjectChangeTracker _changeTracker;
    
    
    
        [DataMember]
        public int IdFuncion
        {
            get
            {
                return idFuncion;
            }
            set
            {
                // Assigning the current value is a no-op: no notification and no change to the
                // tracker state.
                if (idFuncion != value)
                {
                    idFuncion = value;
                    OnPropertyChanged("IdFuncion");
                }
            }
        }
        [DataMember]
        public string NomFuncion
        {
            get
            {
                return nomFuncion;
            }
            set
            {
                if (nomFuncion != value)
                {
                    nomFuncion = value;
                    OnPropertyChanged("NomFuncion");
                }
            }
        }
        [DataMember]
        public string NomFuncionUsuario
        {
            get
            {
                return nomFuncionUsuario;
            }
            set
            {
                if (nomFuncionUsuario != value)
                {
                    nomFuncionUsuario = value;
                    OnPropertyChanged("NomFuncionUsuario");
                }
            }
        }
        [DataMember]
        public string Parametros
        {
            get
            {
                return parametros;
            }
            set
            {
                // Strings compare by content, so assigning an equal copy of Parametros changes
                // nothing, while going from null to an empty string counts as a change.
                if (parametros != value)
                {
                    parametros = value;
                    OnPropertyChanged("Parametros");
                }
            }
        }
    

        #region INotifyPropertyChanged Members
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // A new object stays Added and a deleted one stays Deleted when edited, and every
            // other state becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            PropertyChangedEventHandler handler = _PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _PropertyChanged += value;
            }
            remove
            {
                _PropertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler _PropertyChanged;
        #endregion
    
    
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazily created; a null assignment is replaced by a new tracker on the next read.
            get { if (_changeTracker == null) _changeTracker = new ObjectChangeTracker(); return _changeTracker; }
            set { _changeTracker = value; }
        }
        private bool _isDeserializing;
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }
    
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context) { IsDeserializing = true; }
    
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is turned on only after deserialization finishes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
