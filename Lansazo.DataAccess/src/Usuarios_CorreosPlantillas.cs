/*
 * Models an e-mail template record that keeps its change state and its links to a resource, a
 * template type and a set of attachments consistent. Each property setter does nothing when the
 * value is unchanged; otherwise it stores the value and calls OnPropertyChanged, which marks the
 * entity Modified and notifies listeners. Setting a reference calls a Fixup method that moves this
 * object between the parents' Usuarios_CorreosPlantillas collections and copies the parent's key.
 * Setting a key to a value that no longer matches the current reference clears that reference. All
 * Fixup work is skipped while IsDeserializing is true, between the two serialization callbacks.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess
{
	using System;
	using System.Runtime.Serialization;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Xml.Serialization;
	using System.Runtime.CompilerServices;
	using System.ComponentModel;
	using System.Collections.Generic;


    [DataContract(IsReference=true)]
    public class Usuarios_CorreosPlantillas: IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
    {
        #region Private fields

        private int _IdCorreoPlantilla;
        private string _NomCorreoPlantilla;
        private int _IdRecurso;
        private Nullable<int> _IdTipoPlantillaCorreo;
        private string _Asunto;
        private string _Copia;
        private string _CopiaOculta;
        private string _FromTitulo;
        private Parametros_Recursos _Parametros_Recursos;
        private Usuarios_CorreosPlantillasTipos _Usuarios_CorreosPlantillasTipos;
        private TrackableCollection<Usuarios_CorreosPlantillasAdjuntos> _Usuarios_CorreosPlantillasAdjuntos;
        private ObjectChangeTracker _changeTracker;

        #endregion

        #region Private methods

        /// <summary>
        /// An entity in the Added or Deleted state keeps that state, so a new or removed record is
        /// not downgraded to Modified by a later edit. Every other state, Unchanged included,
        /// becomes Modified. The handler is copied to a local first, so it cannot become null
        /// between the null check and the call.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
                ChangeTracker.State = EntityStateLocal.Modified;
            var handler = _propertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Public properties
		[DataMember]
		public int IdCorreoPlantilla
		{
            get { return _IdCorreoPlantilla; }
				
			set
			{
				if (this._IdCorreoPlantilla != value)
				{
					this._IdCorreoPlantilla = value;
							
					this.OnPropertyChanged("IdCorreoPlantilla");
				}
			}
		}
											
		[DataMember]
		public string NomCorreoPlantilla
		{
            get { return _NomCorreoPlantilla; }
				
			set
			{
				if (this._NomCorreoPlantilla != value)
				{
					this._NomCorreoPlantilla = value;
							
					this.OnPropertyChanged("NomCorreoPlantilla");
				}
			}
		}
											
		[DataMember]
		public int IdRecurso
		{
            get { return _IdRecurso; }
				
			set
			{
				if (this._IdRecurso != value)
				{
					// While deserializing, key and reference arrive separately and in no fixed
					// order, so the link is not cleared then.
					if (!IsDeserializing)
					{
						// Example: with IdRecurso 5 and a linked resource whose IdRecurso is 5,
						// setting 7 sets Parametros_Recursos to null, which drops this template
						// from that resource's collection. Only then is 7 stored.
						if (this.Parametros_Recursos != null && this.Parametros_Recursos.IdRecurso != value)
							this.Parametros_Recursos = null;
					}
					this._IdRecurso = value;
							
					this.OnPropertyChanged("IdRecurso");
				}
			}
		}
											
		[DataMember]
		public Nullable<int> IdTipoPlantillaCorreo
		{
            get { return _IdTipoPlantillaCorreo; }
				
			set
			{
				if (this._IdTipoPlantillaCorreo != value)
				{
					if (!IsDeserializing)
					{
						// The same rule as IdRecurso, but the key is nullable, so setting null
						// while a type is linked also clears the link.
						if (this.Usuarios_CorreosPlantillasTipos != null && this.Usuarios_CorreosPlantillasTipos.IdTipoPlantillaCorreo != value)
							this.Usuarios_CorreosPlantillasTipos = null;
					}
					this._IdTipoPlantillaCorreo = value;
							
					this.OnPropertyChanged("IdTipoPlantillaCorreo");
				}
			}
		}
											
		[DataMember]
		public string Asunto
		{
            get { return _Asunto; }
				
			set
			{
				if (this._Asunto != value)
				{
					this._Asunto = value;
							
					this.OnPropertyChanged("Asunto");
				}
			}
		}
											
		[DataMember]
		public string Copia
		{
            get { return _Copia; }
				
			set
			{
				if (this._Copia != value)
				{
					this._Copia = value;
							
					this.OnPropertyChanged("Copia");
				}
			}
		}
											
		[DataMember]
		public string CopiaOculta
		{
            get { return _CopiaOculta; }
				
			set
			{
				if (this._CopiaOculta != value)
				{
					this._CopiaOculta = value;
							
					this.OnPropertyChanged("CopiaOculta");
				}
			}
		}
											
		[DataMember]
		public string FromTitulo
		{
            get { return _FromTitulo; }
				
			set
			{
				if (this._FromTitulo != value)
				{
					this._FromTitulo = value;
							
					this.OnPropertyChanged("FromTitulo");
				}
			}
		}
						
		[DataMember]
		public Parametros_Recursos Parametros_Recursos
		{
            get { return _Parametros_Recursos; }
            set
            {
                // The reference is stored before the fixup runs, because FixupParametros_Recursos
                // reads the new value through the property and receives only the old one as an
                // argument.
                if (this._Parametros_Recursos != value)
                {
                    var previousValue = this._Parametros_Recursos;
                    this._Parametros_Recursos = value;
                    FixupParametros_Recursos(previousValue);
                    OnPropertyChanged("Parametros_Recursos");
                }
            }
		}
						
		[DataMember]
		public Usuarios_CorreosPlantillasTipos Usuarios_CorreosPlantillasTipos
		{
            get { return _Usuarios_CorreosPlantillasTipos; }
            set
            {
                if (this._Usuarios_CorreosPlantillasTipos != value)
                {
                    var previousValue = this._Usuarios_CorreosPlantillasTipos;
                    this._Usuarios_CorreosPlantillasTipos = value;
                    FixupUsuarios_CorreosPlantillasTipos(previousValue);
                    OnPropertyChanged("Usuarios_CorreosPlantillasTipos");
                }
            }
		}
						
		[DataMember]
        public TrackableCollection<Usuarios_CorreosPlantillasAdjuntos> Usuarios_CorreosPlantillasAdjuntos
		{
			get
			{
				// Created on first read and subscribed at once, so items added through the getter
				// are always fixed up.
				if (_Usuarios_CorreosPlantillasAdjuntos == null)
				{
					_Usuarios_CorreosPlantillasAdjuntos = new TrackableCollection<Usuarios_CorreosPlantillasAdjuntos>();
					_Usuarios_CorreosPlantillasAdjuntos.CollectionChanged += FixupUsuarios_CorreosPlantillasAdjuntos;
				}
				return _Usuarios_CorreosPlantillasAdjuntos;
			}
			set
			{
                // The handler is moved from the old collection to the new one, so edits to a
                // detached collection no longer change this entity's attachments.
                if (!ReferenceEquals(_Usuarios_CorreosPlantillasAdjuntos, value))
                {
                    if (_Usuarios_CorreosPlantillasAdjuntos != null)
                        _Usuarios_CorreosPlantillasAdjuntos.CollectionChanged -= FixupUsuarios_CorreosPlantillasAdjuntos;
                    _Usuarios_CorreosPlantillasAdjuntos = value;
                    if (_Usuarios_CorreosPlantillasAdjuntos != null)
                        _Usuarios_CorreosPlantillasAdjuntos.CollectionChanged += FixupUsuarios_CorreosPlantillasAdjuntos;
                    OnPropertyChanged("Usuarios_CorreosPlantillasAdjuntos");
                }
			}
		}

        #endregion

        #region Changed properties

        /// <summary>
        /// Implemented explicitly, so listeners must subscribe through INotifyPropertyChanged to
        /// reach the private _propertyChanged event.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        #endregion

        #region ChangeTracking
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first read. Assigning null through the setter makes the next read create
            // a new tracker.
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
            // Change tracking is switched on only after the whole object graph is read, so values
            // set during deserialization do not count as user edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion         

        private void FixupParametros_Recursos(Parametros_Recursos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The template is removed from the old resource's collection only if it is still
            // there.
            if (previousValue != null && previousValue.Usuarios_CorreosPlantillas.Contains(this))
            {
                ((ICollection<Usuarios_CorreosPlantillas>)previousValue.Usuarios_CorreosPlantillas).Remove(this);
            }

            if (this.Parametros_Recursos != null)
            {
                // After the template is added to the new parent's collection, the key is copied
                // from the parent. The IdRecurso setter then sees a matching key and leaves the
                // reference alone, so this does not recurse. Setting the reference to null leaves
                // IdRecurso unchanged, because an int key cannot be null.
                this.Parametros_Recursos.Usuarios_CorreosPlantillas.Add(this);
                if (this.IdRecurso != this.Parametros_Recursos.IdRecurso)
                {
                    this.IdRecurso = this.Parametros_Recursos.IdRecurso;
                }
            }
        }
        private void FixupUsuarios_CorreosPlantillasTipos(Usuarios_CorreosPlantillasTipos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Usuarios_CorreosPlantillas.Contains(this))
            {
                ((ICollection<Usuarios_CorreosPlantillas>)previousValue.Usuarios_CorreosPlantillas).Remove(this);
            }

            // This works like FixupParametros_Recursos, except for a null reference. Unless
            // skipKeys is true, IdTipoPlantillaCorreo is then reset to null. The property setter
            // passes no skipKeys, so clearing the type always clears the key.
            if (this.Usuarios_CorreosPlantillasTipos != null)
            {
                this.Usuarios_CorreosPlantillasTipos.Usuarios_CorreosPlantillas.Add(this);
                if (this.IdTipoPlantillaCorreo != this.Usuarios_CorreosPlantillasTipos.IdTipoPlantillaCorreo)
                {
                    this.IdTipoPlantillaCorreo = this.Usuarios_CorreosPlantillasTipos.IdTipoPlantillaCorreo;
                }
            }
            else if (!skipKeys)
            {
                this.IdTipoPlantillaCorreo = null;
            }
        }
        private void FixupUsuarios_CorreosPlantillasAdjuntos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Each added attachment is pointed at this template. If an event carries neither
            // NewItems nor OldItems, no attachment is changed.
            if (e.NewItems != null)
            {
                foreach (Usuarios_CorreosPlantillasAdjuntos item in e.NewItems)
                {
                    item.Usuarios_CorreosPlantillas = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Usuarios_CorreosPlantillasAdjuntos item in e.OldItems)
                {
                    // A removed attachment is detached only if it still points here. One already
                    // moved to another template keeps its new parent.
                    if (ReferenceEquals(item.Usuarios_CorreosPlantillas, this))
                    {
                        item.Usuarios_CorreosPlantillas = null;
                    }
                }
            }
        }
    }
}
