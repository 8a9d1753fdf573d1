/*
 * A self-tracking entity for one payment-form line of a closing header, plus plain shapes of the
 * same data with no tracking. Each scalar setter writes only when the value changes, then calls
 * OnPropertyChanged. That call moves the ChangeTracker state to Modified and notifies listeners.
 * Setting a navigation property runs a fixup step that moves this object between the related
 * objects' Encabezados_Cierres_FormasPago collections and copies the related key into the local
 * foreign key. Serialization callbacks set IsDeserializing so that neither the fixups nor the key
 * checks rewire links while members are being read.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{

#pragma warning disable 1591

    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Encabezados_Cierres_FormasPago : IObjectWithEstate, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Every scalar property follows one pattern: compare, assign the backing field, then
        /// notify. Setting the value a property already has does nothing, so it neither raises
        /// PropertyChanged nor marks the entity Modified.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdPago
        {
            get { return _IdPago; }
            set
            {
                if (_IdPago != value)
                {
                    _IdPago = value;
                    OnPropertyChanged("IdPago");
                }
            }
        }
        private int _IdPago;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEncabCierre
        {
            get { return _IdEncabCierre; }
            set
            {
                if (_IdEncabCierre != value)
                {
                    // While deserializing, this check is skipped, so the order in which the key
                    // and the reference are read cannot clear the link. Outside deserialization,
                    // setting IdEncabCierre to 5 while the attached header has 3 drops that
                    // header. Setting it to 3 keeps the header.
                    if (!IsDeserializing && _Encabezados_Cierres != null && _Encabezados_Cierres.IdEncabCierre != value)
                    {
                        // Assigning null goes through the navigation setter, so
                        // FixupEncabezados_Cierres runs with the old header and removes this line
                        // from its collection before the new key is stored.
                        Encabezados_Cierres = null;
                    }
                    _IdEncabCierre = value;
                    OnPropertyChanged("IdEncabCierre");
                }
            }
        }
        private int _IdEncabCierre;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdFormaPago
        {
            get { return _IdFormaPago; }
            set
            {
                if (_IdFormaPago != value)
                {
                    // The same rule holds for the payment type: a new IdFormaPago that differs
                    // from the attached object's IdFormaPago detaches it. Setting it to the value it
                    // already has keeps the link.
                    if (!IsDeserializing && _Encabezados_PagoDet_FormasPago != null && _Encabezados_PagoDet_FormasPago.IdFormaPago != value)
                    {
                        Encabezados_PagoDet_FormasPago = null;
                    }
                    _IdFormaPago = value;
                    OnPropertyChanged("IdFormaPago");
                }
            }
        }
        private int _IdFormaPago;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> BilletePeso
        {
            get { return _BilletePeso; }
            set
            {
                // The lifted != on Nullable<int> treats null and null as equal, and null and 0 as
                // different. Clearing an already-null value raises nothing, while changing 0 to
                // null does notify.
                if (_BilletePeso != value)
                {
                    _BilletePeso = value;
                    OnPropertyChanged("BilletePeso");
                }
            }
        }
        private global::System.Nullable<int> _BilletePeso;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> BilleteCant
        {
            get { return _BilleteCant; }
            set
            {
                if (_BilleteCant != value)
                {
                    _BilleteCant = value;
                    OnPropertyChanged("BilleteCant");
                }
            }
        }
        private global::System.Nullable<int> _BilleteCant;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorPago
        {
            get { return _ValorPago; }
            set
            {
                // Decimal comparison is numeric, so assigning 1.00m when the field holds 1.0m
                // counts as no change. The stored value then keeps its old scale and no
                // notification is raised.
                if (_ValorPago != value)
                {
                    _ValorPago = value;
                    OnPropertyChanged("ValorPago");
                }
            }
        }
        private decimal _ValorPago;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ValorIVA
        {
            get { return _ValorIVA; }
            set
            {
                if (_ValorIVA != value)
                {
                    _ValorIVA = value;
                    OnPropertyChanged("ValorIVA");
                }
            }
        }
        private decimal _ValorIVA;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short IdTipo
        {
            get { return _IdTipo; }
            set
            {
                if (_IdTipo != value)
                {
                    _IdTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
        private short _IdTipo;

        #endregion

        #region Navigation Properties
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Encabezados_PagoDet_FormasPago Encabezados_PagoDet_FormasPago
        {
            get { return _Encabezados_PagoDet_FormasPago; }
            set
            {
                // Navigation properties compare by reference, not Equals, so a different instance
                // that holds equal data still counts as a change and runs the fixup.
                if (!ReferenceEquals(_Encabezados_PagoDet_FormasPago, value))
                {
                    // The old reference is captured before the field is overwritten, because the
                    // fixup needs it to detach this line from the previous object's collection.
                    var previousValue = _Encabezados_PagoDet_FormasPago;
                    _Encabezados_PagoDet_FormasPago = value;
                    FixupEncabezados_PagoDet_FormasPago(previousValue);
                    OnPropertyChanged("Encabezados_PagoDet_FormasPago");
                }
            }
        }
        private Encabezados_PagoDet_FormasPago _Encabezados_PagoDet_FormasPago;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Encabezados_Cierres Encabezados_Cierres
        {
            get { return _Encabezados_Cierres; }
            set
            {
                if (!ReferenceEquals(_Encabezados_Cierres, value))
                {
                    var previousValue = _Encabezados_Cierres;
                    _Encabezados_Cierres = value;
                    FixupEncabezados_Cierres(previousValue);
                    OnPropertyChanged("Encabezados_Cierres");
                }
            }
        }
        private Encabezados_Cierres _Encabezados_Cierres;

        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// State rule: Added and Deleted entities keep their state, and any other state becomes
        /// Modified on every notified change. All callers here pass the name explicitly, so
        /// CallerMemberName only matters for callers that omit it.
        /// </summary>
        protected void OnPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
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
        /// The event is implemented explicitly, so subscribers reach it only through an
        /// INotifyPropertyChanged reference. Both accessors forward to the private _propertyChanged
        /// field.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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

        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ObjectChangeTracking/IsDeserializing

        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Records changes made to this entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker   
        {
            // The tracker is created lazily on first read, so the getter never returns null, even
            // after the setter has stored null.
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

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. Both fixup methods
        /// and the foreign-key setters test it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }

        // This method is called after all the properties are deserialized.
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after every member has been read, so values assigned
            // during deserialization are not treated as user edits by the tracker's own logic.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// The previous object loses this line from its collection only if it actually contains it,
        /// so a first assignment with a null previous value or an absent entry is a no-op. During
        /// deserialization the method returns at once and leaves both collections untouched.
        /// </summary>
        private void FixupEncabezados_PagoDet_FormasPago(Encabezados_PagoDet_FormasPago previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Encabezados_Cierres_FormasPago.Contains(this))
            {
                previousValue.Encabezados_Cierres_FormasPago.Remove(this);
            }

            if (Encabezados_PagoDet_FormasPago != null)
            {
                Encabezados_PagoDet_FormasPago.Encabezados_Cierres_FormasPago.Add(this);
                // Copying the key after the Add keeps IdFormaPago equal to the new object's
                // IdFormaPago. The IdFormaPago setter then sees equal values and does not clear the
                // reference it was just given.
                IdFormaPago = Encabezados_PagoDet_FormasPago.IdFormaPago;
            }
        }

        private void FixupEncabezados_Cierres(Encabezados_Cierres previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Encabezados_Cierres_FormasPago.Contains(this))
            {
                previousValue.Encabezados_Cierres_FormasPago.Remove(this);
            }

            // Assigning null skips this block, so clearing the reference leaves IdEncabCierre at
            // its last value.
            if (Encabezados_Cierres != null)
            {
                Encabezados_Cierres.Encabezados_Cierres_FormasPago.Add(this);
                // For example, attaching a header whose IdEncabCierre is 7 sets the key to 7. The
                // IdEncabCierre setter then finds the header's id equal and keeps it attached.
                IdEncabCierre = Encabezados_Cierres.IdEncabCierre;
            }
        }

        #endregion
    }

    public partial class Encabezados_Cierres_FormasPago_NoRef
    {
        /// <summary>
        /// A plain copy of the same scalar fields. It has no change tracker, notification or fixup,
        /// so assigning a value changes nothing else.
        /// </summary>
        public int IdPago { get; set; }
        public int IdEncabCierre { get; set; }
        public int IdFormaPago { get; set; }
        public Nullable<int> BilletePeso { get; set; }
        public Nullable<int> BilleteCant { get; set; }
        public decimal ValorPago { get; set; }
        public decimal ValorIVA { get; set; }
        public short IdTipo { get; set; }

        /// <summary>
        /// Nothing here ties these references to IdFormaPago or IdEncabCierre. A caller that sets
        /// one must keep the other consistent itself.
        /// </summary>
        public virtual Encabezados_PagoDet_FormasPago_NoRef Encabezados_PagoDet_FormasPago { get; set; }
        public virtual Encabezados_Cierres_NoRef Encabezados_Cierres { get; set; }
    }

    public class Encabezados_Cierres_NoRef
    {
        /// <summary>
        /// A plain shape of a closing header. No property is initialized, so every collection below
        /// is null until assigned.
        /// </summary>
        public int IdEncabCierre { get; set; }
        public System.DateTime FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public int IdCliente1 { get; set; }
        public bool EsCerrado { get; set; }
        public Nullable<int> IdSucursal { get; set; }
        public Nullable<int> IdEncabCierreAnt { get; set; }
        public Nullable<System.DateTime> FechaCreacion { get; set; }
        public Nullable<System.DateTime> FechaUltModificacion { get; set; }
        public Nullable<int> IdUsuario { get; set; }

        public virtual Clientes_NoRef Clientes { get; set; }
        public virtual ICollection<Encabezados_Cierres_Docs_Cont_NoRef> Encabezados_Cierres_Docs_Cont { get; set; }
        public virtual ICollection<Encabezados_Cierres_Docs_NoRef> Encabezados_Cierres_Docs { get; set; }
        /// <summary>
        /// The type refers to itself through both a collection (Encabezados_Cierres1) and a single
        /// reference (Encabezados_Cierres2). Walking these without a visited check can loop if the
        /// data forms a cycle.
        /// </summary>
        public virtual ICollection<Encabezados_Cierres_NoRef> Encabezados_Cierres1 { get; set; }
        public virtual Encabezados_Cierres_NoRef Encabezados_Cierres2 { get; set; }
        /// <summary>
        /// No code links this collection to each line's Encabezados_Cierres reference, so adding a
        /// line here does not set its back-reference or its IdEncabCierre.
        /// </summary>
        public virtual ICollection<Encabezados_Cierres_FormasPago_NoRef> Encabezados_Cierres_FormasPago { get; set; }
        public virtual Sucursales_NoRef Sucursales { get; set; }
    }

#pragma warning restore 1591
}
