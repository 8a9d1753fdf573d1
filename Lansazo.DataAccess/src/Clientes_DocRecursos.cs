/*
 * Defines a data-contract-serializable, self-tracking link between a customer and a resource
 * parameter, with a description, plus a plain counterpart class without tracking. Every property
 * setter raises change notification and moves the ChangeTracker to Modified unless the entity is
 * Added or Deleted. Foreign-key ids and navigation references are kept in step. Assigning a
 * navigation moves this object between the related objects' Clientes_DocRecursos collections and
 * copies the key, while assigning a conflicting key drops the navigation. Deserialization
 * callbacks suspend this syncing until reading finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public class Clientes_DocRecursos : IObjectWithEstate, INotifyPropertyChanged
    {
        private System.Int32 _idrecurso;
        private System.Int32 _idcliente;
        private System.String _descripcion;
        private Parametros_Recursos _parametros_recursos;
        private Clientes _clientes;
        public Clientes_DocRecursos()
        {
        }

        [DataMember]
        public System.Int32 IdRecurso
        {
            get { return _idrecurso; }
            set
            {
                if (_idrecurso != value)
                {
                    // During deserialization the key is stored as read, without checking it
                    // against or dropping the navigation reference.
                    if (!IsDeserializing)
                    {
                        // A loaded navigation whose key differs from the new value is cleared
                        // first. For example, with Parametros_Recursos.IdRecurso 3, setting
                        // IdRecurso to 7 nulls the reference, and its fixup removes this object
                        // from that parameter's collection.
                        if (Parametros_Recursos != null && Parametros_Recursos.IdRecurso != value)
                        {
                            Parametros_Recursos = null;
                        }
                    }
                    _idrecurso = value;
                    OnPropertyChanged("IdRecurso");
                }
            }
        }

        [DataMember]
        public System.Int32 IdCliente
        {
            get { return _idcliente; }
            set
            {
                if (_idcliente != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same rule as IdRecurso: a Clientes reference whose IdCliente differs
                        // from the new value is dropped.
                        if (Clientes != null && Clientes.IdCliente != value)
                        {
                            Clientes = null;
                        }
                    }
                    _idcliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }

        [DataMember]
        public System.String Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }

        [DataMember]
        public Parametros_Recursos Parametros_Recursos
        {
            get { return _parametros_recursos; }
            set
            {
                if (!Equals(_parametros_recursos, value))
                {
                    // The new reference is stored before fixup runs. When fixup then assigns
                    // IdRecurso, the key setter finds a matching navigation and keeps it instead
                    // of clearing it.
                    var previousValue = _parametros_recursos;
                    _parametros_recursos = value;
                    FixupParametros_Recursos(previousValue);
                    OnPropertyChanged("Parametros_Recursos");
                }
            }
        }

        [DataMember]
        public Clientes Clientes
        {
            get { return _clientes; }
            set
            {
                if (!Equals(_clientes, value))
                {
                    var previousValue = _clientes;
                    _clientes = value;
                    FixupClientes(previousValue);
                    OnPropertyChanged("Clientes");
                }
            }
        }

        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are preserved so a pending insert or delete is not turned into an
            // update; any other state becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the handler to a local means an unsubscribe between the null check and the
            // call cannot cause a null invocation.
            var handler = PropertyChangedCall;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        private event PropertyChangedEventHandler PropertyChangedCall;

        /// <summary>
        /// PropertyChanged is implemented explicitly, so subscribers reach it only through the
        /// INotifyPropertyChanged interface.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChangedCall += value; }
            remove { PropertyChangedCall -= value; }
        }

        private ObjectChangeTracker _changeTracker;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily so a tracker always exists; assigning null makes the next read
                // create a fresh one.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set { _changeTracker = value; }
        }

        /// <summary>
        /// Gets an indication whether the entity is in the process of deserializing.
        /// </summary>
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
            // Change tracking is switched on once deserialization completes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Keeps the parameter side in step with the reference. This object leaves the old
        /// parameter's collection if present, joins the new one and takes its IdRecurso; setting
        /// null only removes it and leaves IdRecurso unchanged.
        /// </summary>
        private void FixupParametros_Recursos(Parametros_Recursos previousValue)
        {
            // Skipped while deserializing, so collections and keys stay as read.
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Clientes_DocRecursos.Contains(this))
            {
                previousValue.Clientes_DocRecursos.Remove(this);
            }

            if (Parametros_Recursos != null)
            {
                Parametros_Recursos.Clientes_DocRecursos.Add(this);
                IdRecurso = Parametros_Recursos.IdRecurso;
            }
        }

        /// <summary>
        /// Mirrors FixupParametros_Recursos for the customer side, using
        /// Clientes.Clientes_DocRecursos and IdCliente.
        /// </summary>
        private void FixupClientes(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Clientes_DocRecursos.Contains(this))
            {
                previousValue.Clientes_DocRecursos.Remove(this);
            }

            if (Clientes != null)
            {
                Clientes.Clientes_DocRecursos.Add(this);
                IdCliente = Clientes.IdCliente;
            }
        }
    }

    /// <summary>
    /// Plain counterpart with no tracking, notification or fixup; its navigation properties are
    /// independent of the key values.
    /// </summary>
    public class Clientes_DocRecursos_NoRef
    {
        public System.Int32 IdRecurso  { get; set; }
        public System.Int32 IdCliente  { get; set; }
        public System.String Descripcion  { get; set; }

        // Reverse navigation
        public virtual Parametros_Recursos_NoRef Parametros_Recursos { get; set; }
        public virtual Clientes_NoRef Clientes { get; set; }
    }
}
