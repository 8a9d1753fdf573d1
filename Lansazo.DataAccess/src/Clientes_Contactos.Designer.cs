using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

using Lansazo.DataAccess;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public class Clientes_Contactos : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember()]
        public int IdContacto
        {
            get
            {
                return _IdContacto;
            }
            set
            {
                if (_IdContacto != value)
                {
                    _IdContacto = value;
                    OnPropertyChanged("IdContacto");
                }
            }
        }
        private int _IdContacto;
    
        [DataMember()]
        public int IdCliente
        {
            get
            {
                return _IdCliente;
            }
            set
            {
                if (_IdCliente != value)
                {
                    if (!IsDeserializing)
                    {
                        if (Clientes != null && Clientes.IdCliente != value)
                        {
                            Clientes = null;
                        }
                    }
                    _IdCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        private int _IdCliente;
    
        [DataMember()]
        public string Nombres
        {
            get
            {
                return _Nombres;
            }
            set
            {
                if (_Nombres != value)
                {
                    _Nombres = value;
                    OnPropertyChanged("Nombres");
                }
            }
        }
        private string _Nombres;
    
        [DataMember()]
        public string Telefono
        {
            get
            {
                return _Telefono;
            }
            set
            {
                if (_Telefono != value)
                {
                    _Telefono = value;
                    OnPropertyChanged("Telefono");
                }
            }
        }
        private string _Telefono;
    
        [DataMember()]
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                if (_Email != value)
                {
                    _Email = value;
                    OnPropertyChanged("Email");
                }
            }
        }
        private string _Email;
    
        [DataMember()]
        public string Cargo
        {
            get
            {
                return _Cargo;
            }
            set
            {
                if (_Cargo != value)
                {
                    _Cargo = value;
                    OnPropertyChanged("Cargo");
                }
            }
        }
        private string _Cargo;
    
        [DataMember()]
        public string Celular
        {
            get
            {
                return _Celular;
            }
            set
            {
                if (_Celular != value)
                {
                    _Celular = value;
                    OnPropertyChanged("Celular");
                }
            }
        }
        private string _Celular;
    
        [DataMember()]
        public string Parentesco
        {
            get
            {
                return _Parentesco;
            }
            set
            {
                if (_Parentesco != value)
                {
                    _Parentesco = value;
                    OnPropertyChanged("Parentesco");
                }
            }
        }
        private string _Parentesco;

        #endregion
    
        #region Navigation Properties
    
        [DataMember()]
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
        private Clientes _Clientes;
    
        [DataMember()]
        public TrackableCollection<Clientes_Historia_Clinica_Contactos> Clientes_Historia_Clinica_Contactos
        {
            get
            {
                if (_Clientes_Historia_Clinica_Contactos == null)
                {
                    _Clientes_Historia_Clinica_Contactos = new TrackableCollection<Clientes_Historia_Clinica_Contactos>();
                    _Clientes_Historia_Clinica_Contactos.CollectionChanged += FixupClientes_Historia_Clinica_Contactos;
                }
                return _Clientes_Historia_Clinica_Contactos;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica_Contactos, value))
                {
                    if (_Clientes_Historia_Clinica_Contactos != null)
                    {
                        _Clientes_Historia_Clinica_Contactos.CollectionChanged -= FixupClientes_Historia_Clinica_Contactos;
                    }
                    _Clientes_Historia_Clinica_Contactos = value;
                    if (_Clientes_Historia_Clinica_Contactos != null)
                    {
                        _Clientes_Historia_Clinica_Contactos.CollectionChanged += FixupClientes_Historia_Clinica_Contactos;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica_Contactos");
                }
            }
        }
        private TrackableCollection<Clientes_Historia_Clinica_Contactos> _Clientes_Historia_Clinica_Contactos;
    
        [DataMember()]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica
        {
            get
            {
                if (_Clientes_Historia_Clinica == null)
                {
                    _Clientes_Historia_Clinica = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica.CollectionChanged += FixupClientes_Historia_Clinica;
                }
                return _Clientes_Historia_Clinica;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica, value))
                {
                    if (_Clientes_Historia_Clinica != null)
                    {
                        _Clientes_Historia_Clinica.CollectionChanged -= FixupClientes_Historia_Clinica;
                    }
                    _Clientes_Historia_Clinica = value;
                    if (_Clientes_Historia_Clinica != null)
                    {
                        _Clientes_Historia_Clinica.CollectionChanged += FixupClientes_Historia_Clinica;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica");
                }
            }
        }
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica;
    
        [DataMember()]
        public TrackableCollection<Clientes_Historia_Clinica> Clientes_Historia_Clinica1
        {
            get
            {
                if (_Clientes_Historia_Clinica1 == null)
                {
                    _Clientes_Historia_Clinica1 = new TrackableCollection<Clientes_Historia_Clinica>();
                    _Clientes_Historia_Clinica1.CollectionChanged += FixupClientes_Historia_Clinica1;
                }
                return _Clientes_Historia_Clinica1;
            }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica1, value))
                {
                    if (_Clientes_Historia_Clinica1 != null)
                    {
                        _Clientes_Historia_Clinica1.CollectionChanged -= FixupClientes_Historia_Clinica1;
                    }
                    _Clientes_Historia_Clinica1 = value;
                    if (_Clientes_Historia_Clinica1 != null)
                    {
                        _Clientes_Historia_Clinica1.CollectionChanged += FixupClientes_Historia_Clinica1;
                    }
                    OnPropertyChanged("Clientes_Historia_Clinica1");
                }
            }
        }
        private TrackableCollection<Clientes_Historia_Clinica> _Clientes_Historia_Clinica1;
    
        [DataMember()]
        public TrackableCollection<Encabezados> Encabezados
        {
            get
            {
                if (_Encabezados == null)
                {
                    _Encabezados = new TrackableCollection<Encabezados>();
                    _Encabezados.CollectionChanged += FixupEncabezados;
                }
                return _Encabezados;
            }
            set
            {
                if (!ReferenceEquals(_Encabezados, value))
                {
                    if (_Encabezados != null)
                    {
                        _Encabezados.CollectionChanged -= FixupEncabezados;
                    }
                    _Encabezados = value;
                    if (_Encabezados != null)
                    {
                        _Encabezados.CollectionChanged += FixupEncabezados;
                    }
                    OnPropertyChanged("Encabezados");
                }
            }
        }
        private TrackableCollection<Encabezados> _Encabezados;

        #endregion

        #region INotifyPropertyChanged Members
    
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            var handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion

        #region ObjectState
    
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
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
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Association Fixup
    
        private void FixupClientes(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Clientes_Contactos.Contains(this))
            {
                previousValue.Clientes_Contactos.Remove(this);
            }
            if (Clientes != null)
            {
                Clientes.Clientes_Contactos.Add(this);
                IdCliente = Clientes.IdCliente;
            }
        }

        private void FixupClientes_Historia_Clinica_Contactos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica_Contactos item in e.NewItems)
                {
                    item.Clientes_Contactos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica_Contactos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes_Contactos, this))
                    {
                        item.Clientes_Contactos = null;
                    }
                }
            }
        }
        
        private void FixupClientes_Historia_Clinica(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Clientes_Contactos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes_Contactos, this))
                    {
                        item.Clientes_Contactos = null;
                    }
                }
            }
        }
        
        private void FixupClientes_Historia_Clinica1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.NewItems)
                {
                    item.Clientes_Contactos1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes_Contactos1, this))
                    {
                        item.Clientes_Contactos1 = null;
                    }
                }
            }
        }
        
        private void FixupEncabezados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Encabezados item in e.NewItems)
                {
                    item.Clientes_Contactos = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Encabezados item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes_Contactos, this))
                    {
                        item.Clientes_Contactos = null;
                    }
                }
            }
        }

        #endregion
    }
}
