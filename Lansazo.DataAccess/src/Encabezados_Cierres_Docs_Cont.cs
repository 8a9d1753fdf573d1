/*
 * Holds one row that links a closing header to an accounting header, with an account id, debit and
 * credit amounts and two flags, and keeps that row's change state for a self-tracking scheme. The
 * two key properties and the two navigation properties are kept in step. Assigning a navigation
 * copies the parent's key into the matching id and moves this row between the parents' child
 * collections. Assigning an id that no longer matches the attached parent drops that parent. Every
 * property change goes through OnPropertyChanged, which marks the tracker Modified and raises the
 * change event. While the data contract serializer is filling the object, the IsDeserializing flag
 * stops both kinds of syncing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public class Encabezados_Cierres_Docs_Cont:  IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// If an attached Encabezados_Cierres has a different key, the setter detaches it first,
        /// outside deserialization, so the id and the object never disagree. For example, with a
        /// parent whose IdEncabCierre is 5, setting 9 sets the navigation to null, which removes
        /// this row from that parent's collection, and then stores 9.
        /// </summary>
        [DataMember()]
        public int IdEncabCierre
        {
            get { return _IdEncabCierre; }
            set
            {
                if(_IdEncabCierre != value)
                {
                    if (!IsDeserializing && Encabezados_Cierres != null && Encabezados_Cierres.IdEncabCierre != value)
                    {
                        Encabezados_Cierres = null;
                    }
                    _IdEncabCierre = value;
                    OnPropertyChanged("IdEncabCierre");
                }
            }
        }
        private int _IdEncabCierre;
        /// <summary>
        /// Follows the same rule as IdEncabCierre, for the Encabezados_Cont parent and its
        /// IdEncabCont key.
        /// </summary>
        [DataMember()]
        public int IdEncabCont
        {
            get { return _IdEncabCont; }
            set
            {
                if(_IdEncabCont != value)
                {
                    if (!IsDeserializing && Encabezados_Cont != null && Encabezados_Cont.IdEncabCont != value)
                    {
                        Encabezados_Cont = null;
                    }
                    _IdEncabCont = value;
                    OnPropertyChanged("IdEncabCont");
                }
            }
        }
        private int _IdEncabCont;
        /// <summary>
        /// This property and the value properties after it touch no navigation, so a change only
        /// updates the tracker state and raises the event.
        /// </summary>
        [DataMember()]
        public int H_IdCuenta
        {
            get { return _H_IdCuenta; }
            set
            {
                if(_H_IdCuenta != value)
                {
                    _H_IdCuenta = value;
                    OnPropertyChanged("H_IdCuenta");
                }
            }
        }
        private int _H_IdCuenta;
        [DataMember()]
        public decimal H_Debito
        {
            get { return _H_Debito; }
            set
            {
                if(_H_Debito != value)
                {
                    _H_Debito = value;
                    OnPropertyChanged("H_Debito");
                }
            }
        }
        private decimal _H_Debito;
        [DataMember()]
        public decimal H_Credito
        {
            get { return _H_Credito; }
            set
            {
                if(_H_Credito != value)
                {
                    _H_Credito = value;
                    OnPropertyChanged("H_Credito");
                }
            }
        }
        private decimal _H_Credito;
        [DataMember()]
        public bool H_EsNotGAAP
        {
            get { return _H_EsNotGAAP; }
            set
            {
                if(_H_EsNotGAAP != value)
                {
                    _H_EsNotGAAP = value;
                    OnPropertyChanged("H_EsNotGAAP");
                }
            }
        }
        private bool _H_EsNotGAAP;
        [DataMember()]
        public bool H_EsIFRS
        {
            get { return _H_EsIFRS; }
            set
            {
                if(_H_EsIFRS != value)
                {
                    _H_EsIFRS = value;
                    OnPropertyChanged("H_EsIFRS");
                }
            }
        }
        private bool _H_EsIFRS;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// The setter compares references, so assigning the same instance again does nothing. The
        /// field is written before the fixup runs, because the fixup reads the new parent through
        /// the property and gets the old one as its argument.
        /// </summary>
        [DataMember()]
        public Encabezados_Cont Encabezados_Cont
        {
            get { return _Encabezados_Cont; }
            set
            {
                if (!ReferenceEquals(_Encabezados_Cont, value))
                {
                    var previousValue = _Encabezados_Cont;
                    _Encabezados_Cont = value;
                    Fixup_Encabezados_Cont(previousValue);
                    OnPropertyChanged("Encabezados_Cont");
                }
            }
        }
        private Encabezados_Cont _Encabezados_Cont;
        [DataMember()]
        public Encabezados_Cierres Encabezados_Cierres
        {
            get { return _Encabezados_Cierres; }
            set
            {
                if (!ReferenceEquals(_Encabezados_Cierres, value))
                {
                    var previousValue = _Encabezados_Cierres;
                    _Encabezados_Cierres = value;
                    Fixup_Encabezados_Cierres(previousValue);
                    OnPropertyChanged("Encabezados_Cierres");
                }
            }
        }
        private Encabezados_Cierres _Encabezados_Cierres;

        #endregion
        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// Runs for every property change in this class: it updates the tracker state first and
        /// then notifies subscribers, if there are any.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // An entity that is Added or Deleted keeps that state, so a pending insert or delete
            // is not turned into an update. Any other state becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// The event is private and is implemented explicitly, so subscribers can reach it only
        /// through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }
    
        private event PropertyChangedEventHandler PropertyChanged;
        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Unlinks this row from the collection of the previous parent, if the row is there, and
        /// adds it to the new parent's collection. It does nothing during deserialization, because
        /// the serializer restores both sides itself.
        /// </summary>
        private void Fixup_Encabezados_Cont(Encabezados_Cont previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null)
            {
                if (previousValue.Encabezados_Cierres_Docs_Cont.Contains(this))
                {
                    previousValue.Encabezados_Cierres_Docs_Cont.Remove(this);
                }
            }
        
            if (Encabezados_Cont != null)
            {
                Encabezados_Cont.Encabezados_Cierres_Docs_Cont.Add(this);
                // Copying the key back cannot clear the navigation again: if the parent's
                // IdEncabCont is 7, the id setter compares 7 with 7 and keeps the parent.
                IdEncabCont = Encabezados_Cont.IdEncabCont;
            }
        }
        /// <summary>
        /// Does for Encabezados_Cierres and IdEncabCierre the same work that Fixup_Encabezados_Cont
        /// does for its parent.
        /// </summary>
        private void Fixup_Encabezados_Cierres(Encabezados_Cierres previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null)
            {
                if (previousValue.Encabezados_Cierres_Docs_Cont.Contains(this))
                {
                    previousValue.Encabezados_Cierres_Docs_Cont.Remove(this);
                }
            }
        
            if (Encabezados_Cierres != null)
            {
                Encabezados_Cierres.Encabezados_Cierres_Docs_Cont.Add(this);
                IdEncabCierre = Encabezados_Cierres.IdEncabCierre;
            }
        }
        #endregion
    
        #region ObjectState
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created lazily on first read, so ChangeTracker is never null, even if
            // nothing was assigned or a null was set.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;
    
        private bool _IsDeserializing;
        protected bool IsDeserializing
        {
            get { return _IsDeserializing; }
            private set { _IsDeserializing = value; }
        }
        
    
        /// <summary>
        /// Raises the flag before any member is filled in, so the id setters and the fixups skip
        /// their syncing while the serializer restores the stored values.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            _IsDeserializing = true;
        }
        
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            _IsDeserializing = false;
            // Once every member is restored, the flag is cleared and change tracking is switched
            // on for later edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion 
    }
}
