/*
 * Holds one flat, serializable record of numeric identifiers, codes, names, dates, quantities and
 * amounts. Every edit made through a property is reported to an attached change tracker and to
 * PropertyChanged listeners. Each DataMember setter ignores a value equal to the stored one.
 * Otherwise it writes the backing field and calls OnPropertyChanged, which marks the shared
 * ObjectChangeTracker as Modified (unless it is Added or Deleted) and then raises the event.
 * Listeners subscribe through an explicit interface event backed by a single delegate field that
 * is updated with a compare-and-swap loop. Two serialization callbacks bracket deserialization:
 * they toggle IsDeserializing and enable change tracking once every member has been loaded.
 */
namespace Lansazo.DataAccess
{

using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Threading;

[DataContract(IsReference=true)]
public partial class VCruces_Origen: IObjectWithEstate, INotifyPropertyChanged
{
    #region Primitive Properties
    /// <summary>
    /// Every property in this region follows one pattern. The getter returns the backing field. The
    /// setter returns early when the new value equals the stored one; otherwise it writes the field
    /// and calls OnPropertyChanged with the property's own name. Because DataMember sits on the
    /// properties, the DataContract serializer also assigns through these setters.
    /// </summary>
    [DataMember]
    public int IdEncabMov1
    {
        get { return _IdEncabMov1; }
        set
        {
            // The static object.Equals boxes both ints and compares them by value, so assigning 7
            // when 7 is stored raises no event and leaves the change tracker state untouched.
            if (Equals(_IdEncabMov1, value))
                return;
            _IdEncabMov1 = value;
            // The name is passed as a literal string, so renaming the property means changing this
            // string too, or listeners keep receiving the old name.
            OnPropertyChanged("IdEncabMov1");
        }
    }
    
    private int _IdEncabMov1;
    
    [DataMember]
    public int IdEncabMov2
    {
        get { return _IdEncabMov2; }
        set
        {
            if (Equals(_IdEncabMov2, value))
                return;
            _IdEncabMov2 = value;
            OnPropertyChanged("IdEncabMov2");
        }
    }
    
    private int _IdEncabMov2;
    
    [DataMember]
    public int IdEncab
    {
        get { return _IdEncab; }
        set
        {
            if (Equals(_IdEncab, value))
                return;
            _IdEncab = value;
            OnPropertyChanged("IdEncab");
        }
    }
    
    private int _IdEncab;
    
    [DataMember]
    public string EmpresaNombre
    {
        get { return _EmpresaNombre; }
        set
        {
            // For strings, object.Equals uses the string override, so a separately built but equal
            // text such as "A1" is not a change. Null equals null, but null and an empty string
            // differ and do count as a change.
            if (Equals(_EmpresaNombre, value))
                return;
            _EmpresaNombre = value;
            OnPropertyChanged("EmpresaNombre");
        }
    }
    
    private string _EmpresaNombre;
    
    [DataMember]
    public string EmpresaCodigo
    {
        get { return _EmpresaCodigo; }
        set
        {
            if (Equals(_EmpresaCodigo, value))
                return;
            _EmpresaCodigo = value;
            OnPropertyChanged("EmpresaCodigo");
        }
    }
    
    private string _EmpresaCodigo;
    
    [DataMember]
    public string CodDocumento
    {
        get { return _CodDocumento; }
        set
        {
            if (Equals(_CodDocumento, value))
                return;
            _CodDocumento = value;
            OnPropertyChanged("CodDocumento");
        }
    }
    
    private string _CodDocumento;
    
    [DataMember]
    public int NumDocumento
    {
        get { return _NumDocumento; }
        set
        {
            if (Equals(_NumDocumento, value))
                return;
            _NumDocumento = value;
            OnPropertyChanged("NumDocumento");
        }
    }
    
    private int _NumDocumento;
    
    [DataMember]
    public int IdDocumento
    {
        get { return _IdDocumento; }
        set
        {
            if (Equals(_IdDocumento, value))
                return;
            _IdDocumento = value;
            OnPropertyChanged("IdDocumento");
        }
    }
    
    private int _IdDocumento;
    
