/*
 * Provides an interval entity with an id and a decimal percentage whose setters raise
 * PropertyChanged and move its change tracker to Modified, plus
 * Intereses_Cesantias_Intervalos_NoRef, a plain class carrying the same two values with no
 * notification or tracking.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public class Intereses_Cesantias_Intervalos : IObjectWithEstate, INotifyPropertyChanged
    {
        public Intereses_Cesantias_Intervalos() { }
        [DataMember]
        public int IdIntervalo
        {
            get { return _idIntervalo; }
            set
            {
                // Equal assignments are ignored, so re-setting the same id leaves the tracker
                // state untouched.
                if (_idIntervalo != value)
                {
                    _idIntervalo = value;
                    OnPropertyChanged("IdIntervalo");
                }
            }
        }
        private int _idIntervalo;
        [DataMember]
        public decimal Porcentaje
        {
            get { return _porcentaje; }
            set
            {
                // Decimal equality ignores scale, so changing 5.0 to 5.00 is treated as no change
                // and raises no notification.
                if (_porcentaje != value)
                {
                    _porcentaje = value;
                    OnPropertyChanged("Porcentaje");
                }
            }
        }
        private decimal _porcentaje;

        /// <summary>
        /// Added and Deleted states are kept and any other state becomes Modified, the same rule as
        /// the other tracked entities.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members
        
        /// <summary>
        /// Handlers must subscribe through an INotifyPropertyChanged reference, because the event
        /// is implemented explicitly.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        
        private event PropertyChangedEventHandler _propertyChanged;
        
        #endregion
        #region ChangeTracking
        
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // The tracker is created on first read, so OnPropertyChanged can read State
                // without a null check.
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

        /// <summary>
        /// This entity has no navigation properties, so after loading only the flag is cleared and
        /// tracking is switched on.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    }

    #region Classes Interes_Cesantias_Intervalos_NoRef
    /// <summary>
    /// Setting these properties raises no events and touches no change tracker.
    /// </summary>
    public class Intereses_Cesantias_Intervalos_NoRef
    {
        public int IdIntervalo { get; set; }
        public decimal Porcentaje { get; set; }
    }
    #endregion
}
