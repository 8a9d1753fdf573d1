/*
 * Represents one link between a contact and a clinical history record, plus a type id, as a
 * serializable entity. It keeps its two foreign-key ids, its two navigation references and the
 * parents' back-collections in step. Setting a reference runs a fixup that moves this object
 * between parent collections and copies the parent's key into the matching id. Setting an id to a
 * different key drops a reference that no longer matches. Every effective change passes through
 * OnPropertyChanged, which updates the shared change tracker and raises PropertyChanged. Between
 * the deserialization callbacks, a flag turns the fixups and reference clearing off.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference=true makes the serializer preserve object identity, so this object and the
    /// parents whose collections hold it serialize as one graph rather than as repeated copies.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Clientes_Historia_Clinica_Contactos : IObjectWithEstate, INotifyPropertyChanged
    {
        private int _idContacto;
        private int _idHistClinica;
        private int _idTipo;
        private Clientes_Contactos _clientesContactos;
        private Clientes_Historia_Clinica _clientesHistoriaClinica;
        /// <summary>
        /// Stays null until the ChangeTracker getter first runs, which creates it on demand.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks.
        /// </summary>
        private bool _isDeserializing;

        public Clientes_Historia_Clinica_Contactos()
        {
        }

        [DataMember]
        public int IdContacto
        {
            get
            {
                return this._idContacto;
            }
            set
            {
                if(!object.Equals(value, this._idContacto))
                {
                    // For example, if the attached contact has IdContacto 7 and this is set to 9,
                    // the reference is dropped before 9 is stored, because it no longer names the
                    // same contact.
                    if (!this.IsDeserializing && !(this.Clientes_Contactos is null) && (this.Clientes_Contactos.IdContacto != value))
                    {
                        // Going through the navigation setter rather than the field lets its fixup
                        // remove this object from the old contact's collection.
                        this.Clientes_Contactos = null;
                    }
                    this._idContacto = value;
                    OnPropertyChanged("IdContacto");
                }
            }
        }

        [DataMember]
        public int IdHistClinica
        {
            get
            {
                return this._idHistClinica;
            }
            set
            {
                if (!object.Equals(value,this._idHistClinica))
                {
                    // Same rule as IdContacto: a clinical history whose IdHistoriaClinica differs
                    // from the new value is detached first.
                    if (!this.IsDeserializing && !(this.Clientes_Historia_Clinica is null) && (this.Clientes_Historia_Clinica.IdHistoriaClinica != value))
                    {
                        this.Clientes_Historia_Clinica = null;
                    }
                    this._idHistClinica = value;
                    OnPropertyChanged("IdHistClinica");
                }
            }
        }

        [DataMember]
        public int IdTipo
        {
            get
            {
                return this._idTipo;
            }
            set
            {
                // IdTipo has no navigation reference, so a change only stores the value and
                // notifies.
                if (!object.Equals(value, this._idTipo))
                {
                    this._idTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }

        [DataMember]
        public Clientes_Contactos Clientes_Contactos
        {
            get
            {
                return this._clientesContactos;
            }
            set
            {
                if (!object.Equals(value, this._clientesContactos))
                {
                    // The old reference is kept so the fixup can detach from it. The field is
                    // assigned before the fixup runs, because the fixup sets IdContacto, and that
                    // setter must see the new contact with the matching key so it does not clear
                    // it again.
                    Clientes_Contactos clientesContactos = this._clientesContactos;
                    this._clientesContactos = value;
                    this.FixupClientes_Contactos(clientesContactos);
                    OnPropertyChanged("Clientes_Contactos");
                }
            }
        }

        [DataMember]
        public Clientes_Historia_Clinica Clientes_Historia_Clinica
        {
            get
            {
                return this._clientesHistoriaClinica;
            }
            set
            {
                if (!object.Equals(value, this._clientesHistoriaClinica))
                {
                    // Same order as Clientes_Contactos: store the new reference first, then fix up
                    // using the previous one.
                    Clientes_Historia_Clinica clientesHistoriaClinica = this._clientesHistoriaClinica;
                    this._clientesHistoriaClinica = value;
                    this.FixupClientes_Historia_Clinica(clientesHistoriaClinica);
                    OnPropertyChanged("Clientes_Historia_Clinica");
                }
            }
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are left alone so a new or removed entity is not downgraded; any
            // other state becomes Modified.
            if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
                this.ChangeTracker.State = EntityStateLocal.Modified;
            if (this._propertyChanged == null) return;
            this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Explicit implementation forwards to the private event, so handlers can only subscribe
        /// through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                this._propertyChanged += value;
            }
            remove
            {
                this._propertyChanged -= value;
            }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                ObjectChangeTracker objectChangeTracker = this._changeTracker;
                // Lazily creates the tracker, so reading State in OnPropertyChanged never meets
                // null.
                if (!(objectChangeTracker is null)) return this._changeTracker;
                return this._changeTracker = new ObjectChangeTracker();
            }
            set
            {
                this._changeTracker = value;
            }
        }

        protected bool IsDeserializing
        {
            get
            {
                return this._isDeserializing;
            }
            private set
            {
                this._isDeserializing = value;
            }
        }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Tracking is switched on once the whole object has been read.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        private void FixupClientes_Contactos(Clientes_Contactos previousValue)
        {
            // During deserialization the references and collections arrive as serialized, so no
            // detaching, adding or key copying is done.
            if (this.IsDeserializing) return;
            if (!(previousValue is null) && previousValue.Clientes_Historia_Clinica_Contactos.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica_Contactos.Remove(this);
            }
            if (this.Clientes_Contactos != null)
            {
                this.Clientes_Contactos.Clientes_Historia_Clinica_Contactos.Add(this);
                // For example, assigning a contact whose IdContacto is 12 adds this object to that
                // contact's collection and sets IdContacto to 12, raising a change only if it was
                // not already 12.
                IdContacto = this.Clientes_Contactos.IdContacto;
            }
        }

        private void FixupClientes_Historia_Clinica(Clientes_Historia_Clinica previousValue)
        {
            if (this.IsDeserializing) return;
            if (!(previousValue is null) && previousValue.Clientes_Historia_Clinica_Contactos.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica_Contactos.Remove(this);
            }
            if (this.Clientes_Historia_Clinica != null)
            {
                this.Clientes_Historia_Clinica.Clientes_Historia_Clinica_Contactos.Add(this);
                // Copies the clinical history's IdHistoriaClinica into IdHistClinica, mirroring
                // the contact fixup.
                IdHistClinica = this.Clientes_Historia_Clinica.IdHistoriaClinica;
            }
        }
    }
}
