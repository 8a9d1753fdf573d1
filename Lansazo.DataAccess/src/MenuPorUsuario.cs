/*
 * Holds one MenuPorUsuario row, tied to one Menu and one Usuarios through IdMenu and IdUsuario, as
 * a self-tracking entity. Each setter stores a changed value and calls OnPropertyChanged, which
 * marks the row Modified unless it is Added or Deleted. Setting Menu or Usuarios runs a fixup that
 * moves this row from the old object's MenuPorUsuario collection to the new one's and copies the
 * key, while changing a key that no longer matches drops the link. Menu.FixupMenuPorUsuario works
 * the other way, so adding this row to a Menu's collection sets Menu here. During deserialization
 * these steps are skipped.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the table MenuPorUsuario with its links. IsReference keeps one instance per row when it
    /// is reached twice in one graph, as the links back and forth do.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class MenuPorUsuario : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int IdMenu
        {
            get { return _idMenu; }
            set
            {
                if (_idMenu != value)
                {
                    if (!IsDeserializing)
                    {
                        // A value differing from Menu.IdMenu clears Menu, which removes this row
                        // from that Menu's MenuPorUsuario, before the new value is stored.
                        if (Menu != null && Menu.IdMenu != value)
                        {
                            Menu = null;
                        }
                    }
                    _idMenu = value;
                    OnPropertyChanged("IdMenu");
                }
            }
        }
        private int _idMenu;

        [DataMember]
        public int IdUsuario
        {
            get { return _idUsuario; }
            set
            {
                if (_idUsuario != value)
                {
                    if (!IsDeserializing)
                    {
                        // Same rule against Usuarios.IdUsuario: a mismatching id drops the
                        // Usuarios link first.
                        if (Usuarios != null && Usuarios.IdUsuario != value)
                        {
                            Usuarios = null;
                        }
                    }
                    _idUsuario = value;
                    OnPropertyChanged("IdUsuario");
                }
            }
        }
        private int _idUsuario;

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
        public bool EsFavorito
        {
            get { return _esFavorito; }
            set
            {
                if (_esFavorito != value)
                {
                    _esFavorito = value;
                    OnPropertyChanged("EsFavorito");
                }
            }
        }
        private bool _esFavorito;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// Setting it moves this row between MenuPorUsuario collections and copies IdMenu; _menu
        /// changes first, so the calls that come back from Menu already see the new value.
        /// </summary>
        [DataMember]
        public Menu Menu
        {
            get { return _menu; }
            set
            {
                if (!ReferenceEquals(_menu, value))
                {
                    Menu previousValue = _menu;
                    _menu = value;
                    FixupMenu(previousValue);
                    OnPropertyChanged("Menu");
                }
            }
        }
        private Menu _menu;

        [DataMember]
        public Usuarios Usuarios
        {
            get { return _usuarios; }
            set
            {
                if (!ReferenceEquals(_usuarios, value))
                {
                    Usuarios previousValue = _usuarios;
                    _usuarios = value;
                    FixupUsuarios(previousValue);
                    OnPropertyChanged("Usuarios");
                }
            }
        }
        private Usuarios _usuarios;

        #endregion
        #region ChangeTracking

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
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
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

        /// <summary>
        /// Trace: menu.MenuPorUsuario.Add(row) runs Menu.FixupMenuPorUsuario, which sets row.Menu =
        /// menu; here the Contains check finds the row already added, and IdMenu = menu.IdMenu
        /// keeps the link because the ids match.
        /// </summary>
        private void FixupMenu(Menu previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // When the row moves to another Menu, the old Menu's handler sees row.Menu already
            // pointing elsewhere and leaves it.
            if (previousValue != null && previousValue.MenuPorUsuario.Contains(this))
            {
                previousValue.MenuPorUsuario.Remove(this);
            }
            if (Menu != null)
            {
                if (!Menu.MenuPorUsuario.Contains(this))
                {
                    Menu.MenuPorUsuario.Add(this);
                }
                // Only for a non-null Menu: setting Menu to null keeps the last IdMenu.
                IdMenu = Menu.IdMenu;
            }
        }

        /// <summary>
        /// Same steps for Usuarios and its MenuPorUsuario collection, ending with IdUsuario copied
        /// from it; setting Usuarios to null keeps the last IdUsuario.
        /// </summary>
        private void FixupUsuarios(Usuarios previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.MenuPorUsuario.Contains(this))
            {
                previousValue.MenuPorUsuario.Remove(this);
            }
            if (Usuarios != null)
            {
                if (!Usuarios.MenuPorUsuario.Contains(this))
                {
                    Usuarios.MenuPorUsuario.Add(this);
                }
                IdUsuario = Usuarios.IdUsuario;
            }
        }

        #endregion
    }
}
