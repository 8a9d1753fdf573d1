/*
 * Holds a decimal price keyed by two required int ids and two optional nullable ids. Each id is
 * paired with a reference to a related object, and the setters keep each pair in step. Assigning a
 * reference moves this entity out of the old object's Inventarios_Precios_Personalizados
 * collection, adds it to the new one and copies the key. Assigning a key that disagrees with the
 * attached object drops that reference. Every real change marks the change tracker Modified,
 * unless the state is Added, Modified or Deleted, and raises PropertyChanged. While deserializing,
 * these fixups are suspended.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
[DataContractAttribute(IsReference=true)]
public partial class Inventarios_Precios_Personalizados : IObjectWithEstate, INotifyPropertyChanged
{
    int _idPrecioPer;
    int _idLista;
    int _idInventario;
    Nullable<int> _idSucursal;
    Nullable<int> _idAgrup1;
    decimal _precio;
    Clientes_Agrup1 _clientes_Agrup1;
    Inventarios_Listas _inventarios_Listas;
    Sucursales _sucursales;
    Inventarios _inventarios;
    public Inventarios_Precios_Personalizados()
    {
    }
    [DataMemberAttribute()]
    public int IdPrecioPer
    {
        get { return _idPrecioPer; }
        set
        {
            // Assigning the current value returns early, so it neither marks the entity Modified
            // nor raises PropertyChanged.
            if (_idPrecioPer != value)
            {
                _idPrecioPer = value;
                OnPropertyChanged();
            }
        }
    }
    [DataMemberAttribute()]
    public int IdLista
    {
        get { return _idLista; }
        set
        {
            if (_idLista != value)
            {
                // The stale reference is cleared before the new key is stored. Clearing it runs
                // Inventarios_ListasChanged, which removes this entity from the old list's
                // collection and, finding no current reference, leaves the key alone.
                if (!IsDeserializing && Inventarios_Listas != null && Inventarios_Listas.IdLista != value)
                {
                    Inventarios_Listas = null;
                }
                _idLista = value;
                OnPropertyChanged();
            }
        }
    }
    [DataMemberAttribute()]
    public int IdInventario
    {
        get { return _idInventario; }
        set
        {
            if (_idInventario != value)
            {
                if (!IsDeserializing && Inventarios != null && Inventarios.IdInventario != value)
                {
                    Inventarios = null;
                }
                _idInventario = value;
                OnPropertyChanged();
            }
        }
    }
    [DataMemberAttribute()]
    public Nullable<int> IdSucursal
    {
        get { return _idSucursal; }
        set
        {
            if (_idSucursal != value)
            {
                // Clearing Sucursales runs SucursalesChanged without skipKeys, which first sets
                // IdSucursal to null through this setter. Moving from 3 to 4 while linked to
                // branch 3 therefore ends at 4 and raises PropertyChanged twice for IdSucursal.
                if (!IsDeserializing && Sucursales != null && Sucursales.IdSucursal != value)
                {
                    Sucursales = null;
                }
                _idSucursal = value;
                OnPropertyChanged();
            }
        }
    }
    [DataMemberAttribute()]
    public Nullable<int> IdAgrup1
    {
        get { return _idAgrup1; }
        set
        {
            if (_idAgrup1 != value)
            {
                // As with IdSucursal, clearing the reference nulls IdAgrup1 through a nested call
                // before the outer call stores the new value.
                if (!IsDeserializing && Clientes_Agrup1 != null && Clientes_Agrup1.IdAgrup1 != value)
                {
                    Clientes_Agrup1 = null;
                }
                _idAgrup1 = value;
                OnPropertyChanged();
            }
        }
    }
    [DataMemberAttribute()]
    public decimal Precio
    {
        get { return _precio; }
        set
        {
            if (_precio != value)
            {
                _precio = value;
                OnPropertyChanged();
            }
        }
    }
    [DataMemberAttribute()]
    public Clientes_Agrup1 Clientes_Agrup1
    {
        get { return _clientes_Agrup1; }
        set
        {
            // ReferenceEquals counts a different instance with equal contents as a change. The
            // previous value is captured so the fixup can detach from it. Because the fixup runs
            // before OnPropertyChanged, listeners already see the synced key.
            if (!ReferenceEquals(_clientes_Agrup1, value))
            {
                var previousValue = _clientes_Agrup1;
                _clientes_Agrup1 = value;
                Clientes_Agrup1Changed(previousValue);
                OnPropertyChanged();
            }
        }
    }
    [DataMemberAttribute()]
    public Inventarios_Listas Inventarios_Listas
    {
        get { return _inventarios_Listas; }
        set
        {
            if (!ReferenceEquals(_inventarios_Listas, value))
            {
                var previousValue = _inventarios_Listas;
                _inventarios_Listas = value;
                Inventarios_ListasChanged(previousValue);
                OnPropertyChanged();
            }
        }
    }
    [DataMemberAttribute()]
    public Sucursales Sucursales
    {
        get { return _sucursales; }
        set
        {
            if (!ReferenceEquals(_sucursales, value))
            {
                var previousValue = _sucursales;
                _sucursales = value;
                SucursalesChanged(previousValue);
                OnPropertyChanged();
            }
        }
    }
    [DataMemberAttribute()]
    public Inventarios Inventarios
    {
        get { return _inventarios; }
        set
        {
            if (!ReferenceEquals(_inventarios, value))
            {
                var previousValue = _inventarios;
                _inventarios = value;
                InventariosChanged(previousValue);
                OnPropertyChanged();
            }
        }
    }

    #region INotifyPropertyChanged Members

    /// <summary>
    /// CallerMemberName supplies the calling property's name when none is passed.
    /// </summary>
    protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
    {
        // Added and Deleted stay as they are. Every other state becomes Modified on any property
        // change, including changes made by the link fixups.
        if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Modified && ChangeTracker.State != EntityStateLocal.Deleted)
        {
            ChangeTracker.State = EntityStateLocal.Modified;
        }
        // With no subscribers the event field is null, so the call is guarded.
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// The handlers' backing field is excluded from serialization, so subscribers are not carried
    /// with the entity.
    /// </summary>
    [field: NonSerializedAttribute()]
    private event PropertyChangedEventHandler _propertyChanged;
    /// <summary>
    /// The event is implemented explicitly, so subscribers must reach it through the
    /// INotifyPropertyChanged interface.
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

    #endregion

    #region ChangeTracking

    [DataMemberAttribute()]
    public ObjectChangeTracker ChangeTracker
    {
        get
        {
            // The tracker is created lazily, so the getter never returns null, even after the
            // setter has been given null.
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
    [NonSerializedAttribute]
    private bool _isDeserializing;
    protected bool IsDeserializing
    {
        get { return _isDeserializing; }
        private set { _isDeserializing = value; }
    }
    [OnDeserializing]
    public void OnDeserializingMethod(StreamingContext context)
    {
        // This is set before members are populated, so setters invoked by the serializer skip
        // collection and key fixups and do not rewire the graph midway.
        IsDeserializing = true;
    }
    [OnDeserialized]
    public void OnDeserializedMethod(StreamingContext context)
    {
        IsDeserializing = false;
        // Change tracking is switched on only once the whole object has been loaded.
        ChangeTracker.ChangeTrackingEnabled = true;
    }

    /// <summary>
    /// With skipKeys true, clearing the reference would leave IdAgrup1 untouched. Every call in
    /// this class uses the default of false.
    /// </summary>
    private void Clientes_Agrup1Changed(Clientes_Agrup1 previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        // The old object's collection is only edited when it still contains this entity.
        if (previousValue != null && previousValue.Inventarios_Precios_Personalizados.Contains(this))
        {
            previousValue.Inventarios_Precios_Personalizados.Remove(this);
        }

        if (Clientes_Agrup1 != null)
        {
            // Copying the key after the reference is set means the IdAgrup1 setter's mismatch
            // check compares against the new object, so the reference it just gained is not
            // dropped.
            Clientes_Agrup1.Inventarios_Precios_Personalizados.Add(this);
            IdAgrup1 = Clientes_Agrup1.IdAgrup1;
        }
        else if (!skipKeys)
        {
            IdAgrup1 = null;
        }
    }
    private void Inventarios_ListasChanged(Inventarios_Listas previousValue)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Inventarios_Precios_Personalizados.Contains(this))
        {
            previousValue.Inventarios_Precios_Personalizados.Remove(this);
        }

        // The required links have no else branch. Clearing the reference leaves the int IdLista at
        // its last value, because it cannot be null.
        if (Inventarios_Listas != null)
        {
            Inventarios_Listas.Inventarios_Precios_Personalizados.Add(this);
            IdLista = Inventarios_Listas.IdLista;
        }
    }
    private void SucursalesChanged(Sucursales previousValue, bool skipKeys = false)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Inventarios_Precios_Personalizados.Contains(this))
        {
            previousValue.Inventarios_Precios_Personalizados.Remove(this);
        }

        if (Sucursales != null)
        {
            Sucursales.Inventarios_Precios_Personalizados.Add(this);
            IdSucursal = Sucursales.IdSucursal;
        }
        else if (!skipKeys)
        {
            IdSucursal = null;
        }
    }
    private void InventariosChanged(Inventarios previousValue)
    {
        if (IsDeserializing)
        {
            return;
        }

        if (previousValue != null && previousValue.Inventarios_Precios_Personalizados.Contains(this))
        {
            previousValue.Inventarios_Precios_Personalizados.Remove(this);
        }

        // Like IdLista, IdInventario keeps its last value when Inventarios is set to null.
        if (Inventarios != null)
        {
            Inventarios.Inventarios_Precios_Personalizados.Add(this);
            IdInventario = Inventarios.IdInventario;
        }
    }
    #endregion

}
}
