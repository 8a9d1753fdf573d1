/*
 * Defines a serializable lookup entity holding an integer id, a code, a name and three further
 * code strings, with no links to other entities. Each setter stores a value only when it differs
 * from the current one and then calls OnPropertyChanged. That call marks the lazily created
 * ChangeTracker as Modified unless it is Added or Deleted, then raises PropertyChanged. The
 * OnDeserializing and OnDeserialized callbacks bracket the time IsDeserializing is true, and the
 * second one turns change tracking on.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute(IsReference=true)]
    public partial class Clientes_Bancos_Tipos_Productos : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// The backing fields for the six data members each change only through their property
        /// setter.
        /// </summary>
        private int idTipo;
        private string codTipo;
        private string nomTipo;
        private string codTipoSecondary;
        private string codTipoTertiary;
        private string codTipoQuaternary;
        private PropertyChangedEventHandler propertyChanged;
        private ObjectChangeTracker changeTracker;
        private bool isDeserializing;
        public Clientes_Bancos_Tipos_Productos()
        {
        }
        [DataMemberAttribute()]
        public int IdTipo
        {
            get
            {
                return this.idTipo;
            }
            set
            {
                // Assigning the same id again neither notifies nor marks the entity Modified.
                if ((this.idTipo != value))
                {
                    this.idTipo = value;
                    this.OnPropertyChanged("IdTipo");
                }
            }
        }
        [DataMemberAttribute()]
        public string CodTipo
        {
            get
            {
                return this.codTipo;
            }
            set
            {
                // String != compares contents, so an equal string is ignored, while null and an
                // empty string count as different.
                if ((this.codTipo != value))
                {
                    this.codTipo = value;
                    this.OnPropertyChanged("CodTipo");
                }
            }
        }
        [DataMemberAttribute()]
        public string NomTipo
        {
            get
            {
                return this.nomTipo;
            }
            set
            {
                if ((this.nomTipo != value))
                {
                    this.nomTipo = value;
                    this.OnPropertyChanged("NomTipo");
                }
            }
        }
        [DataMemberAttribute()]
        public string CodTipoSecondary
        {
            get
            {
                return this.codTipoSecondary;
            }
            set
            {
                if ((this.codTipoSecondary != value))
                {
                    this.codTipoSecondary = value;
                    this.OnPropertyChanged("CodTipoSecondary");
                }
            }
        }
        [DataMemberAttribute()]
        public string CodTipoTertiary
        {
            get
            {
                return this.codTipoTertiary;
            }
            set
            {
                if ((this.codTipoTertiary != value))
                {
                    this.codTipoTertiary = value;
                    this.OnPropertyChanged("CodTipoTertiary");
                }
            }
        }
        [DataMemberAttribute()]
        public string CodTipoQuaternary
        {
            get
            {
                return this.codTipoQuaternary;
            }
            set
            {
                if ((this.codTipoQuaternary != value))
                {
                    this.codTipoQuaternary = value;
                    this.OnPropertyChanged("CodTipoQuaternary");
                }
            }
        }
        /// <summary>
        /// Callers pass the property name explicitly; when it is omitted, CallerMemberName supplies
        /// the calling member's name.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // New or deleted entities keep their state; any other state becomes Modified after an
            // edit.
            if (((this.ChangeTracker.State != EntityStateLocal.Added) && (this.ChangeTracker.State != EntityStateLocal.Deleted)))
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The local copy keeps a concurrent unsubscribe from leaving a null delegate between
            // the check and the call.
            PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler == null))
            {
                return;
            }
            handler(this, new PropertyChangedEventArgs(propertyName));
        }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler preInvokeHandler;
                PropertyChangedEventHandler postInvokeHandler = this.propertyChanged;
                // This is a lock-free retry loop: CompareExchange installs the combined list only
                // if the field still holds the list just read, otherwise the loop repeats with the
                // newer list.
                do
                {
                    preInvokeHandler = postInvokeHandler;
                    PropertyChangedEventHandler handler = (PropertyChangedEventHandler)System.Delegate.Combine(preInvokeHandler, value);
                    postInvokeHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler, preInvokeHandler);
                }
                while ((postInvokeHandler != preInvokeHandler));
            }
            remove
            {
                PropertyChangedEventHandler preInvokeHandler;
                PropertyChangedEventHandler postInvokeHandler = this.propertyChanged;
                do
                {
                    preInvokeHandler = postInvokeHandler;
                    PropertyChangedEventHandler handler = (PropertyChangedEventHandler)System.Delegate.Remove(preInvokeHandler, value);
                    postInvokeHandler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler, preInvokeHandler);
                }
                while ((postInvokeHandler != preInvokeHandler));
            }
        }
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Creates the tracker on first use; a null assigned through the setter is replaced
                // on the next read.
                if ((this.changeTracker == null))
                {
                    this.changeTracker = new ObjectChangeTracker();
                }
                return this.changeTracker;
            }
            set
            {
                this.changeTracker = value;
            }
        }
        /// <summary>
        /// Nothing in this class reads this flag, because it has no links to fix up; it only
        /// records that deserialization is under way.
        /// </summary>
        protected bool IsDeserializing
        {
            get
            {
                return this.isDeserializing;
            }
            private set
            {
                this.isDeserializing = value;
            }
        }
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Tracking is enabled only after this object's members have been read back.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    }
}
