/*
 * Represents one email-template tag as a serializable entity that records its own edits. Each
 * primitive setter ignores same-value writes and otherwise calls OnPropertyChanged, which updates
 * the ChangeTracker state and raises PropertyChanged. The foreign key IdTipoPlantillaCorreo and
 * the Usuarios_CorreosPlantillasTipos reference are kept consistent with each other, and with the
 * referenced object's tag collection, through FixupUsuarios_CorreosPlantillasTipos. The
 * OnDeserializing and OnDeserialized callbacks bracket data-contract deserialization, and that
 * syncing is skipped in between.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference = true makes the serializer preserve object identity, so a tag and its type that
    /// point at each other are written once instead of recursing.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Usuarios_CorreosPlantillasTags : IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdTagPlantillaCorreo
        {
            get { return _IdTagPlantillaCorreo; }
            set
            {
                if (_IdTagPlantillaCorreo != value)
                {
                    _IdTagPlantillaCorreo = value;
                    OnPropertyChanged("IdTagPlantillaCorreo");
                }
            }
        }
        private int _IdTagPlantillaCorreo;
    
        [DataMember]
        public string NomCampoTag
        {
            get { return _NomCampoTag; }
            set
            {
                // String != compares by value, so assigning an equal string raises no event and
                // leaves the tracker state untouched.
                if (_NomCampoTag != value)
                {
                    _NomCampoTag = value;
                    OnPropertyChanged("NomCampoTag");
                }
            }
        }
        private string _NomCampoTag;
    
        [DataMember]
        public string VisibleNomTag
        {
            get { return _VisibleNomTag; }
            set
            {
                if (_VisibleNomTag != value)
                {
                    _VisibleNomTag = value;
                    OnPropertyChanged("VisibleNomTag");
                }
            }
        }
        private string _VisibleNomTag;
    
        [DataMember]
        public string NomEntidad
        {
            get { return _NomEntidad; }
            set
            {
                if (_NomEntidad != value)
                {
                    _NomEntidad = value;
                    OnPropertyChanged("NomEntidad");
                }
            }
        }
        private string _NomEntidad;
    
        [DataMember]
        public string DescCampoTag
        {
            get { return _DescCampoTag; }
            set
            {
                if (_DescCampoTag != value)
                {
                    _DescCampoTag = value;
                    OnPropertyChanged("DescCampoTag");
                }
            }
        }
        private string _DescCampoTag;
    
        [DataMember]
        public Nullable<int> IdTipoPlantillaCorreo
        {
            get { return _IdTipoPlantillaCorreo; }
            set
            {
                if (_IdTipoPlantillaCorreo != value)
                {
                    // Outside deserialization, a key that no longer matches the loaded reference
                    // drops that reference. For example, with the reference on a type whose key is
                    // 5, setting 7 nulls the reference. Its fixup removes this tag from the old
                    // type's collection and briefly sets the key to null, after which the
                    // assignment below stores 7, leaving key 7 and no reference.
                    if (!IsDeserializing)
                    {
                        if (Usuarios_CorreosPlantillasTipos != null && Usuarios_CorreosPlantillasTipos.IdTipoPlantillaCorreo != value)
                        {
                            Usuarios_CorreosPlantillasTipos = null;
                        }
                    }
                    _IdTipoPlantillaCorreo = value;
                    OnPropertyChanged("IdTipoPlantillaCorreo");
                }
            }
        }
        private Nullable<int> _IdTipoPlantillaCorreo;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        public Usuarios_CorreosPlantillasTipos Usuarios_CorreosPlantillasTipos
        {
            get { return _Usuarios_CorreosPlantillasTipos; }
            set
            {
                // Only a change of object identity triggers work, and the old value is kept so the
                // fixup can detach this tag from it.
                if (!ReferenceEquals(_Usuarios_CorreosPlantillasTipos, value))
                {
                    var previousValue = _Usuarios_CorreosPlantillasTipos;
                    _Usuarios_CorreosPlantillasTipos = value;
                    FixupUsuarios_CorreosPlantillasTipos(previousValue);
                    OnPropertyChanged("Usuarios_CorreosPlantillasTipos");
                }
            }
        }
        private Usuarios_CorreosPlantillasTipos _Usuarios_CorreosPlantillasTipos;

        #endregion

        #region Change Tracking
    
        #region Property Change
    
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Detached, Added and Deleted objects keep their state and Modified stays Modified; any
            // other state becomes Modified on the first change.
            switch (ChangeTracker.State)
            {
                case EntityStateLocal.Detached:
                case EntityStateLocal.Added:
                case EntityStateLocal.Deleted:
                case EntityStateLocal.Modified:
                    break;
                default:
                    ChangeTracker.State = EntityStateLocal.Modified;
                    break;
            }
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly over a private event, so handlers can subscribe only through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }
    
        private event PropertyChangedEventHandler PropertyChanged;
    
        #endregion

        #region ChangeTracker

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The getter never returns null: a missing tracker, including one assigned null, is
            // replaced by a new one on the next read.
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

        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }
        private bool _isDeserializing;

        /// <summary>
        /// Set before the serializer fills in members, so the key setter and the fixup skip
        /// reference syncing while values are restored.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Runs once members are populated, so the flag is set on the deserialized tracker, or
            // on a lazily created one if none was restored.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    
        /// <summary>
        /// Called from the reference setter after the new value is stored. It detaches this tag
        /// from the previous type's collection, attaches it to the new type's collection and copies
        /// that type's key, and clearing the reference also nulls the key unless skipKeys is true.
        /// For example, assigning a type with key 3 adds this tag to its collection and sets
        /// IdTipoPlantillaCorreo to 3, whose setter sees the reference already matches and keeps
        /// it.
        /// </summary>
        private void FixupUsuarios_CorreosPlantillasTipos(Usuarios_CorreosPlantillasTipos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Usuarios_CorreosPlantillasTags.Contains(this))
            {
                previousValue.Usuarios_CorreosPlantillasTags.Remove(this);
            }
            if (Usuarios_CorreosPlantillasTipos != null)
            {
                Usuarios_CorreosPlantillasTipos.Usuarios_CorreosPlantillasTags.Add(this);
                IdTipoPlantillaCorreo = Usuarios_CorreosPlantillasTipos.IdTipoPlantillaCorreo;
            }
            else if (!skipKeys)
            {
                IdTipoPlantillaCorreo = null;
            }
        }
    
        #endregion
    }
}
