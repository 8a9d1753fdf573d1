/*
 * Holds an email template type: an id, a name, and two child collections of templates and tags.
 * Changing any scalar or collection property goes through OnPropertyChanged, which marks the
 * shared ChangeTracker as Modified unless it is Added or Deleted, then raises PropertyChanged.
 * Each child collection is created on first read and wired to a handler that points added children
 * back at this instance and clears that link on removal. The handlers do nothing between the
 * serializer's OnDeserializing and OnDeserialized callbacks. A second class repeats the same shape
 * as plain auto-properties with no tracking.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    
/// <summary>
/// IsReference=true makes the data contract serializer keep object identity, so the cycle from this
/// type to its children and back serializes as references.
/// </summary>
[System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
public class Usuarios_CorreosPlantillasTipos: IObjectWithEstate, INotifyPropertyChanged
{

    private int _IdTipoPlantillaCorreo;

    [DataMemberAttribute()]
    public int IdTipoPlantillaCorreo
    {
        get
        {
            return _IdTipoPlantillaCorreo;
        }
        set
        {
            // Only a real change notifies, so reassigning the current value leaves the tracker
            // state and listeners untouched.
            if (_IdTipoPlantillaCorreo != value)
            {
                _IdTipoPlantillaCorreo = value;
                OnPropertyChanged("IdTipoPlantillaCorreo");
            }
        }
    }

    private string _NomTipoPlantillaCorreo;

    [DataMemberAttribute()]
    public string NomTipoPlantillaCorreo
    {
        get
        {
            return _NomTipoPlantillaCorreo;
        }
        set
        {
            // String != compares contents, so an equal but distinct string instance is not treated
            // as a change.
            if (_NomTipoPlantillaCorreo != value)
            {
                _NomTipoPlantillaCorreo = value;
                OnPropertyChanged("NomTipoPlantillaCorreo");
            }
        }
    }

    private TrackableCollection<Usuarios_CorreosPlantillas> _Usuarios_CorreosPlantillas;

    [DataMemberAttribute()]
    public TrackableCollection<Usuarios_CorreosPlantillas> Usuarios_CorreosPlantillas
    {
        get
        {
            // Lazy creation means the getter never returns null, and the first read subscribes the
            // fixup handler.
            if (_Usuarios_CorreosPlantillas == null)
            {
                _Usuarios_CorreosPlantillas = new TrackableCollection<Usuarios_CorreosPlantillas>();
                _Usuarios_CorreosPlantillas.CollectionChanged += Usuarios_CorreosPlantillas_CollectionChanged;
            }
            return _Usuarios_CorreosPlantillas;
        }
        set
        {
            // Identity test: reassigning the same instance is a no-op, but a different collection
            // with identical items still counts as a change.
            if (!ReferenceEquals(_Usuarios_CorreosPlantillas, value))
            {
                // The old collection is unsubscribed so later edits to it no longer rewrite
                // back-references to this instance.
                if (_Usuarios_CorreosPlantillas != null)
                {
                    _Usuarios_CorreosPlantillas.CollectionChanged -= Usuarios_CorreosPlantillas_CollectionChanged;
                }
                _Usuarios_CorreosPlantillas = value;
                // Only later adds and removes trigger fixup; items already inside the assigned
                // collection keep whatever back-reference they had.
                if (_Usuarios_CorreosPlantillas != null)
                {
                    _Usuarios_CorreosPlantillas.CollectionChanged += Usuarios_CorreosPlantillas_CollectionChanged;
                }
                OnPropertyChanged("Usuarios_CorreosPlantillas");
            }
        }
    }

    private TrackableCollection<Usuarios_CorreosPlantillasTags> _Usuarios_CorreosPlantillasTags;

    [DataMemberAttribute()]
    public TrackableCollection<Usuarios_CorreosPlantillasTags> Usuarios_CorreosPlantillasTags
    {
        get
        {
            if (_Usuarios_CorreosPlantillasTags == null)
            {
                _Usuarios_CorreosPlantillasTags = new TrackableCollection<Usuarios_CorreosPlantillasTags>();
                _Usuarios_CorreosPlantillasTags.CollectionChanged += Usuarios_CorreosPlantillasTags_CollectionChanged;
            }
            return _Usuarios_CorreosPlantillasTags;
        }
        set
        {
            // Same swap-and-resubscribe rule as the templates collection.
            if (!ReferenceEquals(_Usuarios_CorreosPlantillasTags, value))
            {
                if (_Usuarios_CorreosPlantillasTags != null)
                {
                    _Usuarios_CorreosPlantillasTags.CollectionChanged -= Usuarios_CorreosPlantillasTags_CollectionChanged;
                }
                _Usuarios_CorreosPlantillasTags = value;
                if (_Usuarios_CorreosPlantillasTags != null)
                {
                    _Usuarios_CorreosPlantillasTags.CollectionChanged += Usuarios_CorreosPlantillasTags_CollectionChanged;
                }
                OnPropertyChanged("Usuarios_CorreosPlantillasTags");
            }
        }
    }

    /// <summary>
    /// Created on first read; assigning null just makes the next read create a new tracker.
    /// </summary>
    [DataMemberAttribute()]
    public ObjectChangeTracker ChangeTracker
    {
        get
        {
            if (_ChangeTracker == null)
            {
                _ChangeTracker = new ObjectChangeTracker();
            }
            return _ChangeTracker;
        }
        set
        {
            _ChangeTracker = value;
        }
    }

    protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
    {
        // Added and Deleted survive edits; any other state becomes Modified, so editing a
        // just-added entity still inserts it rather than updating it.
        if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
        {
            ChangeTracker.State = EntityStateLocal.Modified;
        }

        // The handler is copied first so an unsubscribe between the null check and the call cannot
        // make the call fail.
        var handler = _propertyChanged;
        if (handler != null)
        {
            handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Explicit interface implementation: listeners subscribe through an INotifyPropertyChanged
    /// reference.
    /// </summary>
    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    {
        add
        {
            _propertyChanged += value;
        }
        remove
        {
            _propertyChanged -= value;
        }
    }

    private event PropertyChangedEventHandler _propertyChanged;
    private ObjectChangeTracker _ChangeTracker;
    /// <summary>
    /// True only between the OnDeserializing and OnDeserialized callbacks, and the collection
    /// handlers skip fixup while it is set.
    /// </summary>
    protected bool IsDeserializing { get; private set; }

    [OnDeserializing]
    public void OnDeserializingMethod(StreamingContext context)
    {
        IsDeserializing = true;
    }

    [OnDeserialized]
    public void OnDeserializedMethod(StreamingContext context)
    {
        IsDeserializing = false;
        // Change tracking is switched on only after every member has been restored.
        ChangeTracker.ChangeTrackingEnabled = true;
    }

    private void Usuarios_CorreosPlantillas_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (!IsDeserializing)
        {
            if (e.NewItems != null)
            {
                foreach (Usuarios_CorreosPlantillas item in e.NewItems)
                {
                    // For example, adding template T here sets T.Usuarios_CorreosPlantillasTipos
                    // to this type.
                    item.Usuarios_CorreosPlantillasTipos = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Usuarios_CorreosPlantillas item in e.OldItems)
                {
                    // If T was meanwhile added to type B, its link already points to B, so
                    // removing it here leaves that link alone.
                    if (ReferenceEquals(item.Usuarios_CorreosPlantillasTipos, this))
                    {
                        item.Usuarios_CorreosPlantillasTipos = null;
                    }
                }
            }
        }
    }

    private void Usuarios_CorreosPlantillasTags_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        // Tags follow the same add and remove fixup as templates.
        if (!IsDeserializing)
        {
            if (e.NewItems != null)
            {
                foreach (Usuarios_CorreosPlantillasTags item in e.NewItems)
                {
                    item.Usuarios_CorreosPlantillasTipos = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Usuarios_CorreosPlantillasTags item in e.OldItems)
                {
                    if (ReferenceEquals(item.Usuarios_CorreosPlantillasTipos, this))
                    {
                        item.Usuarios_CorreosPlantillasTipos = null;
                    }
                }
            }
        }
    }

}

/// <summary>
/// Plain mirror without serialization attributes or tracking; its collections are not initialized
/// and stay null until assigned.
/// </summary>
public class Usuarios_CorreosPlantillasTipos_NoRef
{

    public int IdTipoPlantillaCorreo { get; set; }

    public string NomTipoPlantillaCorreo { get; set; }

    public virtual ICollection<Usuarios_CorreosPlantillas_NoRef> Usuarios_CorreosPlantillas { get; set; }

    public virtual ICollection<Usuarios_CorreosPlantillasTags_NoRef> Usuarios_CorreosPlantillasTags { get; set; }

}
}
