/*
 * Defines a serializable entity for an electronic document that tracks its own changes and keeps
 * its links to a header and to its resource rows in step. Every property setter stores a new value
 * only when it differs, then calls OnPropertyChanged, which marks the ChangeTracker as Modified
 * and raises PropertyChanged. Setting the Encabezados reference or the IdEncab key updates the
 * other side through FixupEncabezados. Items added to or removed from DocElectronicos_DocRecursos
 * are pointed back at this entity through FixupDocElectronicos_DocRecursos. While DataContract
 * deserialization runs, IsDeserializing suppresses these fixups, and change tracking is switched
 * on again once it ends.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;



    [DataContract(IsReference = true)]
    public partial class DocElectronicos : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// The scalar properties below all use the same guarded setter: assigning the value already
        /// held returns without notifying, so it does not move the ChangeTracker state to Modified.
        /// </summary>
        [DataMember]
        public int IdDoc 
    	{ 
    		get { return _iddoc; }
        	set
        	{
        		if (_iddoc != value)
        		{
        			_iddoc = value;
        			OnPropertyChanged("IdDoc");
        		}
        	}
    	}
    	private int _iddoc;

        [DataMember]
        public System.DateTime FechaRecep 
    	{ 
    		get { return _fechaRecep; }
        	set
        	{
        		if (_fechaRecep != value)
        		{
        			_fechaRecep = value;
        			OnPropertyChanged("FechaRecep");
        		}
        	}
    	}
    	private System.DateTime _fechaRecep;

        [DataMember]
        public System.DateTime Fecha 
    	{ 
    		get { return _fecha; }
        	set
        	{
        		if (_fecha != value)
        		{
        			_fecha = value;
        			OnPropertyChanged("Fecha");
        		}
        	}
    	}
    	private System.DateTime _fecha;

        [DataMember]
        public string Prefijo 
    	{ 
    		get { return _prefijo; }
        	set
        	{
        		if (_prefijo != value)
        		{
        			_prefijo = value;
        			OnPropertyChanged("Prefijo");
        		}
        	}
    	}
    	private string _prefijo;

        [DataMember]
        public string NroDoc 
    	{ 
    		get { return _nroDoc; }
        	set
        	{
        		if (_nroDoc != value)
        		{
        			_nroDoc = value;
        			OnPropertyChanged("NroDoc");
        		}
        	}
    	}
    	private string _nroDoc;

        [DataMember]
        public string TipoDoc 
    	{ 
    		get { return _tipoDoc; }
        	set
        	{
        		if (_tipoDoc != value)
        		{
        			_tipoDoc = value;
        			OnPropertyChanged("TipoDoc");
        		}
        	}
    	}
    	private string _tipoDoc;

        [DataMember]
        public string NitEmisor 
    	{ 
    		get { return _nitEmisor; }
        	set
        	{
        		if (_nitEmisor != value)
        		{
        			_nitEmisor = value;
        			OnPropertyChanged("NitEmisor");
        		}
        	}
    	}
    	private string _nitEmisor;

        [DataMember]
        public string Emisor 
    	{ 
    		get { return _emisor; }
        	set
        	{
        		if (_emisor != value)
        		{
        			_emisor = value;
        			OnPropertyChanged("Emisor");
        		}
        	}
    	}
    	private string _emisor;

        [DataMember]
        public string Resultado 
    	{ 
    		get { return _resultado; }
        	set
        	{
        		if (_resultado != value)
        		{
        			_resultado = value;
        			OnPropertyChanged("Resultado");
        		}
        	}
    	}
    	private string _resultado;

        [DataMember]
        public string EstRadian 
    	{ 
    		get { return _estRadian; }
        	set
        	{
        		if (_estRadian != value)
        		{
        			_estRadian = value;
        			OnPropertyChanged("EstRadian");
        		}
        	}
    	}
    	private string _estRadian;

        /// <summary>
        /// Decimal inequality compares numeric value, not scale, so setting 1.00m when 1.0m is
        /// stored counts as no change and raises nothing.
        /// </summary>
        [DataMember]
        public decimal Total 
    	{ 
    		get { return _total; }
        	set
        	{
        		if (_total != value)
        		{
        			_total = value;
        			OnPropertyChanged("Total");
        		}
        	}
    	}
    	private decimal _total;

        [DataMember]
        public System.DateTime CreatedDate 
    	{ 
    		get { return _createdDate; }
        	set
        	{
        		if (_createdDate != value)
        		{
        			_createdDate = value;
        			OnPropertyChanged("CreatedDate");
        		}
        	}
    	}
    	private System.DateTime _createdDate;

        [DataMember]
        public string NitReceptor 
    	{ 
    		get { return _nitReceptor; }
        	set
        	{
        		if (_nitReceptor != value)
        		{
        			_nitReceptor = value;
        			OnPropertyChanged("NitReceptor");
        		}
        	}
    	}
    	private string _nitReceptor;

        [DataMember]
        public string Receptor 
    	{ 
    		get { return _receptor; }
        	set
        	{
        		if (_receptor != value)
        		{
        			_receptor = value;
        			OnPropertyChanged("Receptor");
        		}
        	}
    	}
    	private string _receptor;

        [DataMember]
        public string CUFE 
    	{ 
    		get { return _cUFE; }
        	set
        	{
        		if (_cUFE != value)
        		{
        			_cUFE = value;
        			OnPropertyChanged("CUFE");
        		}
        	}
    	}
    	private string _cUFE;

        [DataMember]
        public int TipoDocSincro 
    	{ 
    		get { return _tipoDocSincro; }
        	set
        	{
        		if (_tipoDocSincro != value)
        		{
        			_tipoDocSincro = value;
        			OnPropertyChanged("TipoDocSincro");
        		}
        	}
    	}
    	private int _tipoDocSincro;

        [DataMember]
        public Nullable<int> IdEncab 
    	{ 
    		get { return _idEncab; }
        	set
        	{
        		if (_idEncab != value)
        		{
        			// During deserialization the key and the reference arrive separately, so the
        			// check that clears a mismatched reference is skipped there.
        			if (!IsDeserializing)
        			{
        				// Clearing the reference runs FixupEncabezados, which removes this entity
        				// from the old header's list and sets IdEncab to null by re-entering this
        				// setter. Control then returns here and stores the requested key. Example:
        				// stored key 3 with header 3, assign 5: the inner call sets null, then
        				// this call stores 5.
        				if (Encabezados != null && Encabezados.IdEncab != value)
        				{
        					Encabezados = null;
        				}
        			}
        			_idEncab = value;
        			OnPropertyChanged("IdEncab");
        		}
        	}
    	}
    	private Nullable<int> _idEncab;

        [DataMember]
        public Encabezados Encabezados
    	{
            get { return _encabezados; }
            set
            {
                // Only a different instance counts as a change; assigning another object with the
                // same key still triggers the fixup.
                if (!ReferenceEquals(_encabezados, value))
                {
                    var previousValue = _encabezados;
                    // The field must be assigned before the fixup, because FixupEncabezados reads
                    // the Encabezados property to find the new header.
                    _encabezados = value;
    				FixupEncabezados(previousValue);
    				OnPropertyChanged("Encabezados");
                }
            }
        }
        private Encabezados _encabezados;

        [DataMember]
        public TrackableCollection<DocElectronicos_DocRecursos> DocElectronicos_DocRecursos
    	{
            get
            {
                // The collection is created on first read and the fixup handler is attached at
                // once, so items added through the getter are always linked back.
                if (_docElectronicos_DocRecursos == null)
                {
                    _docElectronicos_DocRecursos = new TrackableCollection<DocElectronicos_DocRecursos>();
                    _docElectronicos_DocRecursos.CollectionChanged += FixupDocElectronicos_DocRecursos;
                }
                return _docElectronicos_DocRecursos;
            }
            set
            {
                if (!ReferenceEquals(_docElectronicos_DocRecursos, value))
                {
                    // The handler is detached from the replaced collection so that later edits to
                    // it no longer relink items to this entity.
                    if (_docElectronicos_DocRecursos != null)
                    {
                        _docElectronicos_DocRecursos.CollectionChanged -= FixupDocElectronicos_DocRecursos;
                    }
                    _docElectronicos_DocRecursos = value;
                    if (_docElectronicos_DocRecursos != null)
                    {
                        _docElectronicos_DocRecursos.CollectionChanged += FixupDocElectronicos_DocRecursos;
                    }
                    OnPropertyChanged("DocElectronicos_DocRecursos");
                }
            }
        }
        private TrackableCollection<DocElectronicos_DocRecursos> _docElectronicos_DocRecursos;

    	protected void OnPropertyChanged( [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Added and Deleted take precedence over Modified, so editing a new or deleted entity
            // keeps its state for persistence.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Copying the delegate to a local means a handler removed on another thread between
            // the check and the call cannot leave a null to invoke.
            var handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
    	}

    	/// <summary>
    	/// The event is implemented explicitly and forwards to a private event, so subscribers must
    	/// go through the INotifyPropertyChanged interface.
    	/// </summary>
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
                    // Creation is lazy, and a null assigned through the setter is replaced by a
                    // fresh tracker on the next read.
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            {
               _changeTracker = value;
            }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// This flag is true between the OnDeserializing and OnDeserialized callbacks. Setters and
        /// fixups read it to avoid relinking objects that are still incomplete.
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
            // Tracking is switched on only after the whole graph is restored, so values loaded
            // from the stream are not recorded as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// With skipKeys true, clearing the reference leaves IdEncab as it is; the setter calls
        /// shown here use the default of false.
        /// </summary>
        private void FixupEncabezados(Encabezados previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check avoids a Remove on a header whose list no longer holds this
            // entity.
            if (previousValue != null
                && previousValue.DocElectronicos.Contains(this))
            {
                previousValue.DocElectronicos.Remove(this);
            }

            if (Encabezados != null)
            {
                Encabezados.DocElectronicos.Add(this);
                // The foreign key is copied from the new header so that the key and the reference
                // agree after every assignment.
                IdEncab = Encabezados.IdEncab;
            }
            else if (!skipKeys)
            {
                // With no header, the key is cleared too, so a null reference never leaves a stale
                // IdEncab behind.
                IdEncab = default(Nullable<int>);
            }
        }

        private void FixupDocElectronicos_DocRecursos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Deserialization rebuilds both ends of the link from the stream, so assigning
            // back-references here would be redundant.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (DocElectronicos_DocRecursos item in e.NewItems)
                {
                    // Each added item gets this entity as its parent, so adding a row from the
                    // collection side also sets the row's reference.
                    item.DocElectronicos = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (DocElectronicos_DocRecursos item in e.OldItems)
                {
                    // An old item is cleared only if it still points here, so a row already moved
                    // to another document keeps its new parent.
                    if (ReferenceEquals(item.DocElectronicos, this))
                    {
                        item.DocElectronicos = null;
                    }
                }
            }
        }
    }
}
