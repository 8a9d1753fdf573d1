/*
 * Entity holding a note, contact date and time, a date, a required Clientes_Prospectos link and an
 * optional Clientes link, serialized by DataContract with its own change tracker. Every setter
 * that actually changes a value calls OnPropertyChanged, which marks the tracker Modified and
 * raises PropertyChanged. Setting a navigation reference runs a fixup that moves this object
 * between the related objects' Clientes_Prospectos_Seguim collections and copies the related key.
 * Changing a key that no longer matches the attached reference detaches that reference. While
 * IsDeserializing is true, these key and fixup steps are skipped, so the incoming graph is taken
 * as it arrives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference keeps object identity, so this entity and the parents whose collections hold it
    /// are serialized once each instead of looping.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Clientes_Prospectos_Seguim: IObjectWithEstate, INotifyPropertyChanged
    {
        #pragma warning disable 1591
    
        private int _IdSeguimiento;
        private int _IdProspecto;
        private string _Nota;
        private Nullable<System.DateTime> _FechaContactar;
        private Nullable<System.TimeSpan> _HoraContactar;
        private Nullable<int> _IdCliente1;
        private Nullable<System.DateTime> _Fecha;
        private Clientes_Prospectos _Clientes_Prospectos;
        private Clientes _Clientes;

        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Implemented explicitly, so subscribers must reach PropertyChanged through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }


        public Clientes_Prospectos_Seguim()
        {
        
        }


        [DataMember]
        public int IdSeguimiento
        {
            get
            {
                return _IdSeguimiento;
            }
            set
            {
                // Assigning the current value raises no notification and leaves the tracker state
                // alone.
                if (_IdSeguimiento != value)
                {
                    _IdSeguimiento = value;
                    this.OnPropertyChanged("IdSeguimiento");
                }
            }
        }
    
        [DataMember]
        public int IdProspecto
        {
            get
            {
                return _IdProspecto;
            }
            set
            {
                if (_IdProspecto != value)
                {
                    // A key that differs from the attached Clientes_Prospectos detaches it. With a
                    // parent whose IdProspecto is 5, setting 7 clears the reference, its fixup
                    // removes this from that parent's collection, and then 7 is stored.
                    if (!IsDeserializing)
                    {
                        if (Clientes_Prospectos != null && Clientes_Prospectos.IdProspecto != value)
                        {
                            Clientes_Prospectos = null;
                        }
                    }
                    _IdProspecto = value;
                    this.OnPropertyChanged("IdProspecto");
                }
            }
        }
    
        [DataMember]
        public string Nota
        {
            get
            {
                return _Nota;
            }
            set
            {
                if (_Nota != value)
                {
                    _Nota = value;
                    this.OnPropertyChanged("Nota");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.DateTime> FechaContactar
        {
            get
            {
                return _FechaContactar;
            }
            set
            {
                if (_FechaContactar != value)
                {
                    _FechaContactar = value;
                    this.OnPropertyChanged("FechaContactar");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.TimeSpan> HoraContactar
        {
            get
            {
                return _HoraContactar;
            }
            set
            {
                if (_HoraContactar != value)
                {
                    _HoraContactar = value;
                    this.OnPropertyChanged("HoraContactar");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> IdCliente1
        {
            get
            {
                return _IdCliente1;
            }
            set
            {
                if (_IdCliente1 != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same detach rule as IdProspecto, so setting null also clears Clientes
                        // whenever its IdCliente has a value. Clearing runs FixupClientes, which
                        // nests a set to null before this outer set stores the new value, so
                        // changing 5 to 7 raises IdCliente1 twice, first with null.
                        if (Clientes != null && Clientes.IdCliente != value)
                        {
                            Clientes = null;
                        }
                    }
                    _IdCliente1 = value;
                    this.OnPropertyChanged("IdCliente1");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.DateTime> Fecha
        {
            get
            {
                return _Fecha;
            }
            set
            {
                if (_Fecha != value)
                {
                    _Fecha = value;
                    this.OnPropertyChanged("Fecha");
                }
            }
        }
    
        [DataMember]
        public Clientes_Prospectos Clientes_Prospectos
        {
            get
            {
                return _Clientes_Prospectos;
            }
            set
            {
                // Compared by reference, so assigning a different but equal object still runs
                // fixup.
                if (!ReferenceEquals(_Clientes_Prospectos, value))
                {
                    // The new value is stored before fixup because the fixup reads the property to
                    // find the new parent.
                    var previousValue = _Clientes_Prospectos;
                    _Clientes_Prospectos = value;
                    FixupClientes_Prospectos(previousValue);
                    OnPropertyChanged("Clientes_Prospectos");
                }
            }
        }
    
        [DataMember]
        public Clientes Clientes
        {
            get
            {
                return _Clientes;
            }
            set
            {
                if (!ReferenceEquals(_Clientes, value))
                {
                    var previousValue = _Clientes;
                    _Clientes = value;
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }

    	protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
    	{
            // Added and Deleted survive any edit; every other state becomes Modified, including
            // after a navigation change, since those setters call this too.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copied to a local so an unsubscribe between the null check and the call cannot leave
            // a null delegate.
            var handler = _propertyChanged;
       		if (handler != null)
       		{
       			handler(this, new PropertyChangedEventArgs(propertyName));
       		}
    	}
        
        #region ChangeTracking
        
        #pragma warning disable 169
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, so the getter never returns null, even after the setter
                // is given null.
                if(_changeTracker == null) 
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
            // A deserialized copy has tracking switched on once all its members are populated.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Association Fixup

        private void FixupClientes_Prospectos(Clientes_Prospectos previousValue)
        {
            // Skipped while deserializing so related collections are not edited while the graph is
            // still being rebuilt.
            if (IsDeserializing)
            {
                return;
            }
            // The old parent drops this entry only if it actually holds it.
            if (previousValue != null && previousValue.Clientes_Prospectos_Seguim.Contains(this))
            {
                previousValue.Clientes_Prospectos_Seguim.Remove(this);
            }
            if (Clientes_Prospectos != null)
            {
                Clientes_Prospectos.Clientes_Prospectos_Seguim.Add(this);
                // Copying the key cannot detach the reference again, because the IdProspecto
                // setter sees matching keys.
                IdProspecto = Clientes_Prospectos.IdProspecto;
            }
        }

        /// <summary>
        /// When the reference is cleared, IdCliente1 is reset to null unless skipKeys is true; the
        /// call from the Clientes setter passes no flag, so it resets. The Clientes_Prospectos
        /// fixup has no such step because IdProspecto is a non-nullable int.
        /// </summary>
        private void FixupClientes(Clientes previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Clientes_Prospectos_Seguim.Contains(this))
            {
                previousValue.Clientes_Prospectos_Seguim.Remove(this);
            }
            if (Clientes != null)
            {
                Clientes.Clientes_Prospectos_Seguim.Add(this);
                IdCliente1 = Clientes.IdCliente;
            }
            else if (!skipKeys)
            {
                IdCliente1 = null;
            }
        }

        #endregion

        #pragma warning restore 1591

    }
}
