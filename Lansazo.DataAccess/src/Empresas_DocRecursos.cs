/*
 * Holds one record with IdRecurso, IdEmpresa and a description as a serializable data contract
 * that tracks its own edits. Each setter stores a value only when it differs from the current one,
 * then calls OnPropertyChanged. That method moves the ChangeTracker to Modified unless the state
 * is Added or Deleted, then notifies PropertyChanged listeners. It has no navigation properties,
 * so the serialization callbacks only toggle IsDeserializing and enable tracking.
 */
namespace Lansazo.DataAccess
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    [DataContract(IsReference = true)]
    public class Empresas_DocRecursos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
        [DataMember]
        public int IdRecurso
        {
            get { return _idRecurso; }
            set
            {
                if (_idRecurso != value)
                {
                    _idRecurso = value;
                    OnPropertyChanged();
                }
            }
        }
        private int _idRecurso;
    
        [DataMember]
        public int IdEmpresa
        {
            get { return _idEmpresa; }
            set
            {
                // For example, setting IdEmpresa to 5 when it is already 5 leaves the tracker
                // state untouched and raises no event.
                if (_idEmpresa != value)
                {
                    _idEmpresa = value;
                    OnPropertyChanged();
                }
            }
        }
        private int _idEmpresa;
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _descripcion;

        /// <summary>
        /// The Added and Deleted states win over Modified, so a new or removed record keeps its
        /// pending insert or delete.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added
                && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The delegate is copied locally so the null check and the call see the same handler
            // list.
            PropertyChangedEventHandler handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;


        #endregion
        #region ChangeTracking
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazily created, so callers never get null even before any tracker is assigned or
            // after null is set.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        bool _isDeserializing;
        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The protected flag lets derived classes tell when the serializer, rather than a
            // caller, is assigning members.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only once all members are restored, so the values being read in
            // are not tracked as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    }
}
