/*
 * Carries a flat set of values as a data-contract entity whose properties report their own edits.
 * Each property setter stores a new value only when it differs from the current one, then calls
 * OnPropertyChanged. OnPropertyChanged sets the shared ObjectChangeTracker to Modified unless it
 * already records Added or Deleted, then raises PropertyChanged with the property's name. The
 * tracker is created on first access if none was assigned or deserialized. Serialization callbacks
 * set the IsDeserializing flag around deserialization, and once all members are read they pass the
 * tracker to SE.SetEntityStateLocalForUpdate with false.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel;
namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference=true makes DataContractSerializer write each instance once with an id and emit
    /// references on later occurrences, so shared instances and cycles in a serialized graph keep
    /// their identity.
    /// </summary>
    [DataContract(IsReference=true)]
    public class VPlantillasDet : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Atributos Privados
        /// <summary>
        /// Backing fields are read and written only through the matching properties below, so every
        /// change goes through the equality check and the state logic; writing a field directly
        /// skips both.
        /// </summary>
        private int _idPlantillaDet;
        private int? _idPlantilla;
        private string _nomControl;
        private int _tipoSeccion;
        private int? _posSuperior;
        private int? _posAncho;
        private int? _posIzquierda;
        private int? _posAlto;
        private string _fuenteTipo;
        private int? _fuenteTamano;
        private bool? _fuenteNegrilla;
        private short? _fuenteAlineacion;
        private bool? _fuenteSubrayado;
        private bool? _fuenteInclinado;
        private string _fuenteColor;
        private bool? _esVisible;
        private short? _bordeEstilo;
        private short? _bordeAncho;
        private string _valor;
        private string _colorBorde;
        private string _colorFondo;
        private short? _estiloFondo;
        private string _titulo;
        private int _idControl;
        private int? _idImagen;
        /// <summary>
        /// Held by reference: the property hands out and stores this same array rather than a copy.
        /// </summary>
        private byte[] _recurso;
        private string _infoAdicional;
        private short? _numDecimales;
        private int? _orden;
        private string _direccionUrl;
        private string _formato;
        private string _descripcion;
        private string _campoDoc;
        /// <summary>
        /// Null until ChangeTracker is first read or assigned; the getter creates it on demand.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// Set only by the two serialization callbacks, through IsDeserializing.
        /// </summary>
        private bool _isDeserializing;
        #endregion

        /// <summary>
        /// Leaves every field at its default (zero, false or null); the tracker is not created here
        /// but on first use.
        /// </summary>
        public VPlantillasDet()
        {
        }

        #region Atributos
        /// <summary>
        /// DataMember is on the property, not the field, so DataContractSerializer writes each
        /// incoming value through this setter during deserialization. That also runs
        /// OnPropertyChanged for every value that differs from the field's default.
        /// </summary>
        [DataMemberAttribute()]
        public int IdPlantillaDet
        {
            get
            {
                return this._idPlantillaDet;
            }

            set
            {
                // Equal values return without a notification or a state change, so reassigning the
                // current value, e.g. 7 over 7, leaves the tracker untouched.
                if ((this._idPlantillaDet != value))
                {
                    this._idPlantillaDet = value;
                    // CallerMemberName supplies "IdPlantillaDet" here, so the event carries the
                    // property's own name without a string literal.
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public int? IdPlantilla
        {
            get
            {
                return this._idPlantilla;
            }

            set
            {
                // Lifted comparison on int?: null and a number are unequal, so null to 0 raises a
                // change while null to null does not.
                if ((this._idPlantilla != value))
                {
                    this._idPlantilla = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public string NomControl
        {
            get
            {
                return this._nomControl;
            }

            set
            {
                // string != compares contents, so assigning an equal string from another instance
                // raises nothing; null and the empty string count as different.
                if ((this._nomControl != value))
                {
                    this._nomControl = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public int TipoSeccion
        {
            get
            {
                return this._tipoSeccion;
            }

            set
            {
                if ((this._tipoSeccion != value))
                {
                    this._tipoSeccion = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public int? PosSuperior
        {
            get
            {
                return this._posSuperior;
            }

            set
            {
                if ((this._posSuperior != value))
                {
                    this._posSuperior = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public int? PosAncho
        {
            get
            {
                return this._posAncho;
            }

            set
            {
                if ((this._posAncho != value))
                {
                    this._posAncho = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public int? PosIzquierda
        {
            get
            {
                return this._posIzquierda;
            }

            set
            {
                if ((this._posIzquierda != value))
                {
                    this._posIzquierda = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public int? PosAlto
        {
            get
            {
                return this._posAlto;
            }

            set
            {
                if ((this._posAlto != value))
                {
                    this._posAlto = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public string FuenteTipo
        {
            get
            {
                return this._fuenteTipo;
            }

            set
            {
                if ((this._fuenteTipo != value))
                {
                    this._fuenteTipo = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public int? FuenteTamano
        {
            get
            {
                return this._fuenteTamano;
            }

            set
            {
                if ((this._fuenteTamano != value))
                {
                    this._fuenteTamano = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public bool? FuenteNegrilla
        {
            get
            {
                return this._fuenteNegrilla;
            }

            set
            {
                if ((this._fuenteNegrilla != value))
                {
                    this._fuenteNegrilla = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public short? FuenteAlineacion
        {
            get
            {
                return this._fuenteAlineacion;
            }

            set
            {
                if ((this._fuenteAlineacion != value))
                {
                    this._fuenteAlineacion = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public bool? FuenteSubrayado
        {
            get
            {
                return this._fuenteSubrayado;
            }

            set
            {
                if ((this._fuenteSubrayado != value))
                {
                    this._fuenteSubrayado = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public bool? FuenteInclinado
        {
            get
            {
                return this._fuenteInclinado;
            }

            set
            {
                if ((this._fuenteInclinado != value))
                {
                    this._fuenteInclinado = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public string FuenteColor
        {
            get
            {
                return this._fuenteColor;
            }

            set
            {
                if ((this._fuenteColor != value))
                {
                    this._fuenteColor = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public bool? EsVisible
        {
            get
            {
                return this._esVisible;
            }

            set
            {
                if ((this._esVisible != value))
                {
                    this._esVisible = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public short? BordeEstilo
        {
            get
            {
                return this._bordeEstilo;
            }

            set
            {
                if ((this._bordeEstilo != value))
                {
                    this._bordeEstilo = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public short? BordeAncho
        {
            get
            {
                return this._bordeAncho;
            }

            set
            {
                if ((this._bordeAncho != value))
                {
                    this._bordeAncho = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public string Valor
        {
            get
            {
                return this._valor;
            }

            set
            {
                if ((this._valor != value))
                {
                    this._valor = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public string ColorBorde
        {
            get
            {
                return this._colorBorde;
            }

            set
            {
                if ((this._colorBorde != value))
                {
                    this._colorBorde = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public string ColorFondo
        {
            get
            {
                return this._colorFondo;
            }

            set
            {
                if ((this._colorFondo != value))
                {
                    this._colorFondo = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public short? EstiloFondo
        {
            get
            {
                return this._estiloFondo;
            }

            set
            {
                if ((this._estiloFondo != value))
                {
                    this._estiloFondo = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public string Titulo
        {
            get
            {
                return this._titulo;
            }

            set
            {
                if ((this._titulo != value))
                {
                    this._titulo = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public int IdControl
        {
            get
            {
                return this._idControl;
            }

            set
            {
                if ((this._idControl != value))
                {
                    this._idControl = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public int? IdImagen
        {
            get
            {
                return this._idImagen;
            }

            set
            {
                if ((this._idImagen != value))
                {
                    this._idImagen = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public byte[] Recurso
        {
            get
            {
                return this._recurso;
            }

            set
            {
                // For byte[] this compares references only: a new array with identical bytes
                // counts as a change, while editing the current array's contents in place never
                // reaches OnPropertyChanged.
                if ((this._recurso != value))
                {
                    this._recurso = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public string InfoAdicional
        {
            get
            {
                return this._infoAdicional;
            }

            set
            {
                if ((this._infoAdicional != value))
                {
                    this._infoAdicional = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public short? NumDecimales
        {
            get
            {
                return this._numDecimales;
            }

            set
            {
                if ((this._numDecimales != value))
                {
                    this._numDecimales = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public int? Orden
        {
            get
            {
                return this._orden;
            }

            set
            {
                if ((this._orden != value))
                {
                    this._orden = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public string DireccionUrl
        {
            get
            {
                return this._direccionUrl;
            }

            set
            {
                if ((this._direccionUrl != value))
                {
                    this._direccionUrl = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public string Formato
        {
            get
            {
                return this._formato;
            }

            set
            {
                if ((this._formato != value))
                {
                    this._formato = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public string Descripcion
        {
            get
            {
                return this._descripcion;
            }

            set
            {
                if ((this._descripcion != value))
                {
                    this._descripcion = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMemberAttribute()]
        public string CampoDoc
        {
            get
            {
                return this._campoDoc;
            }

            set
            {
                // Every property in this class, this one included, follows the same compare,
                // store, notify pattern; a property that skips OnPropertyChanged would change data
                // without touching the tracker.
                if ((this._campoDoc != value))
                {
                    this._campoDoc = value;
                    OnPropertyChanged();
                }
            }
        }
        #endregion

        // INotifyPropertyChanged
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
        /// interface. Add and remove forward to the private _propertyChanged delegate that
        /// OnPropertyChanged invokes.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }

        /// <summary>
        /// Runs for each accepted property change. It updates the entity state first and notifies
        /// listeners second, so a handler that inspects the tracker already sees the new state.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Reading ChangeTracker here creates the tracker if absent, so the first change on a
            // fresh instance creates it. Added and Deleted are kept because writing Modified would
            // replace them. For example, a change on an Added entity stays Added, while the same
            // change on an entity in any other state turns it Modified.
            if (SE.GetEntityStateLocal(this.ChangeTracker) != EntityStateLocal.Added
                && SE.GetEntityStateLocal(this.ChangeTracker) != EntityStateLocal.Deleted)
            {
                SE.SetEntityStateLocal(this.ChangeTracker, EntityStateLocal.Modified);
            }
            var eventArgs = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            // The null-conditional call skips raising when nobody has subscribed. The delegate is
            // read once, so a handler removed elsewhere during the call does not cause a null
            // reference.
            _propertyChanged?.Invoke(this, eventArgs);
        }

        /// <summary>
        /// Serialized together with the entity, so the state recorded on one side travels with the
        /// data.
        /// </summary>
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means this getter never returns null, which OnPropertyChanged and
                // OnDeserializedMethod rely on when they pass the tracker on.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            {
                // Assignment replaces any tracker created lazily earlier and accepts null; a later
                // read then creates a fresh, empty one.
                _changeTracker = value;
            }
        }

        #region modelo
        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks; derived classes can read
        /// it but only this class can set it.
        /// </summary>
        protected bool IsDeserializing
        {
            get
            {
                return _isDeserializing;
            }
            private set
            {
                _isDeserializing = value;
            }
        }

        /// <summary>
        /// DataContractSerializer calls this before it assigns any member, so the flag is already
        /// true while the property setters run for incoming values.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Called after all members, ChangeTracker included, have been assigned. The tracker passed
        /// on below is therefore the deserialized one, or a new one from the getter if none was
        /// sent.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;

            // Runs last, after the setters have already gone through OnPropertyChanged for each
            // incoming value, so whatever this call leaves on the tracker is what a caller sees
            // once deserialization returns.
            SE.SetEntityStateLocalForUpdate(this.ChangeTracker, false);
        }
        #endregion
    }
}
