/*
 * Holds one per-user setting for an interface control (active and deny flags, default value, item
 * list, title, required flag, filter type, rows and columns) as a data-contract entity, linked to
 * a user and to a control of an interface. Every setter that changes a value goes through
 * OnPropertyChanged, which marks the change tracker Modified and raises PropertyChanged. The two
 * key properties and the two navigation properties keep each other in step: a mismatched key drops
 * the navigation, and assigning a navigation moves this object between the parents' collections
 * and copies the parent's key. While deserializing, IsDeserializing suppresses that syncing so
 * restored fields do not clear or rewrite each other.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System;

namespace Lansazo.DataAccess
{
    
    
    [DataContract(IsReference=true)]
    public partial class Permisos_ControlesPorUsuarios : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public int IdUsuario
        {
            get { return _iDUsuario; }
            set
            {
                // Assigning the current id does nothing, so it neither drops the Usuarios
                // navigation nor marks the entity Modified.
                if (_iDUsuario != value)
                {
                    if (!IsDeserializing)
                    {
                        // A loaded user with a different id no longer matches the key, so the
                        // reference is cleared to keep key and navigation consistent; this is
                        // skipped while deserializing, when the navigation may not be restored
                        // yet.
                        if (Usuarios != null && Usuarios.IdUsuario != value)
                        {
                            Usuarios = null;
                        }
                    }
                    _iDUsuario = value;
                    OnPropertyChanged("IdUsuario");
                }
            }
        }
        private int _iDUsuario = default(int);
    	
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public int IdControlInt
        {
            get { return _idControlInt; }
            set
            {
                if (_idControlInt != value)
                {
                    if (!IsDeserializing)
                    {
                        // Example: with a linked interface control whose IdControlInt is 5,
                        // setting 5 keeps the link, while setting 7 clears
                        // Permisos_ControlesPorInterface.
                        if (Permisos_ControlesPorInterface != null && Permisos_ControlesPorInterface.IdControlInt != value)
                        {
                            Permisos_ControlesPorInterface = null;
                        }
                    }
                    _idControlInt = value;
                    OnPropertyChanged("IdControlInt");
                }
            }
        }
        private int _idControlInt = default(int);
    	
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public Nullable<bool> EsActivo
        {
            get { return _esActivo; }
            set
            {
                // Nullable comparison treats null and false as different, so moving from null to
                // false still raises a notification.
                if (_esActivo != value)
                {
                    _esActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private Nullable<bool> _esActivo = default(Nullable<bool>);
    	
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public string ValorDefault
        {
            get { return _valorDefault; }
            set
            {
                // C# string != compares text, so assigning an equal string held in a different
                // instance raises no notification.
                if (_valorDefault != value)
                {
                    _valorDefault = value;
                    OnPropertyChanged("ValorDefault");
                }
            }
        }
        private string _valorDefault;
    	
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public string ListaItems
        {
            get { return _listaItems; }
            set
            {
                if (_listaItems != value)
                {
                    _listaItems = value;
                    OnPropertyChanged("ListaItems");
                }
            }
        }
        private string _listaItems;
    	
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public string Titulo
        {
            get { return _titulo; }
            set
            {
                if (_titulo != value)
                {
                    _titulo = value;
                    OnPropertyChanged("Titulo");
                }
            }
        }
        private string _titulo;
    	
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public bool EsRequerido
        {
            get { return _esRequerido; }
            set
            {
                if (_esRequerido != value)
                {
                    _esRequerido = value;
                    OnPropertyChanged("EsRequerido");
                }
            }
        }
        private bool _esRequerido;
    	
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public Nullable<short> IdTipoFiltro
        {
            get { return _idTipoFiltro; }
            set
            {
                if (_idTipoFiltro != value)
                {
                    _idTipoFiltro = value;
                    OnPropertyChanged("IdTipoFiltro");
                }
            }
        }
        private Nullable<short> _idTipoFiltro = default(Nullable<short>);
    	
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public Nullable<int> Columnas
        {
            get { return _columnas; }
            set
            {
                if (_columnas != value)
                {
                    _columnas = value;
                    OnPropertyChanged("Columnas");
                }
            }
        }
        private Nullable<int> _columnas = default(Nullable<int>);
    	
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public Nullable<int> Filas
        {
            get { return _filas; }
            set
            {
                if (_filas != value)
                {
                    _filas = value;
                    OnPropertyChanged("Filas");
                }
            }
        }
        private Nullable<int> _filas = default(Nullable<int>);
    	
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public bool EsActivoDenegar
        {
            get { return _esActivoDenegar; }
            set
            {
                if (_esActivoDenegar != value)
                {
                    _esActivoDenegar = value;
                    OnPropertyChanged("EsActivoDenegar");
                }
            }
        }
        private bool _esActivoDenegar;

        #endregion
        #region Navigation Properties
    
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public Permisos_ControlesPorInterface Permisos_ControlesPorInterface
        {
            get
            {
                return _permisos_ControlesPorInterface;
            }
            set
            {
                // Equality here is by reference, so a distinct but equal-looking object still
                // counts as a change and runs the fixup.
                if (!ReferenceEquals(_permisos_ControlesPorInterface, value))
                {
                    var previousValue = _permisos_ControlesPorInterface;
                    _permisos_ControlesPorInterface = value;
                    // Fixup runs after the field is updated because it reads the new parent
                    // through the property and needs previousValue to detach from the old one.
                    Fixup(previousValue);
                    OnPropertyChanged("Permisos_ControlesPorInterface");
                }
            }
        }
        private Permisos_ControlesPorInterface _permisos_ControlesPorInterface;
    	
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [DataMember]
        public Usuarios Usuarios
        {
            get
            {
                return _usuarios;
            }
            set
            {
                if (!ReferenceEquals(_usuarios, value))
                {
                    var previousValue = _usuarios;
                    _usuarios = value;
                    FixupUsuarios(previousValue);
                    OnPropertyChanged("Usuarios");
                }
            }
        }
        private Usuarios _usuarios;
        /// <summary>
        /// Any real change moves the state to Modified unless it is Added or Deleted, so a new row
        /// stays an insert and a deleted row stays a delete. Callers pass the property name
        /// explicitly.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
                ChangeTracker.State = EntityStateLocal.Modified;
            // Copying the delegate first means a handler removed after the null check cannot cause
            // a null invocation.
            var propertyChanged = _propertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so subscribers attach through an INotifyPropertyChanged
        /// reference rather than through the class type.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion
        #region ChangeTracking
        
        #region ChangeTracker
        
        [DataMember]
        public ObjectChangeTracker ChangeTracker
    	{ 
    		get {
    			// Created on first read so OnPropertyChanged always has a tracker; assigning null
    			// through the setter makes the next read create a fresh one.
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
    	/// True only between the OnDeserializing and OnDeserialized callbacks; the key setters and
    	/// both fixups read it.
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
    	    // Tracking is switched on only after all members are restored.
    	    ChangeTracker.ChangeTrackingEnabled = true;
    	}

        #endregion
        
    	/// <summary>
    	/// Detaches this object from the previous interface control's collection and attaches it to
    	/// the new one, then copies the key. Example: assigning a control whose IdControlInt is 12
    	/// adds this object to its collection and sets IdControlInt to 12; that setter then sees a
    	/// matching key and keeps the navigation. Assigning null only detaches and leaves
    	/// IdControlInt unchanged.
    	/// </summary>
    	private void Fixup(Permisos_ControlesPorInterface previousValue)
    	{
    	    if (IsDeserializing)
    	    {
    	        return;
    	    }
    
    	    // The Contains check means Remove is called only when this object is actually in the
    	    // old parent's collection.
    	    if (previousValue != null && previousValue.Permisos_ControlesPorUsuarios.Contains(this))
    	    {
    	        previousValue.Permisos_ControlesPorUsuarios.Remove(this);
    	    }
    
    	    if (Permisos_ControlesPorInterface != null)
    	    {
    	        Permisos_ControlesPorInterface.Permisos_ControlesPorUsuarios.Add(this);
    	        // Copying the key after linking keeps IdControlInt equal to the parent's key, so
    	        // the key setter's mismatch check does not clear the navigation just assigned.
    	        IdControlInt = Permisos_ControlesPorInterface.IdControlInt;
    	    }
    	}
    
    	/// <summary>
    	/// Same sequence as Fixup, but for the user link: leave the old user's collection, join the
    	/// new user's collection, then take its IdUsuario; assigning null leaves IdUsuario
    	/// unchanged.
    	/// </summary>
    	private void FixupUsuarios(Usuarios previousValue)
    	{
    	    if (IsDeserializing)
    	    {
    	        return;
    	    }
    
    	    if (previousValue != null && previousValue.Permisos_ControlesPorUsuarios.Contains(this))
    	    {
    	        previousValue.Permisos_ControlesPorUsuarios.Remove(this);
    	    }
    
    	    if (Usuarios != null)
    	    {
    	        Usuarios.Permisos_ControlesPorUsuarios.Add(this);
    	        // Set after joining the collection; the IdUsuario setter finds the key already
    	        // matching Usuarios, so the link survives.
    	        IdUsuario = Usuarios.IdUsuario;
    	    }
    	}
        #endregion
    }
}
