/*
 * Holds one printer code record as five data-contract properties. Each setter stores a new value
 * only when it differs, then calls OnPropertyChanged, which updates the entity state through
 * EntityStateReader and EntityStateWriter before raising PropertyChanged. Subscribers attach
 * through the explicit interface event, which forwards to Holder337 and Holder338, while
 * PropertyChangedCore updates the handler field without locks. A ChangeTracker is created on first
 * read, and the serializer callbacks call Holder339 around member population and then
 * DeserializedStateSetter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference makes the data contract serializer preserve object identity, so an instance
    /// reached twice in a graph is written once and referenced afterwards.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Codigos_Impresoras : IObjectWithEstate, INotifyPropertyChanged
    {
        #region local members
        private int idDriver;
        private string nomDriver;
        private string codCajon;
        private bool esEspecial;
        private string nomImpresora;
        private PropertyChangedEventHandler propertyChanged;
        private ObjectChangeTracker changeTracker;
        private bool isDeserializing;
        #endregion

        #region constructores

        public Codigos_Impresoras()
        { }

        #endregion

        #region Propiedades

        [DataMember]
        public int IdDriver
        {
            get { return idDriver; }
            set
            {
                // Comparing first means that assigning the current value changes nothing: no event
                // is raised and the entity state is left alone. Every setter below uses the same
                // guard.
                if (idDriver != value)
                {
                    idDriver = value;
                    OnPropertyChanged(StringLookup.ardj(7483));
                }
            }
        }

        [DataMember]
        public string NomDriver
        {
            get { return nomDriver; }
            set
            {
                if (nomDriver != value)
                {
                    nomDriver = value;
                    OnPropertyChanged(StringLookup.ardj(7476));
                }
            }
        }

        [DataMember]
        public string CodCajon
        {
            get { return codCajon; }
            set
            {
                if (codCajon != value)
                {
                    codCajon = value;
                    OnPropertyChanged(StringLookup.ardj(7470));
                }
            }
        }

        [DataMember]
        public bool EsEspecial
        {
            get { return esEspecial; }
            set
            {
                if (esEspecial != value)
                {
                    esEspecial = value;
                    OnPropertyChanged(StringLookup.ardj(11429));
                }
            }
        }

        [DataMember]
        public string NomImpresora
        {
            get { return nomImpresora; }
            set
            {
                if (nomImpresora != value)
                {
                    nomImpresora = value;
                    OnPropertyChanged(StringLookup.ardj(7463));
                }
            }
        }

        /// <summary>
        /// The setters here do not use the CallerMemberName default, because each passes an
        /// explicit name from StringLookup.ardj.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = null)
        {
            EntityStateLocal state = EntityStateReader.arop(Holder336.avys(this));
            // The state is rewritten to ardn(10) only when it matches neither ardn(5) nor ardn(9).
            // In those two states a property change leaves it as it is.
            if ((int)state != ConstantProvider.ardn(5) && (int)EntityStateReader.arop(Holder336.avys(this)) != ConstantProvider.ardn(9))
                EntityStateWriter.aror(Holder336.avys(this), (EntityStateLocal)ConstantProvider.ardn(10));
            // Copying the field to a local keeps the null check and the call on the same delegate,
            // even if another thread unsubscribes in between.
            PropertyChangedEventHandler handler = propertyChanged;
            if (handler == null)
                return;
            handler(this, new PropertyChangedEventArgs(propertyName));
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                Holder337.avyu(this, value);
            }
            remove
            {
                Holder338.avyw(this, value);
            }
        }

        /// <summary>
        /// Each accessor reads the handler, builds the combined or reduced delegate, and swaps it
        /// in with CompareExchange. If another thread changed the field meanwhile, the exchange
        /// returns a different value and the loop retries with it, so no concurrent subscription is
        /// lost.
        /// </summary>
        event PropertyChangedEventHandler PropertyChangedCore
        {
            add
            {
                PropertyChangedEventHandler combined = null;
                PropertyChangedEventHandler current = propertyChanged;
                PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    combined = (PropertyChangedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref propertyChanged, combined, original);
                } while (current != original);
                return;
            }
            remove
            {
                PropertyChangedEventHandler combined = null;
                PropertyChangedEventHandler current = propertyChanged;
                PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    combined = (PropertyChangedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref propertyChanged, combined, original);
                } while (current != original);
                return;
            }
        }

        [DataMember]

        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created lazily on first read, so setting the property to null
                // makes the next read create a fresh one.
                if (changeTracker == null)
                {
                    changeTracker = new ObjectChangeTracker();
                }
                return changeTracker;
            }

            set
            {
                changeTracker = value;
            }
        }

        protected bool IsDeserializing
        {
            get { return isDeserializing; }
            private set { isDeserializing = value; }
        }

        /// <summary>
        /// The serializer calls this before it fills the members and calls OnDeserializedMethod
        /// after, so the two Holder339.avyy calls bracket member population.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            Holder339.avyy(this, ConstantProvider.ardn(0) != 0);
        }

        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            Holder339.avyy(this, ConstantProvider.ardn(2) != 0);
            DeserializedStateSetter.arpj(Holder336.avys(this), ConstantProvider.ardn(0) != 0);
        }
        #endregion


    }
}
