/*
 * Links one property unit (PH_Inmuebles) to one owner (Clientes) and stores an optional
 * percentage, in a form that can be serialized as a data contract. It keeps foreign keys and
 * references in agreement. Assigning a reference runs a fixup that moves this link between the
 * parents' collections and copies the parent's key. Assigning a key that differs from the loaded
 * reference drops that reference. Every change passes through OnPropertyChanged, which updates the
 * shared ChangeTracker. While deserializing, IsDeserializing turns off the fixup and the key
 * cleanup. The _NoRef class carries the same data as plain fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
[DataContract(IsReference = true)]
public class PH_Inmuebles_Propietarios : IObjectWithEstate, INotifyPropertyChanged
{
    private int _IdInmueble;
    private int _IdPropietario;
    private decimal? _Porcentaje;
    private PH_Inmuebles _PH_Inmuebles;
    private Clientes _Clientes;

    #region Primitive Properties
    [DataMember]
    public int IdInmueble
    {
        get { return _IdInmueble; }
        set
        {
            if (_IdInmueble != value)
            {
                // The check is skipped while deserializing because members arrive in any order,
                // and a key set before its reference must not clear it.
                if (!IsDeserializing && PH_Inmuebles != null && PH_Inmuebles.IdInmueble != value)
                {
                    // this the dependent end of an existing relationship
                    // This logic is for cleaning up the relationship if the FK is changed
                    // It will only get executed if the new FK value does not correspond to the existing
                    // reference (navigation) property.
                    PH_Inmuebles = null;
                }
                _IdInmueble = value;
                // Runs only when the value actually changed, so setting the same key leaves the
                // tracker state untouched.
                OnPropertyChanged(Lansazo.BusinessEntity.Strings.Properties.PH_Inmuebles_IdInmueble);
            }
        }
    }
    [DataMember]
    public int IdPropietario
    {
        get { return _IdPropietario; }
        set
        {
            if (_IdPropietario != value)
            {
                // Compares with Clientes.IdCliente, because IdPropietario is the key of the
                // owner's Clientes row.
                if (!IsDeserializing && Clientes != null && Clientes.IdCliente != value)
                {
                    // this the dependent end of an existing relationship
                    // This logic is for cleaning up the relationship if the FK is changed
                    // It will only get executed if the new FK value does not correspond to the existing
                    // reference (navigation) property.
                    Clientes = null;
                }
                _IdPropietario = value;
                OnPropertyChanged(Lansazo.BusinessEntity.Strings.Properties.PH_Inmuebles_IdPropietario);
            }
        }
    }
    [DataMember]
    public Nullable<decimal> Porcentaje
    {
        get { return _Porcentaje; }
        set
        {
            // The Nullable comparison treats two nulls as equal, and a null and a value as
            // different, so clearing a set percentage does raise a change.
            if (_Porcentaje != value)
            {
                _Porcentaje = value;
                OnPropertyChanged(Lansazo.BusinessEntity.Strings.Properties.PH_Inmuebles_Porcentaje);
            }
        }
    }

    #endregion

    #region Navigation Properties
        [DataMember]
        public PH_Inmuebles PH_Inmuebles
        {
            get { return _PH_Inmuebles; }
            set
            {
                if (!ReferenceEquals(_PH_Inmuebles, value))
                {
                    // The old parent is kept so that FixupPH_Inmuebles can remove this link from
                    // that parent's collection after the swap.
                    var previousValue = _PH_Inmuebles;
                    // The field is set before the fixup runs, so the IdInmueble assignment inside
                    // the fixup finds a matching reference and does not clear it again.
                    _PH_Inmuebles = value;
                    OnPropertyChanged(Lansazo.BusinessEntity.Strings.Properties.PH_Inmuebles_PH_Inmuebles);
                    FixupPH_Inmuebles(previousValue);
                }
            }
        }
        [DataMember]
        public Clientes Clientes
        {
            get { return _Clientes; }
            set
            {
                if (!ReferenceEquals(_Clientes, value))
                {
                    var previousValue = _Clientes;
                    _Clientes = value;
                    OnPropertyChanged(Lansazo.BusinessEntity.Strings.Properties.PH_Inmuebles_Clientes);
                    FixupClientes(previousValue);
                }
            }
        }

    #endregion

    #region ChangeTracking

    protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        // Added and Deleted are left as they are. For example, editing Porcentaje on a newly added
        // link keeps it Added, so it is still inserted rather than updated.
        if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
        {
            ChangeTracker.State = EntityStateLocal.Modified;
        }
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    
    #endregion
    #region INotifyPropertyChanged
    /// <summary>
    /// The event is implemented explicitly, so handlers can only subscribe through an
    /// INotifyPropertyChanged reference. They are stored in the private _propertyChanged.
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
    #endregion
    
    [DataMember]
    public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created lazily on first access, so OnPropertyChanged never sees a
            // null tracker, even on objects that were built without one.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
            set { this._changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;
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
            // Change tracking is switched on only after all members are restored, so values filled
            // in during deserialization are not recorded as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #region Association Fixup
        
        private void FixupPH_Inmuebles(PH_Inmuebles previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The link is removed from the old parent only if that parent's collection actually
            // holds it.
            if (previousValue != null && previousValue.PH_Inmuebles_Propietarios.Contains(this))
            {
                previousValue.PH_Inmuebles_Propietarios.Remove(this);
            }
            if (PH_Inmuebles != null)
            {
                PH_Inmuebles.PH_Inmuebles_Propietarios.Add(this);
                // Copies the parent's key. For example, assigning a unit with IdInmueble 7 sets
                // IdInmueble to 7, and the key setter sees the same id on the reference, so the
                // reference stays.
                IdInmueble = PH_Inmuebles.IdInmueble;
            }
        }
        private void FixupClientes(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.PH_Inmuebles_Propietarios.Contains(this))
            {
                previousValue.PH_Inmuebles_Propietarios.Remove(this);
            }
            if (Clientes != null)
            {
                Clientes.PH_Inmuebles_Propietarios.Add(this);
                // Same key copy for the owner: IdPropietario takes the Clientes row's IdCliente.
                IdPropietario = Clientes.IdCliente;
            }
        }
        #endregion

}
}

namespace Lansazo.DataAccess
{
/// <summary>
/// A plain copy of the link with no change tracking, no notification and no syncing of keys or
/// collections. Setting a reference here leaves IdInmueble and IdPropietario unchanged.
/// </summary>
public class PH_Inmuebles_Propietarios_NoRef
{
    private int _IdInmueble;
    private int _IdPropietario;
    private Nullable<decimal> _Porcentaje;
    private PH_Inmuebles_NoRef _PH_Inmuebles;
    private Clientes_NoRef _Clientes;

    #region Primitive Properties
    public int IdInmueble
    {
        get { return _IdInmueble; }
        set
        {
            _IdInmueble = value;
        }
    }
    public int IdPropietario
    {
        get { return _IdPropietario; }
        set
        {
            _IdPropietario = value;
        }
    }
    public Nullable<decimal> Porcentaje
    {
        get { return _Porcentaje; }
        set
        {
            _Porcentaje = value;
        }
    }

    #endregion
    #region Navigation Properties
        public virtual PH_Inmuebles_NoRef PH_Inmuebles
        { 
            get { return _PH_Inmuebles; }
            set
            {
            _PH_Inmuebles = value;
            }
        }
        public virtual Clientes_NoRef Clientes
        { 
            get { return _Clientes; }
            set
            {
            _Clientes = value;
            }
        }

    #endregion
}
}