    [DataMember]
    public Nullable<System.DateTime> Fecha
    {
        get { return _Fecha; }
        set
        {
            // A null Nullable boxes to null, so clearing an already null date returns here. Going
            // from a date to null, or from null to a date, counts as a change.
            if (Equals(_Fecha, value))
                return;
            _Fecha = value;
            OnPropertyChanged("Fecha");
        }
    }
    
    private Nullable<System.DateTime> _Fecha;
    
    [DataMember]
    public string CodInventario
    {
        get { return _CodInventario; }
        set
        {
            if (Equals(_CodInventario, value))
                return;
            _CodInventario = value;
            OnPropertyChanged("CodInventario");
        }
    }
    
    private string _CodInventario;
    
    [DataMember]
    public string NomInventario
    {
        get { return _NomInventario; }
        set
        {
            if (Equals(_NomInventario, value))
                return;
            _NomInventario = value;
            OnPropertyChanged("NomInventario");
        }
    }
    
    private string _NomInventario;
    
    [DataMember]
    public string NomBodega
    {
        get { return _NomBodega; }
        set
        {
            if (Equals(_NomBodega, value))
                return;
            _NomBodega = value;
            OnPropertyChanged("NomBodega");
        }
    }
    
    private string _NomBodega;
    
    [DataMember]
    public decimal Cantidad
    {
        get { return _Cantidad; }
        set
        {
            // Decimal equality ignores scale. With 1.0m stored, assigning 1.00m returns here, no
            // event fires and the field keeps 1.0m, so its trailing zeros stay as they were.
            if (Equals(_Cantidad, value))
                return;
            _Cantidad = value;
            OnPropertyChanged("Cantidad");
        }
    }
    
    private decimal _Cantidad;
    
    [DataMember]
    public Nullable<decimal> CantidadFisica
    {
        get { return _CantidadFisica; }
        set
        {
            // Both sides box to a decimal or to null, so going from 5.0m to 5m is no change, while
            // going from null to 0m is a change because a boxed zero is not null.
            if (Equals(_CantidadFisica, value))
                return;
            _CantidadFisica = value;
            OnPropertyChanged("CantidadFisica");
        }
    }
    
    private Nullable<decimal> _CantidadFisica;
    
    [DataMember]
    public decimal FactorCantidad
    {
        get { return _FactorCantidad; }
        set
        {
            if (Equals(_FactorCantidad, value))
                return;
            _FactorCantidad = value;
            OnPropertyChanged("FactorCantidad");
        }
    }
    
    private decimal _FactorCantidad;
    
    /// <summary>
    /// The D_ members repeat the names and types of the company, document, date, prefix, quantity
    /// and total members around them. They follow the same setter pattern, each with its own
    /// literal name.
    /// </summary>
    [DataMember]
    public string D_EmpresaNombre
    {
        get { return _D_EmpresaNombre; }
        set
        {
            if (Equals(_D_EmpresaNombre, value))
                return;
            _D_EmpresaNombre = value;
            OnPropertyChanged("D_EmpresaNombre");
        }
    }
    
    private string _D_EmpresaNombre;
    
    [DataMember]
    public string D_EmpresaCodigo
    {
        get { return _D_EmpresaCodigo; }
        set
        {
            if (Equals(_D_EmpresaCodigo, value))
                return;
            _D_EmpresaCodigo = value;
            OnPropertyChanged("D_EmpresaCodigo");
        }
    }
    
    private string _D_EmpresaCodigo;
    
    [DataMember]
    public string D_CodDocumento
    {
        get { return _D_CodDocumento; }
        set
        {
            if (Equals(_D_CodDocumento, value))
                return;
            _D_CodDocumento = value;
            OnPropertyChanged("D_CodDocumento");
        }
    }
    
    private string _D_CodDocumento;
    
    [DataMember]
    public int D_NumDocumento
    {
        get { return _D_NumDocumento; }
        set
        {
            if (Equals(_D_NumDocumento, value))
                return;
            _D_NumDocumento = value;
            OnPropertyChanged("D_NumDocumento");
        }
    }
    
    private int _D_NumDocumento;
    
    [DataMember]
    public Nullable<System.DateTime> D_Fecha
    {
        get { return _D_Fecha; }
        set
        {
            if (Equals(_D_Fecha, value))
                return;
            _D_Fecha = value;
            OnPropertyChanged("D_Fecha");
        }
    }
    
