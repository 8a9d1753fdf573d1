/*
 * Holds one Monedas row with change tracking and keeps five child collections linked back to it. A
 * primitive setter stores the value only when it differs, then calls OnPropertyChanged, which
 * marks the tracker Modified unless the row is Added or Deleted. Each child collection is created
 * on first read and subscribed to a Fixup handler. When items are added, the handler points them
 * back at this row; when items are removed, it unlinks those still pointing here. While the data
 * contract serializer is reading the object, the handlers do nothing, and once reading ends,
 * tracking is switched on.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Monedas with its links. IsReference keeps one instance per row when it is
    /// reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class Monedas : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Assigning the value the row already has raises nothing and leaves the tracker state
        /// alone. A real change is not copied to the children: nothing here rewrites their own
        /// IdMoneda.
        /// </summary>
        [DataMember]
        public int IdMoneda
        {
            get { return _idMoneda; }
            set
            {
                if (_idMoneda != value)
                {
                    _idMoneda = value;
                    OnPropertyChanged("IdMoneda");
                }
            }
        }
        private int _idMoneda;

        /// <summary>
        /// The != check on strings compares their contents, so assigning an equal string is no
        /// change. Going from null to "" does count as a change.
        /// </summary>
        [DataMember]
        public string NomMoneda1
        {
            get { return _nomMoneda1; }
            set
            {
                if (_nomMoneda1 != value)
                {
                    _nomMoneda1 = value;
                    OnPropertyChanged("NomMoneda1");
                }
            }
        }
        private string _nomMoneda1;

        [DataMember]
        public string NomMoneda2
        {
            get { return _nomMoneda2; }
            set
            {
                if (_nomMoneda2 != value)
                {
                    _nomMoneda2 = value;
                    OnPropertyChanged("NomMoneda2");
                }
            }
        }
        private string _nomMoneda2;

        [DataMember]
        public string Abrev
        {
            get { return _abrev; }
            set
            {
                if (_abrev != value)
                {
                    _abrev = value;
                    OnPropertyChanged("Abrev");
                }
            }
        }
        private string _abrev;

        [DataMember]
        public string Simbolo
        {
            get { return _simbolo; }
            set
            {
                if (_simbolo != value)
                {
                    _simbolo = value;
                    OnPropertyChanged("Simbolo");
                }
            }
        }
        private string _simbolo;

        [DataMember]
        public bool EsActivo
        {
            get { return _esActivo; }
            set
            {
                if (_esActivo != value)
                {
                    _esActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _esActivo;

        [DataMember]
        public bool EsEspecial
        {
            get { return _esEspecial; }
            set
            {
                if (_esEspecial != value)
                {
                    _esEspecial = value;
                    OnPropertyChanged("EsEspecial");
                }
            }
        }
        private bool _esEspecial;

        /// <summary>
        /// Comparing nullables treats null and 0 as different, so moving between them marks the row
        /// Modified.
        /// </summary>
        [DataMember]
        public Nullable<int> CodLansazoOne
        {
            get { return _codLansazoOne; }
            set
            {
                if (_codLansazoOne != value)
                {
                    _codLansazoOne = value;
                    OnPropertyChanged("CodLansazoOne");
                }
            }
        }
        private Nullable<int> _codLansazoOne;

        #endregion
        #region Other names

        /// <summary>
        /// Encabezados_Cont reads IdMoneda under this name; it is no column or data member of its own.
        /// </summary>
        [NotMapped]
        public int IdMon
        {
            // Goes through IdMoneda, so writing IdMon = 7 runs the same equality check and marks
            // Modified in the same way.
            get { return IdMoneda; }
            set { IdMoneda = value; }
        }

        #endregion
        #region Navigation Properties

        /// <summary>
        /// The getter never returns null. On first read, or after null was assigned, it creates an
        /// empty collection and subscribes FixupEncabezados_Cont before handing it out.
        /// </summary>
        [DataMember]
        public TrackableCollection<Encabezados_Cont> Encabezados_Cont
        {
            get
            {
                if (_encabezados_Cont == null)
                {
                    _encabezados_Cont = new TrackableCollection<Encabezados_Cont>();
                    _encabezados_Cont.CollectionChanged += FixupEncabezados_Cont;
                }
                return _encabezados_Cont;
            }
            // Moving the handler from the old collection to the new one means later changes to the
            // old collection no longer touch its items. The swap itself raises no
            // CollectionChanged, so items already in the new collection keep whatever Monedas they
            // had until they are added again.
            set
            {
                if (!ReferenceEquals(_encabezados_Cont, value))
                {
                    if (_encabezados_Cont != null)
                    {
                        _encabezados_Cont.CollectionChanged -= FixupEncabezados_Cont;
                    }
                    _encabezados_Cont = value;
                    if (_encabezados_Cont != null)
                    {
                        _encabezados_Cont.CollectionChanged += FixupEncabezados_Cont;
                    }
                    OnPropertyChanged("Encabezados_Cont");
                }
            }
        }
        private TrackableCollection<Encabezados_Cont> _encabezados_Cont;

        /// <summary>
        /// Same lazy creation and handler swap as Encabezados_Cont, wired to
        /// FixupInventarios_Listas.
        /// </summary>
        [DataMember]
        public TrackableCollection<Inventarios_Listas> Inventarios_Listas
        {
            get
            {
                if (_inventarios_Listas == null)
                {
                    _inventarios_Listas = new TrackableCollection<Inventarios_Listas>();
                    _inventarios_Listas.CollectionChanged += FixupInventarios_Listas;
                }
                return _inventarios_Listas;
            }
            set
            {
                if (!ReferenceEquals(_inventarios_Listas, value))
                {
                    if (_inventarios_Listas != null)
                    {
                        _inventarios_Listas.CollectionChanged -= FixupInventarios_Listas;
                    }
                    _inventarios_Listas = value;
                    if (_inventarios_Listas != null)
                    {
                        _inventarios_Listas.CollectionChanged += FixupInventarios_Listas;
                    }
                    OnPropertyChanged("Inventarios_Listas");
                }
            }
        }
        private TrackableCollection<Inventarios_Listas> _inventarios_Listas;

        /// <summary>
        /// Same pattern as Encabezados_Cont. Monedas_TRM.Monedas calls back into this collection,
        /// so linking from either side ends with both sides agreeing.
        /// </summary>
        [DataMember]
        public TrackableCollection<Monedas_TRM> Monedas_TRM
        {
            get
            {
                if (_monedas_TRM == null)
                {
                    _monedas_TRM = new TrackableCollection<Monedas_TRM>();
                    _monedas_TRM.CollectionChanged += FixupMonedas_TRM;
                }
                return _monedas_TRM;
            }
            set
            {
                if (!ReferenceEquals(_monedas_TRM, value))
                {
                    if (_monedas_TRM != null)
                    {
                        _monedas_TRM.CollectionChanged -= FixupMonedas_TRM;
                    }
                    _monedas_TRM = value;
                    if (_monedas_TRM != null)
                    {
                        _monedas_TRM.CollectionChanged += FixupMonedas_TRM;
                    }
                    OnPropertyChanged("Monedas_TRM");
                }
            }
        }
        private TrackableCollection<Monedas_TRM> _monedas_TRM;

        /// <summary>
        /// Same lazy creation and handler swap, wired to FixupEncabezados_Mov.
        /// </summary>
        [DataMember]
        public TrackableCollection<Encabezados_Mov> Encabezados_Mov
        {
            get
            {
                if (_encabezados_Mov == null)
                {
                    _encabezados_Mov = new TrackableCollection<Encabezados_Mov>();
                    _encabezados_Mov.CollectionChanged += FixupEncabezados_Mov;
                }
                return _encabezados_Mov;
            }
            set
            {
                if (!ReferenceEquals(_encabezados_Mov, value))
                {
                    if (_encabezados_Mov != null)
                    {
                        _encabezados_Mov.CollectionChanged -= FixupEncabezados_Mov;
                    }
                    _encabezados_Mov = value;
                    if (_encabezados_Mov != null)
                    {
                        _encabezados_Mov.CollectionChanged += FixupEncabezados_Mov;
                    }
                    OnPropertyChanged("Encabezados_Mov");
                }
            }
        }
        private TrackableCollection<Encabezados_Mov> _encabezados_Mov;

        /// <summary>
        /// Same lazy creation and handler swap, wired to FixupEncabezados.
        /// </summary>
        [DataMember]
        public TrackableCollection<Encabezados> Encabezados
        {
            get
            {
                if (_encabezados == null)
                {
                    _encabezados = new TrackableCollection<Encabezados>();
                    _encabezados.CollectionChanged += FixupEncabezados;
                }
                return _encabezados;
            }
            set
            {
                if (!ReferenceEquals(_encabezados, value))
                {
                    if (_encabezados != null)
                    {
                        _encabezados.CollectionChanged -= FixupEncabezados;
                    }
                    _encabezados = value;
                    if (_encabezados != null)
                    {
                        _encabezados.CollectionChanged += FixupEncabezados;
                    }
                    OnPropertyChanged("Encabezados");
                }
            }
        }
        private TrackableCollection<Encabezados> _encabezados;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// The state moves from Unchanged or Modified to Modified, while Added and Deleted are
        /// kept. This way a new row edited before saving is still inserted, and a deleted row stays
        /// deleted. Navigation setters call this too, so relinking a collection also marks the row
        /// Modified.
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

        /// <summary>
        /// Explicit implementation: handlers can subscribe only through an INotifyPropertyChanged
        /// reference, not through a Monedas variable.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// The getter creates a tracker when none exists, so assigning null is allowed, and the
        /// next read yields a fresh tracker.
        /// </summary>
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

        /// <summary>
        /// Runs before the serializer reads any member. While the flag is set, every Fixup handler
        /// returns at once, so collections filled by the serializer are taken as they arrive.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Clears the flag so that later adds and removes run fixup again, then enables tracking on
        /// the tracker that was read or newly created.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        /// <summary>
        /// Adding item x sets x.Monedas = this. Removing x clears x.Monedas only if it still points
        /// here, so an item already moved to another row keeps its new link.
        /// </summary>
        private void FixupEncabezados_Cont(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Encabezados_Cont item in e.NewItems)
                {
                    item.Monedas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Encabezados_Cont item in e.OldItems)
                {
                    if (ReferenceEquals(item.Monedas, this))
                    {
                        item.Monedas = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same add and remove rule as FixupEncabezados_Cont, for Inventarios_Listas items.
        /// </summary>
        private void FixupInventarios_Listas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Inventarios_Listas item in e.NewItems)
                {
                    item.Monedas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Inventarios_Listas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Monedas, this))
                    {
                        item.Monedas = null;
                    }
                }
            }
        }

        /// <summary>
        /// Adding trm here sets trm.Monedas = this. Its setter then sees that this collection
        /// already contains trm, so it does not add it again, and it copies IdMoneda. Removing trm
        /// sets trm.Monedas to null, and its fixup finds nothing more to remove.
        /// </summary>
        private void FixupMonedas_TRM(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Monedas_TRM item in e.NewItems)
                {
                    item.Monedas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Monedas_TRM item in e.OldItems)
                {
                    if (ReferenceEquals(item.Monedas, this))
                    {
                        item.Monedas = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same add and remove rule, for Encabezados_Mov items.
        /// </summary>
        private void FixupEncabezados_Mov(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Encabezados_Mov item in e.NewItems)
                {
                    item.Monedas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Encabezados_Mov item in e.OldItems)
                {
                    if (ReferenceEquals(item.Monedas, this))
                    {
                        item.Monedas = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same add and remove rule, for Encabezados items.
        /// </summary>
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
                    item.Monedas = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Encabezados item in e.OldItems)
                {
                    if (ReferenceEquals(item.Monedas, this))
                    {
                        item.Monedas = null;
                    }
                }
            }
        }

        #endregion
    }
}
