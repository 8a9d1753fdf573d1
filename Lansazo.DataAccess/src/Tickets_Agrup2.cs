/*
 * Models the second kind of ticket group as a serializable entity that tracks its own edits and
 * keeps ticket links consistent from both sides. Setters store only a changed value, then
 * OnPropertyChanged moves the lazily made ChangeTracker to Modified and notifies listeners.
 * Additions to and removals from Tickets reach FixupTickets, which updates each ticket's
 * Tickets_Agrup2 reference unless IsDeserializing has been set by the serializer hooks.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace Lansazo.DataAccess {
  [DataContract(IsReference = true)]
  public partial class Tickets_Agrup2 : IObjectWithEstate, INotifyPropertyChanged {
    private int _IdAgrup2;
    private string _CodigoAgrup2;
    private string _NomAgrup2;
    private bool _EsActivo;
    private string _Nota;
    private TrackableCollection<Tickets> _tickets;
    private ObjectChangeTracker _changeTracker;
    public Tickets_Agrup2() {
    }
    #region Primitive Properties
    [DataMember]
    public int IdAgrup2 {
      get {
        return _IdAgrup2;
      }
      set {
        // object.Equals compares the boxed values, so setting the current id again leaves the
        // tracker state alone and raises no notification.
        if (!Equals(value, _IdAgrup2)) {
          _IdAgrup2 = value;
          OnPropertyChanged("IdAgrup2");
        }
      }
    }
    [DataMember]
    public string CodigoAgrup2 {
      get {
        return _CodigoAgrup2;
      }
      set {
        if (!Equals(value, _CodigoAgrup2)) {
          _CodigoAgrup2 = value;
          OnPropertyChanged("CodigoAgrup2");
        }
      }
    }
    [DataMember]
    public string NomAgrup2 {
      get {
        return _NomAgrup2;
      }
      set {
        if (!Equals(value, _NomAgrup2)) {
          _NomAgrup2 = value;
          OnPropertyChanged("NomAgrup2");
        }
      }
    }
    [DataMember]
    public bool EsActivo {
      get {
        return _EsActivo;
      }
      set {
        if (!Equals(value, _EsActivo)) {
          _EsActivo = value;
          OnPropertyChanged("EsActivo");
        }
      }
    }
    [DataMember]
    public string Nota {
      get {
        return _Nota;
      }
      set {
        if (!Equals(value, _Nota)) {
          _Nota = value;
          OnPropertyChanged("Nota");
        }
      }
    }
    #endregion
    [DataMember]
    public TrackableCollection<Tickets> Tickets {
      get {
        if (_tickets == null) {
          // Built on first access and hooked up straight away, so tickets added through this
          // getter get their group reference from FixupTickets.
          _tickets = new TrackableCollection<Tickets>();
          _tickets.CollectionChanged += FixupTickets;
        }
        return _tickets;
      }
      set {
        if (!Equals(value, _tickets)) {
          // Unhooking the previous collection keeps it from changing this group's tickets once
          // replaced; items already present in the new collection raise no event and keep whatever
          // back-reference they had.
          if (_tickets != null) {
            _tickets.CollectionChanged -= FixupTickets;
          }
          _tickets = value;
          if (_tickets != null) {
            _tickets.CollectionChanged += FixupTickets;
          }
          OnPropertyChanged("Tickets");
        }
      }
    }
    #region ChangeTracking
    protected void OnPropertyChanged([CallerMemberName]String propertyName = null) {
      // An Added or Deleted object keeps its state through later edits; Unchanged or any other
      // state turns into Modified.
      if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted) {
        ChangeTracker.State = EntityStateLocal.Modified;
      }
      // Reading the delegate into a local avoids a NullReferenceException if the last handler is
      // removed just after the null check.
      var handler = _propertyChanged;
      if (null != handler) {
        handler(this, new PropertyChangedEventArgs(propertyName));
      }
    }
    event PropertyChangedEventHandler _propertyChanged;
    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
      add {
        _propertyChanged += value;
      }
      remove {
        _propertyChanged -= value;
      }
    }
    [DataMember]
    public ObjectChangeTracker ChangeTracker {
      get {
        if (_changeTracker == null) {
          _changeTracker = new ObjectChangeTracker();
        }
        return _changeTracker;
      }
      set {
        _changeTracker = value;
      }
    }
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
        ChangeTracker.ChangeTrackingEnabled = true;
    }
    #region Association Fixup
    private void FixupTickets(object sender, NotifyCollectionChangedEventArgs e)
    {
      // Returns early during deserialization, so loading a graph does not assign ticket
      // back-references or call their setters.
      if (IsDeserializing)
      {
        return;
      }
      if (e.NewItems != null)
      {
        foreach (Tickets item in e.NewItems)
        {
          item.Tickets_Agrup2 = this;
        }
      }

      if (e.OldItems != null)
      {
        foreach (Tickets item in e.OldItems)
        {
          // Cleared only when the ticket still refers to this group, so a ticket already
          // reassigned elsewhere keeps its new link.
          if (ReferenceEquals(item.Tickets_Agrup2, this))
          {
            item.Tickets_Agrup2 = null;
          }
        }
      }
    }
    #endregion
    #endregion
  }
}
