/*
 * Defines change-tracked data-contract entities for prospect groups and prospect media, each
 * paired with a plain "_NoRef" class that has the same scalar and collection properties. In the
 * tracked classes, every property setter that sees a different value calls OnPropertyChanged,
 * which moves ChangeTracker.State to Modified unless the entity is Added or Deleted, then raises
 * PropertyChanged. Each tracked class owns a TrackableCollection of Clientes_Prospectos and
 * subscribes to its CollectionChanged event, so adding or removing a prospect rewrites that
 * prospect's back-reference to the group or medium. The serialization callbacks set
 * IsDeserializing while the data contract serializer fills the object, which stops that
 * back-reference rewriting until deserialization finishes.
 */
namespace Lansazo.DataAccess;

/// <summary>
/// No Metadata Documentation available.
/// </summary>
[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
public class Clientes_Prospectos_Grupos : global::System.ComponentModel.INotifyPropertyChanged, IObjectWithEstate
{
    #region Primitive Properties

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public int IdGrupo
    {
        get
        {
            return _IdGrupo;
        }
        set
        {
            // The equality guard means that assigning the current value raises no event and leaves
            // ChangeTracker.State as it is.
            if (_IdGrupo != value)
            {
                _IdGrupo = value;
                OnPropertyChanged("IdGrupo");
            }
        }
    }
    private int _IdGrupo;

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string NomGrupo
    {
        get
        {
            return _NomGrupo;
        }
        set
        {
            // C# string != compares text, not references, so assigning an equal but separate
            // string such as "Norte" over "Norte" does not mark the entity Modified.
            if (_NomGrupo != value)
            {
                _NomGrupo = value;
                OnPropertyChanged("NomGrupo");
            }
        }
    }
    private string _NomGrupo;

    #endregion


    #region Navigation Properties

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public TrackableCollection<Clientes_Prospectos> Clientes_Prospectos
    {
        get
        {
            // The collection is created on first read and hooked to the fixup handler at once, so
            // items added through the getter still get their back-reference set.
            if ((_Clientes_Prospectos == null))
            {
                _Clientes_Prospectos = new TrackableCollection<Clientes_Prospectos>();
                _Clientes_Prospectos.CollectionChanged += FixupClientes_Prospectos;
            }
            return _Clientes_Prospectos;
        }
        set
        {
            // When the collection is swapped, the handler is removed from the old one first;
            // otherwise later edits to a discarded collection would still rewrite prospects' group
            // references.
            if (!ReferenceEquals(_Clientes_Prospectos, value))
            {
                if (_Clientes_Prospectos != null)
                {
                    _Clientes_Prospectos.CollectionChanged -= FixupClientes_Prospectos;
                }
                _Clientes_Prospectos = value;
                if (_Clientes_Prospectos != null)
                {
                    _Clientes_Prospectos.CollectionChanged += FixupClientes_Prospectos;
                }
                // Replacing the whole collection counts as a change to this entity, even though
                // the items themselves are not fixed up here.
                OnPropertyChanged("Clientes_Prospectos");
            }
        }
    }
    private TrackableCollection<Clientes_Prospectos> _Clientes_Prospectos;

    #endregion

    #region ChangeTracking

    #region INotifyPropertyChanged Members

    /// <summary>
    /// This is the single point where a property change both updates the tracking state and
    /// notifies listeners; the state is updated before any handler runs.
    /// </summary>
    protected void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
    {
        // Example: an entity in Added state keeps Added after NomGrupo changes, and a Deleted one
        // keeps Deleted; any other state becomes Modified.
        if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
        {
            ChangeTracker.State = EntityStateLocal.Modified;
        }
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// The event is implemented explicitly, so callers must go through the INotifyPropertyChanged
    /// interface to subscribe.
    /// </summary>
    event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
    {
        add { _propertyChanged += value; }
        remove { _propertyChanged -= value; }
    }
    private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

    #endregion

    #region Extended Properties

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public ObjectChangeTracker ChangeTracker
    {
        get
        {
            // A tracker is created lazily, so reading State on a new entity never hits a null
            // tracker.
            if (_ChangeTracker == null)
            {
                _ChangeTracker = new ObjectChangeTracker();
            }
            return _ChangeTracker;
        }
        // Setting null is allowed; the next read then creates a new tracker and drops the earlier
        // state.
        set { _ChangeTracker = value; }
    }
    private ObjectChangeTracker _ChangeTracker;

    /// <summary>
    /// This flag is true only between the OnDeserializing and OnDeserialized callbacks, and the
    /// fixup handler reads it.
    /// </summary>
    protected bool IsDeserializing { get; private set; }

    [global::System.Runtime.Serialization.OnDeserializing()]
    public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
    {
        IsDeserializing = true;
    }

    [global::System.Runtime.Serialization.OnDeserialized()]
    public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
    {
        IsDeserializing = false;
        // Tracking is switched on only after the serializer has filled in every member.
        ChangeTracker.ChangeTrackingEnabled = true;
    }

    #endregion

    #region Association Fixup

    /// <summary>
    /// Keeps both sides of the group-to-prospect link consistent whenever the collection reports
    /// added or removed items.
    /// </summary>
    private void FixupClientes_Prospectos(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        // While deserializing, prospects already carry their serialized group reference, so
        // rewriting it here would cause redundant setter calls.
        if (IsDeserializing)
        {
            return;
        }

        if (e.NewItems != null)
        {
            foreach (Clientes_Prospectos item in e.NewItems)
            {
                // Each added prospect points back to this group, which replaces any group it
                // referred to before.
                item.Clientes_Prospectos_Grupos = this;
            }
        }

        if (e.OldItems != null)
        {
            foreach (Clientes_Prospectos item in e.OldItems)
            {
                // A removed prospect loses its reference only if it still points to this group, so
                // a prospect that was already moved to another group keeps that new group.
                if (ReferenceEquals(item.Clientes_Prospectos_Grupos, this))
                {
                    item.Clientes_Prospectos_Grupos = null;
                }
            }
        }
    }

    #endregion

    #endregion

}

/// <summary>
/// No Metadata Documentation available.
/// </summary>
public class Clientes_Prospectos_Grupos_NoRef
{
    #region Primitive Properties

    /// <summary>
    /// This plain class has no change tracking, notification or fixup; setting its properties only
    /// stores the values.
    /// </summary>
    public int IdGrupo
    {
        get;
        set;
    }

    public string NomGrupo
    {
        get;
        set;
    }

    #endregion


    #region Navigation Properties

    /// <summary>
    /// The collection is null until a caller assigns one, and adding items does not set any
    /// back-reference.
    /// </summary>
    public virtual global::System.Collections.Generic.ICollection<Clientes_Prospectos_NoRef> Clientes_Prospectos
    {
        get;
        set;
    }

    #endregion

}

/// <summary>
/// No Metadata Documentation available.
/// </summary>
[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
public class Clientes_Prospectos_Medios : global::System.ComponentModel.INotifyPropertyChanged, IObjectWithEstate
{
    #region Primitive Properties

    /// <summary>
    /// The medium entity follows the same tracking pattern as the group entity, with its own ID and
    /// name.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public int IdMedio
    {
        get
        {
            return _IdMedio;
        }
        set
        {
            if (_IdMedio != value)
            {
                _IdMedio = value;
                OnPropertyChanged("IdMedio");
            }
        }
    }
    private int _IdMedio;

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string NomMedio
    {
        get
        {
            return _NomMedio;
        }
        set
        {
            // As with the group name, only a change in text marks the entity and raises
            // PropertyChanged.
            if (_NomMedio != value)
            {
                _NomMedio = value;
                OnPropertyChanged("NomMedio");
            }
        }
    }
    private string _NomMedio;

    #endregion


    #region Navigation Properties

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public TrackableCollection<Clientes_Prospectos> Clientes_Prospectos
    {
        get
        {
            // The collection is created lazily and hooked to the fixup handler before the getter
            // returns it.
            if ((_Clientes_Prospectos == null))
            {
                _Clientes_Prospectos = new TrackableCollection<Clientes_Prospectos>();
                _Clientes_Prospectos.CollectionChanged += FixupClientes_Prospectos;
            }
            return _Clientes_Prospectos;
        }
        set
        {
            // Unhooking the old collection before storing the new one keeps fixup tied only to the
            // collection this medium currently owns.
            if (!ReferenceEquals(_Clientes_Prospectos, value))
            {
                if (_Clientes_Prospectos != null)
                {
                    _Clientes_Prospectos.CollectionChanged -= FixupClientes_Prospectos;
                }
                _Clientes_Prospectos = value;
                if (_Clientes_Prospectos != null)
                {
                    _Clientes_Prospectos.CollectionChanged += FixupClientes_Prospectos;
                }
                OnPropertyChanged("Clientes_Prospectos");
            }
        }
    }
    private TrackableCollection<Clientes_Prospectos> _Clientes_Prospectos;

    #endregion

    #region ChangeTracking

    #region INotifyPropertyChanged Members

    protected void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
    {
        // Added and Deleted states win over Modified here, just as in the group entity.
        if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
        {
            ChangeTracker.State = EntityStateLocal.Modified;
        }
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
    {
        add { _propertyChanged += value; }
        remove { _propertyChanged -= value; }
    }
    private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

    #endregion

    #region Extended Properties

    [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        set { _ChangeTracker = value; }
    }
    /// <summary>
    /// A null tracker can be assigned; reading ChangeTracker afterwards creates a new one.
    /// </summary>
    private ObjectChangeTracker _ChangeTracker;

    protected bool IsDeserializing { get; private set; }

    [global::System.Runtime.Serialization.OnDeserializing()]
    public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
    {
        IsDeserializing = true;
    }

    [global::System.Runtime.Serialization.OnDeserialized()]
    public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
    {
        IsDeserializing = false;
        // Tracking is turned on once the medium and its members have been fully read.
        ChangeTracker.ChangeTrackingEnabled = true;
    }

    #endregion

    #region Association Fixup

    private void FixupClientes_Prospectos(object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        // The serialized prospects already hold their medium reference, so fixup does nothing
        // while deserializing.
        if (IsDeserializing)
        {
            return;
        }

        if (e.NewItems != null)
        {
            foreach (Clientes_Prospectos item in e.NewItems)
            {
                // Adding a prospect here sets its medium to this one.
                item.Clientes_Prospectos_Medios = this;
            }
        }

        if (e.OldItems != null)
        {
            foreach (Clientes_Prospectos item in e.OldItems)
            {
                // The reference is cleared only if it still names this medium, which protects a
                // prospect that was already moved.
                if (ReferenceEquals(item.Clientes_Prospectos_Medios, this))
                {
                    item.Clientes_Prospectos_Medios = null;
                }
            }
        }
    }

    #endregion

    #endregion

}

/// <summary>
/// No Metadata Documentation available.
/// </summary>
public partial class Clientes_Prospectos_Medios_NoRef
{
    #region Primitive Properties

    /// <summary>
    /// This untracked class has no tracker or events; it only holds values.
    /// </summary>
    public int IdMedio
    {
        get;
        set;
    }

    public string NomMedio
    {
        get;
        set;
    }

    #endregion


    #region Navigation Properties

    /// <summary>
    /// The collection starts as null and holds prospects with no link back to this medium.
    /// </summary>
    public virtual global::System.Collections.Generic.ICollection<Clientes_Prospectos_NoRef> Clientes_Prospectos
    {
        get;
        set;
    }

    #endregion

}
