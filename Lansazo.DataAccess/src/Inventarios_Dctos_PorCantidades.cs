/*
 * Holds one row tied to a single Inventarios: two decimal bounds, an optional Porcentaje and an
 * optional Valor, as a self-tracking entity for data-contract serialization. Each setter stores a
 * value only when it differs, then calls OnPropertyChanged, which marks the tracker Modified and
 * raises PropertyChanged. The key IdInventario and the Inventarios reference are kept in step from
 * both directions. Setting the reference runs FixupInventarios, which moves this row between the
 * parents' collections and copies the key. Setting a conflicting key drops the reference. The
 * deserialization callbacks suspend both of these until the object has been read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public partial class Inventarios_Dctos_PorCantidades : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public int IdDcto
        {
            get { return _idDcto; }
            set
            {
                if (_idDcto != value)
                {
                    _idDcto = value;
                    OnPropertyChanged("IdDcto");
                }
            }
        }
        private int _idDcto;
    
        [DataMember]
        public int IdInventario
        {
            get { return _idInventario; }
            set
            {
                if (_idInventario != value)
                {
                    // While the object is being deserialized, the key is stored without touching
                    // the reference.
                    if (!IsDeserializing)
                    {
                        // A reference whose id differs from the new key is dropped. For example,
                        // with a parent whose IdInventario is 7, setting the key to 9 makes
                        // Inventarios null, which removes this row from that parent's collection,
                        // and then stores 9.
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
        public decimal RangoIni
        {
            get { return _rangoIni; }
            set
            {
                if (_rangoIni != value)
                {
                    _rangoIni = value;
                    OnPropertyChanged("RangoIni");
                }
            }
        }
        private decimal _rangoIni;
    
        [DataMember]
        public decimal RangoFin
        {
            get { return _rangoFin; }
            set
            {
                if (_rangoFin != value)
                {
                    _rangoFin = value;
                    OnPropertyChanged("RangoFin");
                }
            }
        }
        private decimal _rangoFin;
    
        [DataMember]
        public Nullable<decimal> Porcentaje
        {
            get { return _porcentaje; }
            set
            {
                // This is a lifted comparison on nullable decimals: null against null counts as
                // equal, but null against 0 does not, so clearing a value that is already empty
                // raises nothing.
                if (_porcentaje != value)
                {
                    _porcentaje = value;
                    OnPropertyChanged("Porcentaje");
                }
            }
        }
        private Nullable<decimal> _porcentaje;
    
        [DataMember]
        public Nullable<decimal> Valor
        {
            get { return _valor; }
            set
            {
                if (_valor != value)
                {
                    _valor = value;
                    OnPropertyChanged("Valor");
                }
            }
        }
        private Nullable<decimal> _valor;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        public Inventarios Inventarios
        {
            get { return _inventarios; }
            set
            {
                // Only a different object triggers the work, so an equal but distinct instance
                // still counts as a change.
                if (!ReferenceEquals(_inventarios, value))
                {
                    var previousValue = _inventarios;
                    // The field is set before the fixup runs. When the fixup then writes
                    // IdInventario, the key setter finds Inventarios already matching and does not
                    // clear it.
                    _inventarios = value;
                    FixupInventarios(previousValue);
                    OnPropertyChanged("Inventarios");
                }
            }
        }
        private Inventarios _inventarios;
        
        /// <summary>
        /// Listeners are notified after the state is set to Modified, except for Added or Deleted
        /// entities, which keep their state. Setting Inventarios reports IdInventario, from inside
        /// the fixup, before it reports Inventarios.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
    
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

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

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public  void OnDeserializedMethod(StreamingContext context)
        {
            // Clearing the flag turns both key and reference synchronization back on for later
            // assignments.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        private void FixupInventarios(Inventarios previousValue)
        {
            // During deserialization the fixup is skipped, so neither parent collection nor the
            // key changes then.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check leaves alone a previous parent that no longer lists this row.
            if (previousValue != null && previousValue.Inventarios_Dctos_PorCantidades.Contains(this))
            {
                previousValue.Inventarios_Dctos_PorCantidades.Remove(this);
            }
    
            if (Inventarios != null)
            {
                // This row is added to the new parent's collection and the parent's key is copied.
                // For example, a parent with IdInventario 5 leaves the key at 5 and keeps the
                // reference.
                Inventarios.Inventarios_Dctos_PorCantidades.Add(this);
                IdInventario = Inventarios.IdInventario;
            }
        }

        #endregion

    }
    
}
