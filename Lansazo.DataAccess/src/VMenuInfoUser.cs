/*
 * Carries one user record (IdUsuario, EsActivo and six strings from Clave through
 * RespuestaSecreta) as a serializable object that tracks its own edits. Setters store a value only
 * when it differs from the current one, then call OnPropertyChanged. That method moves the shared
 * ChangeTracker to Modified unless it is Added or Deleted, and then raises PropertyChanged. The
 * tracker appears lazily on first read. IsDeserializing is true between the two serializer
 * callbacks, and the last callback enables tracking.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using obs = System.Collections.ObjectModel;
using snr = System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// With IsReference=true, a shared instance is written once and referred back to. All eight
    /// properties plus ChangeTracker are data members, so every string, Clave and ClaveSalt
    /// included, goes out whenever the object is serialized.
    /// </summary>
    [DataContract(IsReference=true)]
    public class VMenuInfoUser : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// The constructor assigns nothing, so the strings start as null, IdUsuario as 0 and
        /// EsActivo as false.
        /// </summary>
        private int _IdUsuario;
        private string _Clave;
        private string _ClaveSalt;
        private string _CorreoElectronico;
        private bool _EsActivo;
        private string _NomUsuario;
        private string _PreguntaSecreta;
        private string _RespuestaSecreta;
        
        #region Propiedades primitivas
        
        public VMenuInfoUser()
        {
        }
        
        [DataMember()]
        public int IdUsuario
        {
            get
            {
                return this._IdUsuario;
            }
            set
            {
                if ((this._IdUsuario != value))
                {
                    this._IdUsuario = value;
                    OnPropertyChanged("IdUsuario");
                }
            }
        }
        
        [DataMember()]
        public string Clave
        {
            get
            {
                return this._Clave;
            }
            set
            {
                // String != compares contents, not references, so replacing "abc" with a
                // separately built "abc" raises nothing, while null to "abc" counts as a change.
                if ((this._Clave != value))
                {
                    this._Clave = value;
                    OnPropertyChanged("Clave");
                }
            }
        }
        
        [DataMember()]
        public string ClaveSalt
        {
            get
            {
                return this._ClaveSalt;
            }
            set
            {
                if ((this._ClaveSalt != value))
                {
                    this._ClaveSalt = value;
                    OnPropertyChanged("ClaveSalt");
                }
            }
        }
        
        [DataMember()]
        public string CorreoElectronico
        {
            get
            {
                return this._CorreoElectronico;
            }
            set
            {
                if ((this._CorreoElectronico != value))
                {
                    this._CorreoElectronico = value;
                    OnPropertyChanged("CorreoElectronico");
                }
            }
        }
        
        [DataMember()]
        public bool EsActivo
        {
            get
            {
                return this._EsActivo;
            }
            set
            {
                // Writing the current flag back, for example true over true, leaves
                // ChangeTracker.State untouched; only a real flip marks the object Modified.
                if ((this._EsActivo != value))
                {
                    this._EsActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        
        [DataMember()]
        public string NomUsuario
        {
            get
            {
                return this._NomUsuario;
            }
            set
            {
                if ((this._NomUsuario != value))
                {
                    this._NomUsuario = value;
                    OnPropertyChanged("NomUsuario");
                }
            }
        }
        
        [DataMember()]
        public string PreguntaSecreta
        {
            get
            {
                return this._PreguntaSecreta;
            }
            set
            {
                if ((this._PreguntaSecreta != value))
                {
                    this._PreguntaSecreta = value;
                    OnPropertyChanged("PreguntaSecreta");
                }
            }
        }
        
        [DataMember()]
        public string RespuestaSecreta
        {
            get
            {
                return this._RespuestaSecreta;
            }
            set
            {
                if ((this._RespuestaSecreta != value))
                {
                    this._RespuestaSecreta = value;
                    OnPropertyChanged("RespuestaSecreta");
                }
            }
        }
    #endregion
        
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // A new object whose tracker is Added stays Added through any number of edits, and a
            // Deleted one stays Deleted. Unchanged or any other state becomes Modified before
            // handlers run.
            if ((this.ChangeTracker.State != EntityStateLocal.Added & this.ChangeTracker.State != EntityStateLocal.Deleted))
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The local copy keeps a concurrent unsubscribe from turning the delegate null between
            // the check and the call.
            PropertyChangedEventHandler handler = this._propertyChanged;
            if ((handler != null))
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// This event is an explicit interface member, so code must hold the object as
        /// INotifyPropertyChanged to subscribe. Handlers are stored in the private _propertyChanged
        /// field.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                this._propertyChanged += value;
            }
            remove {
                this._propertyChanged -= value;
            }
        }
    
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Assigning null through the setter is allowed; the next read replaces it with a
                // new ObjectChangeTracker, so callers always get a tracker.
                if ((this._changeTracker == null))
                {
                    this._changeTracker = new ObjectChangeTracker();
                }
                return this._changeTracker;
            }
            set
            {
                this._changeTracker = value;
            }
        }

        bool _isDeserializing;
        
        protected bool IsDeserializing {
            get { return _isDeserializing ; }
            private set { _isDeserializing = value ; }
        }
    
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
        
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // Enabling tracking last means it starts only once every member, including any tracker
            // carried in the stream, has been restored.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
