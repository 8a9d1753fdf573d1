/*
 * Holds one Menu row as a self-tracking entity: each setter stores a value only when it differs,
 * then OnPropertyChanged marks the ChangeTracker Modified and raises PropertyChanged. Links are
 * kept two-way by fixup methods: Menu2 pairs with the Menu1 collections through IdMenuPadre,
 * Permisos_Interfaces is tied to IdInterface, and MenuPorUsuario holds rows that point back here.
 * Setting a navigation property updates the other side's collection and copies the key, and
 * changing a key that no longer matches drops the link. While the serializer fills an instance,
 * IsDeserializing switches these fixups off, and OnDeserializedMethod then turns change tracking
 * on.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table Menu with its links. IsReference keeps one instance per row when it is reached
    /// twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class Menu : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Only stores and notifies: rows already linked keep the old value in their IdMenuPadre or
        /// IdMenu, because those keys are copied only at the moment a link is set.
        /// </summary>
        [DataMember]
        public int IdMenu
        {
            get { return _idMenu; }
            set
            {
                // This guard, repeated in every setter, means assigning the current value neither
                // marks the row Modified nor raises PropertyChanged.
                if (_idMenu != value)
                {
                    _idMenu = value;
                    OnPropertyChanged("IdMenu");
                }
            }
        }
        private int _idMenu;

        [DataMember]
        public Nullable<int> NumPantalla
        {
            get { return _numPantalla; }
            set
            {
                // Lifted nullable comparison: null against null counts as equal, while null
                // against 3, or 3 against null, counts as a change.
                if (_numPantalla != value)
                {
                    _numPantalla = value;
                    OnPropertyChanged("NumPantalla");
                }
            }
        }
        private Nullable<int> _numPantalla;

        [DataMember]
        public string NomMenu
        {
            get { return _nomMenu; }
            set
            {
                // String != compares the text, so assigning an equal string held in another
                // instance is not a change.
                if (_nomMenu != value)
                {
                    _nomMenu = value;
                    OnPropertyChanged("NomMenu");
                }
            }
        }
        private string _nomMenu;

        [DataMember]
        public bool EsGrupo
        {
            get { return _esGrupo; }
            set
            {
                if (_esGrupo != value)
                {
                    _esGrupo = value;
                    OnPropertyChanged("EsGrupo");
                }
            }
        }
        private bool _esGrupo;

        /// <summary>
        /// Key that matches Menu2.IdMenu; FixupMenu2 writes it when Menu2 is set, and setting Menu2
        /// to null leaves it as it was.
        /// </summary>
        [DataMember]
        public Nullable<int> IdMenuPadre
        {
            get { return _idMenuPadre; }
            set
            {
                if (_idMenuPadre != value)
                {
                    // Skipped while deserializing, so the key can be set before or after Menu2
                    // arrives without clearing the link.
                    if (!IsDeserializing)
                    {
                        // Example: Menu2 has IdMenu 5; setting IdMenuPadre to 7 drops Menu2, which
                        // also removes this row from that menu's Menu1, then stores 7, while
                        // setting 5 keeps the link.
                        if (Menu2 != null && Menu2.IdMenu != value)
                        {
                            Menu2 = null;
                        }
                    }
                    _idMenuPadre = value;
                    OnPropertyChanged("IdMenuPadre");
                }
            }
        }
        private Nullable<int> _idMenuPadre;

        [DataMember]
        public Nullable<int> Orden
        {
            get { return _orden; }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private Nullable<int> _orden;

        [DataMember]
        public string AyudaTexto
        {
            get { return _ayudaTexto; }
            set
            {
                if (_ayudaTexto != value)
                {
                    _ayudaTexto = value;
                    OnPropertyChanged("AyudaTexto");
                }
            }
        }
        private string _ayudaTexto;

        [DataMember]
        public Nullable<short> Opcion
        {
            get { return _opcion; }
            set
            {
                if (_opcion != value)
                {
                    _opcion = value;
                    OnPropertyChanged("Opcion");
                }
            }
        }
        private Nullable<short> _opcion;

        [DataMember]
        public string NomForm
        {
            get { return _nomForm; }
            set
            {
                if (_nomForm != value)
                {
                    _nomForm = value;
                    OnPropertyChanged("NomForm");
                }
            }
        }
        private string _nomForm;

        [DataMember]
        public Nullable<int> IdImageNormal
        {
            get { return _idImageNormal; }
            set
            {
                if (_idImageNormal != value)
                {
                    _idImageNormal = value;
                    OnPropertyChanged("IdImageNormal");
                }
            }
        }
        private Nullable<int> _idImageNormal;

        [DataMember]
        public Nullable<int> IdImageMouseOver
        {
            get { return _idImageMouseOver; }
            set
            {
                if (_idImageMouseOver != value)
                {
                    _idImageMouseOver = value;
                    OnPropertyChanged("IdImageMouseOver");
                }
            }
        }
        private Nullable<int> _idImageMouseOver;

        [DataMember]
        public Nullable<int> IdImageMouseDown
        {
            get { return _idImageMouseDown; }
            set
            {
                if (_idImageMouseDown != value)
                {
                    _idImageMouseDown = value;
                    OnPropertyChanged("IdImageMouseDown");
                }
            }
        }
        private Nullable<int> _idImageMouseDown;

        [DataMember]
        public Nullable<int> IdImageMouseDrag
        {
            get { return _idImageMouseDrag; }
            set
            {
                if (_idImageMouseDrag != value)
                {
                    _idImageMouseDrag = value;
                    OnPropertyChanged("IdImageMouseDrag");
                }
            }
        }
        private Nullable<int> _idImageMouseDrag;

        [DataMember]
        public Nullable<int> IdInterface
        {
            get { return _idInterface; }
            set
            {
                if (_idInterface != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same rule as IdMenuPadre, checked against
                        // Permisos_Interfaces.IdInterface: a differing key drops the link and
                        // takes this row out of that object's Menu collection.
                        if (Permisos_Interfaces != null && Permisos_Interfaces.IdInterface != value)
                        {
                            Permisos_Interfaces = null;
                        }
                    }
                    _idInterface = value;
                    OnPropertyChanged("IdInterface");
                }
            }
        }
        private Nullable<int> _idInterface;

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
        public Nullable<bool> xxxRevisado
        {
            get { return _xxxRevisado; }
            set
            {
                if (_xxxRevisado != value)
                {
                    _xxxRevisado = value;
                    OnPropertyChanged("xxxRevisado");
                }
            }
        }
        private Nullable<bool> _xxxRevisado;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// Rows whose Menu2 is this one; FixupMenu1 sets or clears Menu2 on each item added or
        /// removed.
        /// </summary>
        [DataMember]
        public TrackableCollection<Menu> Menu1
        {
            get
            {
                // Created on first read with its handler attached, so reading never returns null,
                // even after the setter was given null.
                if (_menu1 == null)
                {
                    _menu1 = new TrackableCollection<Menu>();
                    _menu1.CollectionChanged += FixupMenu1;
                }
                return _menu1;
            }
            set
            {
                // Moves the FixupMenu1 handler from the old collection to the new one; items
                // already inside the new collection raise no event here, so their Menu2 is left as
                // it is.
                if (!ReferenceEquals(_menu1, value))
                {
                    if (_menu1 != null)
                    {
                        _menu1.CollectionChanged -= FixupMenu1;
                    }
                    _menu1 = value;
                    if (_menu1 != null)
                    {
                        _menu1.CollectionChanged += FixupMenu1;
                    }
                    OnPropertyChanged("Menu1");
                }
            }
        }
        private TrackableCollection<Menu> _menu1;

        /// <summary>
        /// The row named by IdMenuPadre; setting it lets FixupMenu2 update both Menu1 collections
        /// and the key.
        /// </summary>
        [DataMember]
        public Menu Menu2
        {
            get { return _menu2; }
            set
            {
                if (!ReferenceEquals(_menu2, value))
                {
                    Menu previousValue = _menu2;
                    // The field changes before FixupMenu2 runs, so the calls it sets off back into
                    // this row, such as FixupMenu1 on the old Menu2, already see the new value and
                    // stop there.
                    _menu2 = value;
                    FixupMenu2(previousValue);
                    OnPropertyChanged("Menu2");
                }
            }
        }
        private Menu _menu2;

        /// <summary>
        /// Follows the same order as Menu2, with FixupPermisos_Interfaces keeping
        /// Permisos_Interfaces.Menu and IdInterface in line.
        /// </summary>
        [DataMember]
        public Permisos_Interfaces Permisos_Interfaces
        {
            get { return _permisos_Interfaces; }
            set
            {
                if (!ReferenceEquals(_permisos_Interfaces, value))
                {
                    Permisos_Interfaces previousValue = _permisos_Interfaces;
                    _permisos_Interfaces = value;
                    FixupPermisos_Interfaces(previousValue);
                    OnPropertyChanged("Permisos_Interfaces");
                }
            }
        }
        private Permisos_Interfaces _permisos_Interfaces;

        /// <summary>
        /// Rows that point to this menu; FixupMenuPorUsuario sets item.Menu on each row added and
        /// clears it on each row removed.
        /// </summary>
        [DataMember]
        public TrackableCollection<MenuPorUsuario> MenuPorUsuario
        {
            get
            {
                if (_menuPorUsuario == null)
                {
                    _menuPorUsuario = new TrackableCollection<MenuPorUsuario>();
                    _menuPorUsuario.CollectionChanged += FixupMenuPorUsuario;
                }
                return _menuPorUsuario;
            }
            set
            {
                if (!ReferenceEquals(_menuPorUsuario, value))
                {
                    if (_menuPorUsuario != null)
                    {
                        _menuPorUsuario.CollectionChanged -= FixupMenuPorUsuario;
                    }
                    _menuPorUsuario = value;
                    if (_menuPorUsuario != null)
                    {
                        _menuPorUsuario.CollectionChanged += FixupMenuPorUsuario;
                    }
                    OnPropertyChanged("MenuPorUsuario");
                }
            }
        }
        private TrackableCollection<MenuPorUsuario> _menuPorUsuario;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Called by every property setter except ChangeTracker's, key or link alike, so any change
        /// of value counts as a modification.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept as they are; any other state, such as Unchanged, becomes
            // Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // Raised only when a handler has been subscribed through the INotifyPropertyChanged
            // interface.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: callers reach PropertyChanged only by casting to
        /// INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Created lazily on first read; assigning null makes the next read create a fresh tracker.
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

        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks; key setters and fixups
        /// check it so they leave links alone while the serializer fills the graph.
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
            // Change tracking is turned on only after the whole row has been filled.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        /// <summary>
        /// Keeps each child's Menu2 in step with Menu1 when items are added to or removed from it.
        /// </summary>
        private void FixupMenu1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Menu item in e.NewItems)
                {
                    item.Menu2 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Menu item in e.OldItems)
                {
                    // Cleared only if it still points here: when a row is moved with item.Menu2 =
                    // other, FixupMenu2 removes it from this Menu1, and this check leaves its new
                    // Menu2 in place.
                    if (ReferenceEquals(item.Menu2, this))
                    {
                        item.Menu2 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Runs after _menu2 has changed: takes this row out of the old Menu2's Menu1, puts it into
        /// the new one, then copies the key.
        /// </summary>
        private void FixupMenu2(Menu previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Menu1.Contains(this))
            {
                previousValue.Menu1.Remove(this);
            }
            if (Menu2 != null)
            {
                // The Contains check avoids a second entry when this runs from FixupMenu1; Add
                // raises FixupMenu1, whose Menu2 = this is a no-op because the reference already
                // matches.
                if (!Menu2.Menu1.Contains(this))
                {
                    Menu2.Menu1.Add(this);
                }
                // Runs only for a non-null Menu2, so clearing the link keeps the last IdMenuPadre;
                // this write finds Menu2 matching and keeps it.
                IdMenuPadre = Menu2.IdMenu;
            }
        }

        /// <summary>
        /// Same steps as FixupMenu2 against the Menu collection of Permisos_Interfaces, ending with
        /// IdInterface copied from it.
        /// </summary>
        private void FixupPermisos_Interfaces(Permisos_Interfaces previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Menu.Contains(this))
            {
                previousValue.Menu.Remove(this);
            }
            if (Permisos_Interfaces != null)
            {
                if (!Permisos_Interfaces.Menu.Contains(this))
                {
                    Permisos_Interfaces.Menu.Add(this);
                }
                IdInterface = Permisos_Interfaces.IdInterface;
            }
        }

        /// <summary>
        /// Mirror of FixupMenu1 for MenuPorUsuario rows, working through their Menu property.
        /// </summary>
        private void FixupMenuPorUsuario(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (MenuPorUsuario item in e.NewItems)
                {
                    item.Menu = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (MenuPorUsuario item in e.OldItems)
                {
                    // Same check as in FixupMenu1: a row already moved to another Menu keeps that
                    // link.
                    if (ReferenceEquals(item.Menu, this))
                    {
                        item.Menu = null;
                    }
                }
            }
        }

        #endregion
    }
}
