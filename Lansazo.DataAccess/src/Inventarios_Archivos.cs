/*
 * Holds the file record for one Inventarios item: its id, a row Guid and a photo as bytes, plus
 * one reference to the owning Inventarios. Scalar setters call OnPropertyChanged, which marks the
 * tracker Modified unless it is Added or Deleted and then raises PropertyChanged. IdInventario and
 * the Inventarios reference are kept consistent from both sides. Changing the id to one that
 * differs from the referenced item drops the reference. Assigning a reference copies its id and
 * sets its Inventarios_Archivos to this record.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    

    [DataContract(IsReference = true)]
    public class Inventarios_Archivos: IObjectWithEstate, INotifyPropertyChanged
    {
        // Primitive Properties
        [DataMember]
        public int IdInventario
        {
            get { return _idInventario; }
            set
            {
                if (_idInventario != value)
                {
                    // Outside deserialization, an id that no longer matches the referenced item
                    // detaches it, e.g. with Inventarios.IdInventario 5, setting 7 sets
                    // Inventarios to null, which runs its fixup, before 7 is stored.
                    if (!IsDeserializing)
                    {
                        if (Inventarios != null && Inventarios.IdInventario != value)
                        {
                            Inventarios = null;
                        }
                    }
                    _idInventario = value;
                    OnPropertyChanged("IdInventario");
                }
            }
        }
        private int _idInventario;
    
        [DataMember]
        public System.Guid RowGuid
        {
            get { return _rowGuid; }
            set
            {
                if (_rowGuid != value)
                {
                    _rowGuid = value;
                    OnPropertyChanged("RowGuid");
                }
            }
        }
        private System.Guid _rowGuid;
    
        [DataMember]
        public byte[] Foto
        {
            get { return _foto; }
            set
            {
                // Arrays compare by reference, so a new array with equal bytes counts as a change,
                // while editing the current array in place raises nothing.
                if (_foto != value)
                {
                    _foto = value;
                    OnPropertyChanged("Foto");
                }
            }
        }
        private byte[] _foto;

        // Navigation Properties
        [DataMember]
        public Inventarios Inventarios
        {
            get { return _inventarios; }
            set
            {
                // Assigning the object already held does nothing, so no fixup or notification
                // runs.
                if (!ReferenceEquals(_inventarios, value))
                {
                    // The old value is kept so fixup can unlink it after the field already holds
                    // the new one.
                    var previousValue = _inventarios;
                    _inventarios = value;
                    FixupInventarios(previousValue);
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        private Inventarios _inventarios;
    #region ChangeTracking
    
        #region INotifyPropertyChanged
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // An Added or Deleted entity keeps its state through edits; any other state becomes
            // Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
    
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
    
        #region ObjectState
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            {
                _changeTracker = value;
            }
        }
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// True only between the serializer callbacks; the id setter and fixup both check it so
        /// relinking is not done while the graph is rebuilt.
        /// </summary>
        protected Boolean IsDeserializing { get; private set; }
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only after deserialization finishes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    
        #region Association Fixup
        private void FixupInventarios(Inventarios previousValue)
        {
            // During deserialization both ends are left exactly as the serializer sets them.
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null)
            {
                // The old item's link is cleared only if it still points here, so a record it has
                // since taken is left alone.
                Inventarios_Archivos previousInventarios_Archivos = previousValue.Inventarios_Archivos;
                Inventarios_Archivos current = this;
                if (ReferenceEquals(previousInventarios_Archivos, current))
                {
                    previousValue.Inventarios_Archivos = null;
                }
            }
    
            if (Inventarios != null)
            {
                Inventarios.Inventarios_Archivos = this;
                // Syncs the key to the new item; the IdInventario setter then finds
                // Inventarios.IdInventario equal to the value and keeps the reference, e.g.
                // linking item 5 sets IdInventario to 5 without clearing Inventarios.
                IdInventario = Inventarios.IdInventario;
            }
        }
        #endregion
    #endregion
    }
}
#pragma warning restore 1591
