/*
 * Defines a serializable detail record linked to two parent objects, one through IdDiente and one
 * through IdHistoriaClinica, and keeps each key consistent with its navigation reference.
 * Assigning a parent runs a fixup that moves this record from the old parent's detail collection
 * into the new one's and copies the parent's key into the matching Id property. Assigning a key
 * that no longer matches the current parent clears that reference, which runs the same fixup.
 * Every real change goes through OnPropertyChanged, and the IsDeserializing flag suppresses the
 * clearing and the fixups while the serializer fills the object.
 */
using System;

namespace Lansazo.DataAccess
{
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract(IsReference=true)]
    public partial class Clientes_Historia_Clinica_Odontologia_DienteDet : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _IdDienteDet;

        [DataMember()]
        public  int IdDienteDet
        {
            get { return _IdDienteDet; }
            set
            {
                if (_IdDienteDet != value)
                {
                    _IdDienteDet = value;
                    OnPropertyChanged("IdDienteDet");
                }
            }
        }

        private int _IdHistoriaClinica;

        [DataMember()]
        public  int IdHistoriaClinica
        {
            get { return _IdHistoriaClinica; }
            set
            {
                if (_IdHistoriaClinica != value)
                {
                    // During deserialization the reference is left untouched, so the key and the
                    // reference are restored independently as the serializer supplies them.
                    if (!IsDeserializing)
                    {
                        // Example: if the current parent has IdHistoriaClinica 3 and 7 is
                        // assigned, the reference is set to null, whose fixup removes this record
                        // from that parent's collection before 7 is stored; a parent already
                        // holding 7 is kept.
                        if (Clientes_Historia_Clinica != null && Clientes_Historia_Clinica.IdHistoriaClinica != value)
                        {
                            Clientes_Historia_Clinica = null;
                        }
                    }
                    _IdHistoriaClinica = value;
                    OnPropertyChanged("IdHistoriaClinica");
                }
            }
        }

        private int _IdDiente;

        [DataMember()]
        public  int IdDiente
        {
            get { return _IdDiente; }
            set
            {
                if (_IdDiente != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same rule for the other parent: one whose IdDiente differs from the new
                        // value is dropped through its setter, so its fixup takes this record out
                        // of that parent's detail collection.
                        if (Clientes_Historia_Clinica_Odontologia_Dientes != null && Clientes_Historia_Clinica_Odontologia_Dientes.IdDiente != value)
                        {
                            Clientes_Historia_Clinica_Odontologia_Dientes = null;
                        }
                    }
                    _IdDiente = value;
                    OnPropertyChanged("IdDiente");
                }
            }
        }

        private string _Zona;

        [DataMember()]
        public  string Zona
        {
            get { return _Zona; }
            set
            {
                if (_Zona != value)
                {
                    _Zona = value;
                    OnPropertyChanged("Zona");
                }
            }
        }

        private bool _EsOleary;

        [DataMember()]
        public  bool EsOleary
        {
            get { return _EsOleary; }
            set
            {
                if (_EsOleary != value)
                {
                    _EsOleary = value;
                    OnPropertyChanged("EsOleary");
                }
            }
        }

        private Clientes_Historia_Clinica_Odontologia_Dientes _Clientes_Historia_Clinica_Odontologia_Dientes;

        [DataMember()]
        public  Clientes_Historia_Clinica_Odontologia_Dientes Clientes_Historia_Clinica_Odontologia_Dientes
        {
            get { return _Clientes_Historia_Clinica_Odontologia_Dientes; }
            set
            {
                // Reference comparison decides whether anything changes, so assigning the same
                // instance again does nothing, while a distinct instance is always treated as a
                // new parent.
                if (!ReferenceEquals(_Clientes_Historia_Clinica_Odontologia_Dientes, value))
                {
                    var previousValue = _Clientes_Historia_Clinica_Odontologia_Dientes;
                    // The field is set before the fixup so the fixup reads the new parent through
                    // the property, and the IdDiente setter it triggers sees a matching parent and
                    // does not clear it again.
                    _Clientes_Historia_Clinica_Odontologia_Dientes = value;
                    Fixup_Clientes_Historia_Clinica_Odontologia_Dientes(previousValue);
                    OnPropertyChanged("Clientes_Historia_Clinica_Odontologia_Dientes");
                }
            }
        }

        private Clientes_Historia_Clinica _Clientes_Historia_Clinica;

        [DataMember()]
        public  Clientes_Historia_Clinica Clientes_Historia_Clinica
        {
            get { return _Clientes_Historia_Clinica; }
            set
            {
                if (!ReferenceEquals(_Clientes_Historia_Clinica, value))
                {
                    var previousValue = _Clientes_Historia_Clinica;
                    _Clientes_Historia_Clinica = value;
                    Fixup_Clientes_Historia_Clinica(previousValue);
                    OnPropertyChanged("Clientes_Historia_Clinica");
                }
            }
        }

        /// <summary>
        /// Also reached from the key assignments inside the fixups, so linking a parent with a
        /// different key raises the key's notification first and the reference's second.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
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



        #region INotifyPropertyChanged Members

        /// <summary>
        /// Explicit implementation: listeners subscribe through the INotifyPropertyChanged
        /// interface, because the event is not a public member of the class.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        private ObjectChangeTracker _changeTracker;

        [DataMember()]
        public  ObjectChangeTracker ChangeTracker
        {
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
        

        #region Serialization

        private bool _isDeserializing;

        protected bool IsDeserializing
        {
            get { return _isDeserializing; }
            private set { _isDeserializing = value; }
        }

        [OnDeserializingAttribute]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserializedAttribute]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion // Serialization

        #region Navigation fixup helpers

        private void Fixup_Clientes_Historia_Clinica_Odontologia_Dientes(Clientes_Historia_Clinica_Odontologia_Dientes previousValue)
        {
            // Skipped during deserialization, so collections restored by the serializer are not
            // edited and no keys are rewritten while the object is still being filled.
            if (IsDeserializing)
            {
                return;
            }

            // Removal is guarded by Contains, so a previous parent whose collection never held
            // this record is left unchanged.
            if (previousValue != null && previousValue.Clientes_Historia_Clinica_Odontologia_DienteDet.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica_Odontologia_DienteDet.Remove(this);
            }

            if (Clientes_Historia_Clinica_Odontologia_Dientes != null)
            {
                // Adding to the new parent's collection and copying its IdDiente keep both sides
                // of the link and the key in agreement; with a null parent only the removal
                // happens and IdDiente keeps its old value.
                Clientes_Historia_Clinica_Odontologia_Dientes.Clientes_Historia_Clinica_Odontologia_DienteDet.Add(this);
                IdDiente = Clientes_Historia_Clinica_Odontologia_Dientes.IdDiente;
            }
        }

        private void Fixup_Clientes_Historia_Clinica(Clientes_Historia_Clinica previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Same steps for the IdHistoriaClinica parent: assigning a parent with
            // IdHistoriaClinica 12 adds this record to its collection and sets the key to 12, and
            // the key's setter then sees a matching parent and keeps it.
            if (previousValue != null && previousValue.Clientes_Historia_Clinica_Odontologia_DienteDet.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica_Odontologia_DienteDet.Remove(this);
            }

            if (Clientes_Historia_Clinica != null)
            {
                Clientes_Historia_Clinica.Clientes_Historia_Clinica_Odontologia_DienteDet.Add(this);
                IdHistoriaClinica = Clientes_Historia_Clinica.IdHistoriaClinica;
            }
        }

        #endregion
    }
}    