    private Nullable<System.DateTime> _D_Fecha;
    
    [DataMember]
    public int IdInventario
    {
        get { return _IdInventario; }
        set
        {
            if (Equals(_IdInventario, value))
                return;
            _IdInventario = value;
            OnPropertyChanged("IdInventario");
        }
    }
    
    private int _IdInventario;
    
    [DataMember]
    public int IdEncab1
    {
        get { return _IdEncab1; }
        set
        {
            if (Equals(_IdEncab1, value))
                return;
            _IdEncab1 = value;
            OnPropertyChanged("IdEncab1");
        }
    }
    
    private int _IdEncab1;
    
    [DataMember]
    public Nullable<short> FactorEfecto
    {
        get { return _FactorEfecto; }
        set
        {
            // Both values box as short or as null, so the comparison is numeric, and null equals
            // only null.
            if (Equals(_FactorEfecto, value))
                return;
            _FactorEfecto = value;
            OnPropertyChanged("FactorEfecto");
        }
    }
    
    private Nullable<short> _FactorEfecto;
    
    [DataMember]
    public Nullable<int> IdLote
    {
        get { return _IdLote; }
        set
        {
            if (Equals(_IdLote, value))
                return;
            _IdLote = value;
            OnPropertyChanged("IdLote");
        }
    }
    
    private Nullable<int> _IdLote;
    
    [DataMember]
    public int IdCliente
    {
        get { return _IdCliente; }
        set
        {
            if (Equals(_IdCliente, value))
                return;
            _IdCliente = value;
            OnPropertyChanged("IdCliente");
        }
    }
    
    private int _IdCliente;
    
    [DataMember]
    public string IdPrefijo
    {
        get { return _IdPrefijo; }
        set
        {
            if (Equals(_IdPrefijo, value))
                return;
            _IdPrefijo = value;
            OnPropertyChanged("IdPrefijo");
        }
    }
    
    private string _IdPrefijo;
    
    [DataMember]
    public string D_IdPrefijo
    {
        get { return _D_IdPrefijo; }
        set
        {
            if (Equals(_D_IdPrefijo, value))
                return;
            _D_IdPrefijo = value;
            OnPropertyChanged("D_IdPrefijo");
        }
    }
    
    private string _D_IdPrefijo;
    
    [DataMember]
    public decimal ValorIva
    {
        get { return _ValorIva; }
        set
        {
            if (Equals(_ValorIva, value))
                return;
            _ValorIva = value;
            OnPropertyChanged("ValorIva");
        }
    }
    
    private decimal _ValorIva;
    
    [DataMember]
    public decimal Dcto
    {
        get { return _Dcto; }
        set
        {
            if (Equals(_Dcto, value))
                return;
            _Dcto = value;
            OnPropertyChanged("Dcto");
        }
    }
    
    private decimal _Dcto;
    
    [DataMember]
    public string NumSerial
    {
        get { return _NumSerial; }
        set
        {
            if (Equals(_NumSerial, value))
                return;
            _NumSerial = value;
            OnPropertyChanged("NumSerial");
        }
    }
    
    private string _NumSerial;
    
    [DataMember]
    public string NomUnidad
    {
        get { return _NomUnidad; }
        set
        {
            if (Equals(_NomUnidad, value))
                return;
            _NomUnidad = value;
            OnPropertyChanged("NomUnidad");
        }
    }
    
    private string _NomUnidad;
    
    [DataMember]
    public Nullable<decimal> TotalItem
    {
        get { return _TotalItem; }
        set
        {
            if (Equals(_TotalItem, value))
                return;
            _TotalItem = value;
            OnPropertyChanged("TotalItem");
        }
    }
    
    private Nullable<decimal> _TotalItem;
    
    [DataMember]
    public int D_IdDocumento
    {
        get { return _D_IdDocumento; }
        set
        {
            if (Equals(_D_IdDocumento, value))
                return;
            _D_IdDocumento = value;
            OnPropertyChanged("D_IdDocumento");
        }
    }
    
    private int _D_IdDocumento;
    
