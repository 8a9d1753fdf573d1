/*
 * Represents a formula row as a self-tracking entity. The row links two Inventarios records and
 * carries quantities, unit references, a production route and price and tax values. Each scalar
 * setter raises a change notification, and that notification moves the ChangeTracker state to
 * Modified. Each foreign-key setter drops a related reference whose key no longer matches the new
 * value. Each navigation setter calls a fixup method, which moves this entity from the old related
 * object's collection to the new one and copies the new object's key. While deserialization is
 * running, the key checks and the fixups are skipped; afterwards, change tracking is switched on.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    [DataContract(IsReference=true)]
    public partial class Inventarios_Formulas : IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// This is a plain key with no related reference, so changing it only notifies.
        /// </summary>
        [DataMember()]
        public int IdFormula
        {
            get
            {
                return _IdFormula;
            }
            set
            {
                // Assigning the value the property already holds raises no notification, so the
                // tracker state stays as it was.
                if (_IdFormula != value)
                {
                    _IdFormula = value;
                    OnPropertyChanged("IdFormula");
                }
            }
        }
        private int _IdFormula;
    
        [DataMember()]
        public int IdInventario1
        {
            get
            {
                return _IdInventario1;
            }
            set
            {
                if (_IdInventario1 != value)
                {
                    // While members are still being read during deserialization, this check is
                    // skipped so that a reference already loaded is not discarded.
                    if (!IsDeserializing)
                    {
                        // Clearing the reference runs FixupInventarios, which removes this entity
                        // from the old object's Inventarios_Formulas. That fixup writes no key
                        // when the reference is null, so it does not re-enter this setter.
                        if (Inventarios != null && Inventarios.IdInventario != value)
                        {
                            Inventarios = null;
                        }
                    }
                    // The key is stored only after the reference check, so the stored value is
                    // always the caller's value.
                    _IdInventario1 = value;
                    OnPropertyChanged("IdInventario1");
                }
            }
        }
        private int _IdInventario1;
    
        [DataMember()]
        public int IdInventario2
        {
            get
            {
                return _IdInventario2;
            }
            set
            {
                if (_IdInventario2 != value)
                {
                    if (!IsDeserializing)
                    {
                        // IdInventario2 pairs with Inventarios1, not Inventarios. Clearing that
                        // reference goes through FixupInventarios1 and the Inventarios_Formulas1
                        // collection.
                        if (Inventarios1 != null && Inventarios1.IdInventario != value)
                        {
                            Inventarios1 = null;
                        }
                    }
                    _IdInventario2 = value;
                    OnPropertyChanged("IdInventario2");
                }
            }
        }
        private int _IdInventario2;
    
        [DataMember()]
        public decimal Cantidad
        {
            get
            {
                return _Cantidad;
            }
            set
            {
                if (_Cantidad != value)
                {
                    _Cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private decimal _Cantidad;
    
        [DataMember()]
        public Nullable<int> IdUnidad
        {
            get
            {
                return _IdUnidad;
            }
            set
            {
                if (_IdUnidad != value)
                {
                    if (!IsDeserializing)
                    {
                        // Clearing the reference runs FixupInventarios_Unidades, which sets
                        // IdUnidad to null through this same setter before the outer call
                        // finishes. Example: _IdUnidad is 3 and the caller sets 5. The nested call
                        // stores null and notifies, then this call stores 5 and notifies again.
                        if (Inventarios_Unidades != null && Inventarios_Unidades.IdUnidad != value)
                        {
                            Inventarios_Unidades = null;
                        }
                    }
                    // This assignment overwrites any null written by the nested fixup call, so the
                    // caller's value is what remains.
                    _IdUnidad = value;
                    OnPropertyChanged("IdUnidad");
                }
            }
        }
        private Nullable<int> _IdUnidad;
    
        /// <summary>
        /// Nullable comparison treats two nulls as equal, so assigning null over null raises no
        /// notification.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> ValorUnit
        {
            get
            {
                return _ValorUnit;
            }
            set
            {
                if (_ValorUnit != value)
                {
                    _ValorUnit = value;
                    OnPropertyChanged("ValorUnit");
                }
            }
        }
        private Nullable<decimal> _ValorUnit;
    
        [DataMember()]
        public Nullable<decimal> ValorPorc
        {
            get
            {
                return _ValorPorc;
            }
            set
            {
                if (_ValorPorc != value)
                {
                    _ValorPorc = value;
                    OnPropertyChanged("ValorPorc");
                }
            }
        }
        private Nullable<decimal> _ValorPorc;
    
        /// <summary>
        /// The lifted comparison counts a change between null and false as a real change, so that
        /// change notifies.
        /// </summary>
        [DataMember()]
        public Nullable<bool> EsIvaIncluido
        {
            get
            {
                return _EsIvaIncluido;
            }
            set
            {
                if (_EsIvaIncluido != value)
                {
                    _EsIvaIncluido = value;
                    OnPropertyChanged("EsIvaIncluido");
                }
            }
        }
        private Nullable<bool> _EsIvaIncluido;
    
        [DataMember()]
        public Nullable<int> IdRutaInv
        {
            get
            {
                return _IdRutaInv;
            }
            set
            {
                if (_IdRutaInv != value)
                {
                    if (!IsDeserializing)
                    {
                        // The key is compared with the route's IdRuta. A mismatch clears the
                        // reference, and FixupInventarios_RutasProduccion then sets IdRutaInv to
                        // null in a nested call before this setter stores the caller's value.
                        if (Inventarios_RutasProduccion != null && Inventarios_RutasProduccion.IdRuta != value)
                        {
                            Inventarios_RutasProduccion = null;
                        }
                    }
                    _IdRutaInv = value;
                    OnPropertyChanged("IdRutaInv");
                }
            }
        }
        private Nullable<int> _IdRutaInv;
    
        [DataMember()]
        public Nullable<decimal> Cantidad1
        {
            get
            {
                return _Cantidad1;
            }
            set
            {
                if (_Cantidad1 != value)
                {
                    _Cantidad1 = value;
                    OnPropertyChanged("Cantidad1");
                }
            }
        }
        private Nullable<decimal> _Cantidad1;
    
        [DataMember()]
        public Nullable<int> IdUnidad1
        {
            get
            {
                return _IdUnidad1;
            }
            set
            {
                if (_IdUnidad1 != value)
                {
                    if (!IsDeserializing)
                    {
                        // IdUnidad1 is a second, independent unit link to the same
                        // Inventarios_Unidades type. It is kept in the Inventarios_Formulas1
                        // collection rather than Inventarios_Formulas.
                        if (Inventarios_Unidades1 != null && Inventarios_Unidades1.IdUnidad != value)
                        {
                            Inventarios_Unidades1 = null;
                        }
                    }
                    _IdUnidad1 = value;
                    OnPropertyChanged("IdUnidad1");
                }
            }
        }
        private Nullable<int> _IdUnidad1;
    
        [DataMember()]
        public Nullable<decimal> ValorIva
        {
            get
            {
                return _ValorIva;
            }
            set
            {
                if (_ValorIva != value)
                {
                    _ValorIva = value;
                    OnPropertyChanged("ValorIva");
                }
            }
        }
        private Nullable<decimal> _ValorIva;
    
        [DataMember()]
        public bool EsVisible
        {
            get
            {
                return _EsVisible;
            }
            set
            {
                if (_EsVisible != value)
                {
                    _EsVisible = value;
                    OnPropertyChanged("EsVisible");
                }
            }
        }
        private bool _EsVisible;
    
        [DataMember()]
        public Nullable<decimal> ValorImptoConsumo
        {
            get
            {
                return _ValorImptoConsumo;
            }
            set
            {
                if (_ValorImptoConsumo != value)
                {
                    _ValorImptoConsumo = value;
                    OnPropertyChanged("ValorImptoConsumo");
                }
            }
        }
        private Nullable<decimal> _ValorImptoConsumo;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The guard compares identity, not equality, so a distinct instance with the same key
        /// still runs the fixup.
        /// </summary>
        [DataMember()]
        public Inventarios_RutasProduccion Inventarios_RutasProduccion
        {
            get
            {
                return _Inventarios_RutasProduccion;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios_RutasProduccion, value))
                {
                    var previousValue = _Inventarios_RutasProduccion;
                    // The field is assigned before the fixup, so the key setter called from the
                    // fixup sees the new reference. Example: setting a route whose IdRuta is 7
                    // sets IdRutaInv to 7, and the key setter finds that 7 matches and keeps the
                    // reference.
                    _Inventarios_RutasProduccion = value;
                    FixupInventarios_RutasProduccion(previousValue);
                    OnPropertyChanged("Inventarios_RutasProduccion");
                }
            }
        }
        private Inventarios_RutasProduccion _Inventarios_RutasProduccion;
    
        /// <summary>
        /// This is the first of two references to Inventarios. Its membership and key
        /// (IdInventario1) are kept apart from Inventarios1.
        /// </summary>
        [DataMember()]
        public Inventarios Inventarios
        {
            get
            {
                return _Inventarios;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios, value))
                {
                    var previousValue = _Inventarios;
                    _Inventarios = value;
                    FixupInventarios(previousValue);
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        private Inventarios _Inventarios;
    
        /// <summary>
        /// This is the second reference to Inventarios. Its fixup uses Inventarios_Formulas1 and
        /// writes IdInventario2.
        /// </summary>
        [DataMember()]
        public Inventarios Inventarios1
        {
            get
            {
                return _Inventarios1;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios1, value))
                {
                    var previousValue = _Inventarios1;
                    _Inventarios1 = value;
                    FixupInventarios1(previousValue);
                    OnPropertyChanged("Inventarios1");
                }
            }
        }
        private Inventarios _Inventarios1;
    
        /// <summary>
        /// Its fixup keeps IdUnidad in step with the referenced unit's IdUnidad.
        /// </summary>
        [DataMember()]
        public Inventarios_Unidades Inventarios_Unidades
        {
            get
            {
                return _Inventarios_Unidades;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios_Unidades, value))
                {
                    var previousValue = _Inventarios_Unidades;
                    _Inventarios_Unidades = value;
                    FixupInventarios_Unidades(previousValue);
                    OnPropertyChanged("Inventarios_Unidades");
                }
            }
        }
        private Inventarios_Unidades _Inventarios_Unidades;
    
        /// <summary>
        /// Its fixup keeps IdUnidad1 in step and uses the unit's Inventarios_Formulas1 collection.
        /// </summary>
        [DataMember()]
        public Inventarios_Unidades Inventarios_Unidades1
        {
            get
            {
                return _Inventarios_Unidades1;
            }
            set
            {
                if (!ReferenceEquals(_Inventarios_Unidades1, value))
                {
                    var previousValue = _Inventarios_Unidades1;
                    _Inventarios_Unidades1 = value;
                    FixupInventarios_Unidades1(previousValue);
                    OnPropertyChanged("Inventarios_Unidades1");
                }
            }
        }
        private Inventarios_Unidades _Inventarios_Unidades1;

        #endregion

        #region INotifyPropertyChanged
    
        /// <summary>
        /// Every setter calls this method after storing its value, so listeners and the tracker see
        /// the new state.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted states survive any property change; any other state becomes
            // Modified. For example, Unchanged becomes Modified, but an Added row stays Added and
            // is still treated as new.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // With no subscribers the delegate is null, so the event is raised only when handlers
            // exist.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// The event is implemented explicitly, so handlers can be attached only through an
        /// INotifyPropertyChanged reference. They are stored in the private event below.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// The tracker is created on first read, so OnPropertyChanged never sees a null tracker.
        /// </summary>
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            { 
                if ((_ObjectChangeTracker == null))
                {
                    _ObjectChangeTracker = new ObjectChangeTracker();
                }
                return _ObjectChangeTracker; 
            }
            // Assigning null is allowed; the next read then replaces it with a fresh tracker.
            set
            {
                _ObjectChangeTracker = value;
            }
        }
        private ObjectChangeTracker _ObjectChangeTracker;
    
        /// <summary>
        /// This flag is true only between the two serialization callbacks below. Every key setter
        /// and fixup method reads it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Setting the flag before any member is read stops the setters from clearing
            // references or editing related collections.
            IsDeserializing = true;
        }
    
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared first, so later assignments run key checks and fixups again
            // before tracking is turned on.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Key setters are not consulted here; only the related objects' collections and this
        /// entity's key are updated.
        /// </summary>
        private void FixupInventarios_RutasProduccion(Inventarios_RutasProduccion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                // During deserialization the related collections are left exactly as they were
                // read.
                return;
            }
    
            // Contains is tested before Remove, so a previous object that never listed this entity
            // is left alone.
            if (previousValue != null && previousValue.Inventarios_Formulas.Contains(this))
            {
                previousValue.Inventarios_Formulas.Remove(this);
            }
    
            if (Inventarios_RutasProduccion != null)
            {
                // The entity is added to the new route's collection, then its IdRuta is copied
                // into IdRutaInv.
                Inventarios_RutasProduccion.Inventarios_Formulas.Add(this);
                this.IdRutaInv = Inventarios_RutasProduccion.IdRuta;
            }
            else if (!skipKeys)
            {
                // Without a route the key becomes null unless skipKeys is true, in which case the
                // current IdRutaInv is kept.
                this.IdRutaInv = default(Nullable<int>);
            }
        }
    
        /// <summary>
        /// This method has no skipKeys parameter and no else branch. When the reference is set to
        /// null, IdInventario1 keeps its last value.
        /// </summary>
        private void FixupInventarios(Inventarios previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Inventarios_Formulas.Contains(this))
            {
                previousValue.Inventarios_Formulas.Remove(this);
            }
    
            if (Inventarios != null)
            {
                Inventarios.Inventarios_Formulas.Add(this);
                // Because the reference is already set, the IdInventario1 setter finds a matching
                // key and keeps it.
                this.IdInventario1 = Inventarios.IdInventario;
            }
        }
    
        /// <summary>
        /// This mirrors FixupInventarios but works on Inventarios_Formulas1 and IdInventario2. A
        /// null reference likewise leaves the key unchanged.
        /// </summary>
        private void FixupInventarios1(Inventarios previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Inventarios_Formulas1.Contains(this))
            {
                previousValue.Inventarios_Formulas1.Remove(this);
            }
    
            if (Inventarios1 != null)
            {
                Inventarios1.Inventarios_Formulas1.Add(this);
                this.IdInventario2 = Inventarios1.IdInventario;
            }
        }
    
        /// <summary>
        /// Here the key is nullable, so clearing the reference can also clear IdUnidad.
        /// </summary>
        private void FixupInventarios_Unidades(Inventarios_Unidades previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Inventarios_Formulas.Contains(this))
            {
                previousValue.Inventarios_Formulas.Remove(this);
            }
    
            if (Inventarios_Unidades != null)
            {
                Inventarios_Unidades.Inventarios_Formulas.Add(this);
                this.IdUnidad = Inventarios_Unidades.IdUnidad;
            }
            else if (!skipKeys)
            {
                // This write goes back through the IdUnidad setter; the reference is already null,
                // so no further fixup runs.
                this.IdUnidad = default(Nullable<int>);
            }
        }
    
        /// <summary>
        /// This uses the unit's Inventarios_Formulas1 collection, so one unit can be linked through
        /// both IdUnidad and IdUnidad1 without the two being confused.
        /// </summary>
        private void FixupInventarios_Unidades1(Inventarios_Unidades previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Inventarios_Formulas1.Contains(this))
            {
                previousValue.Inventarios_Formulas1.Remove(this);
            }
    
            if (Inventarios_Unidades1 != null)
            {
                Inventarios_Unidades1.Inventarios_Formulas1.Add(this);
                this.IdUnidad1 = Inventarios_Unidades1.IdUnidad;
            }
            else if (!skipKeys)
            {
                // As with IdUnidad, the nested setter finds a null reference and only stores and
                // notifies.
                this.IdUnidad1 = default(Nullable<int>);
            }
        }

        #endregion
    }
}