    [DataMember]
    public decimal D_Cantidad
    {
        get { return _D_Cantidad; }
        set
        {
            if (Equals(_D_Cantidad, value))
                return;
            _D_Cantidad = value;
            OnPropertyChanged("D_Cantidad");
        }
    }
    
    private decimal _D_Cantidad;
    
    [DataMember]
    public Nullable<decimal> D_TotalItem
    {
        get { return _D_TotalItem; }
        set
        {
            if (Equals(_D_TotalItem, value))
                return;
            _D_TotalItem = value;
            OnPropertyChanged("D_TotalItem");
        }
    }
    
    private Nullable<decimal> _D_TotalItem;

    /// <summary>
    /// This single backing delegate serves PropertyChanged. It is written only by the
    /// compare-and-swap loops below and read once per notification.
    /// </summary>
    private PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Every setter calls this after writing its field. It updates the change tracker first and
        /// then notifies listeners, so a handler that inspects ChangeTracker.State already sees the
        /// new state.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // An entity marked Added or Deleted keeps that state instead of being overwritten; any
            // other state becomes Modified. Reading ChangeTracker here creates the tracker if none
            // exists yet.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
    
            // Copying the field to a local means a handler removed on another thread between the
            // null check and the call cannot leave a null delegate to invoke.
            var handler = _propertyChanged;
    
            if (handler == null)
                return;
    
            // Handlers run synchronously on the assigning thread. An exception from a handler
            // propagates out of the property setter after the field and the tracker state have
            // already changed.
            handler(this, new PropertyChangedEventArgs(propertyName));
        }
    
        /// <summary>
        /// As an explicit interface implementation, PropertyChanged is reachable only through an
        /// INotifyPropertyChanged reference. Every add or remove is forwarded to the private event
        /// below.
        /// </summary>
        event PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChangedInternal += value;
            }
            remove
            {
                PropertyChangedInternal -= value;
            }
        }
        private event PropertyChangedEventHandler PropertyChangedInternal
        {
            add
            {
                // Subscription is lock-free: read the current delegate, build the combined one,
                // and store it only if the field still holds what was read.
                PropertyChangedEventHandler expected, current = _propertyChanged;
    
                do
                {
                    expected = current;
    
                    // CompareExchange returns the value it found in the field. If another thread
                    // changed the field in the meantime, that newer delegate differs from
                    // expected, so the loop retries by combining with it rather than dropping the
                    // other thread's handler.
                    current = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _propertyChanged, expected + value, expected);
                }
                while (current != expected);
            }
            remove
            {
                PropertyChangedEventHandler expected, current = _propertyChanged;
    
                do
                {
                    expected = current;
    
                    // Subtraction removes the last occurrence of the handler. If the handler was
                    // never added, the result equals expected, so the exchange succeeds without
                    // changing the field.
                    current = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _propertyChanged, expected - value, expected);
                }
                while (current != expected);
            }
        }

    #endregion

    #region ChangeTracking
    
    /// <summary>
    /// The getter never returns null: the tracker is created on first read. The setter may replace
    /// it with a deserialized instance or even null, and the next read after a null creates a fresh
    /// tracker.
    /// </summary>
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
        set { _changeTracker = value; }
    }
    
    private ObjectChangeTracker _changeTracker;
    
    /// <summary>
    /// True only between the two serialization callbacks below, and readable only by this type and
    /// types derived from it.
    /// </summary>
    protected bool IsDeserializing
    {
        get { return _isDeserializing; }
        private set { _isDeserializing = value; }
    }
    
    private bool _isDeserializing;
    
    #endregion
    
    #region OnDeserializing
    [OnDeserializing]
    public void OnDeserializingMethod(StreamingContext context)
    {
        // The serializer invokes this before assigning any member from the stream.
        IsDeserializing = true;
    }
    #endregion
    
    #region OnDeserialized
    [OnDeserialized]
    public void OnDeserializedMethod(StreamingContext context)
    {
        IsDeserializing = false;
        // The serializer invokes this after all members are assigned. If the stream carried no
        // tracker, reading ChangeTracker here creates one, so enabling tracking never dereferences
        // null.
        ChangeTracker.ChangeTrackingEnabled = true;
    }
    #endregion
}
}
