/*
 * Part of the Encabezados entity: it exposes the header's related collections as lazily created
 * TrackableCollections and raises PropertyChanged through a lock-free event. Each collection
 * property subscribes its own CollectionChanged handler and moves that subscription when the
 * collection is replaced. OnPropertyChanged is the shared path for notifications and also marks
 * the ChangeTracker Modified. Deserialization callbacks set a flag: OnDeserializing raises it and
 * OnDeserialized clears it and enables change tracking. While the flag is set, SetClienteReference
 * leaves the customer link, its reverse list and IdClienteVend2 as they are.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using Lansazo.DataAccess;    

namespace Lansazo.DataAccess
{  
    public partial class Encabezados: IObjectWithEstate, INotifyPropertyChanged
    {        
        /// <summary>
        /// The getter never returns null: the first read creates an empty collection and subscribes
        /// the handler, so callers can add items without a null check. The setter moves the
        /// subscription from the old collection to the new one and then raises a notification.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes_Prospectos_DocRecursos> Clientes_Prospectos_DocRecursos
        {
            get 
            { 
                // If the setter stored null, this branch runs again on the next read and replaces
                // it with a new empty collection.
                if (clientesProspectosDocRecursos == null)
                {
                    clientesProspectosDocRecursos = new TrackableCollection<Clientes_Prospectos_DocRecursos>();
                    // The handler is attached here as well as in the setter, so items added to a
                    // collection the getter created are reported the same way as items added to
                    // one that was assigned.
                    clientesProspectosDocRecursos.CollectionChanged += OnProspectosDocRecursosCollectionChanged;
                }
                return clientesProspectosDocRecursos;
            }
            set
            {
                // This is reference comparison, not item comparison. Assigning the same instance
                // again skips the resubscribe, the notification and the Modified mark.
                if (!ReferenceEquals(clientesProspectosDocRecursos, value))
                {
                    if (clientesProspectosDocRecursos != null)
                    {
                        // The handler is detached before the field is overwritten. Otherwise the
                        // replaced collection would keep calling this object's handler and would
                        // keep this object alive through the delegate.
                        clientesProspectosDocRecursos.CollectionChanged -= OnProspectosDocRecursosCollectionChanged;
                    }
                    clientesProspectosDocRecursos = value;
                    if (clientesProspectosDocRecursos != null)
                    {
                        clientesProspectosDocRecursos.CollectionChanged += OnProspectosDocRecursosCollectionChanged;
                    }
                    // This goes through OnPropertyChanged, so replacing the collection also marks
                    // the entity Modified unless it is Added or Deleted.
                    OnPropertyChanged("Clientes_Prospectos_DocRecursos");
                }
            }
        }

        /// <summary>
        /// Uses the same lazy-create and handler-swap pattern as Clientes_Prospectos_DocRecursos,
        /// over the contabilizaciones field and OnContCollectionChanged.
        /// </summary>
        [DataMember]
        public TrackableCollection<Encabezados_Cont> Encabezados_Cont
        {
            get 
            { 
                if (contabilizaciones == null)
                {
                    contabilizaciones = new TrackableCollection<Encabezados_Cont>();
                    contabilizaciones.CollectionChanged += OnContCollectionChanged;
                }
                return contabilizaciones;
            }
            set
            {
                if (!ReferenceEquals(contabilizaciones, value))
                {
                    if (contabilizaciones != null)
                    {
                        contabilizaciones.CollectionChanged -= OnContCollectionChanged;
                    }
                    contabilizaciones = value;
                    if (contabilizaciones != null)
                    {
                        contabilizaciones.CollectionChanged += OnContCollectionChanged;
                    }
                    OnPropertyChanged("Encabezados_Cont");
                }
            }
        }

        /// <summary>
        /// Uses the same pattern over encabezadosMov, with OnMovCollectionChanged as the subscribed
        /// handler.
        /// </summary>
        [DataMember]
        public TrackableCollection<Encabezados_Mov> Encabezados_Mov
        {
            get 
            { 
                if (encabezadosMov == null)
                {
                    encabezadosMov = new TrackableCollection<Encabezados_Mov>();
                    encabezadosMov.CollectionChanged += OnMovCollectionChanged;
                }
                return encabezadosMov;
            }
            set
            {
                if (!ReferenceEquals(encabezadosMov, value))
                {
                    if (encabezadosMov != null)
                    {
                        encabezadosMov.CollectionChanged -= OnMovCollectionChanged;
                    }
                    encabezadosMov = value;
                    if (encabezadosMov != null)
                    {
                        encabezadosMov.CollectionChanged += OnMovCollectionChanged;
                    }
                    OnPropertyChanged("Encabezados_Mov");
                }
            }
        }

        /// <summary>
        /// Uses the same pattern over encabezadosPagoDet and OnPagoDetCollectionChanged.
        /// </summary>
        [DataMember]
        public TrackableCollection<Encabezados_PagoDet> Encabezados_PagoDet
        {
            get 
            { 
                if (encabezadosPagoDet == null)
                {
                    encabezadosPagoDet = new TrackableCollection<Encabezados_PagoDet>();
                    encabezadosPagoDet.CollectionChanged += OnPagoDetCollectionChanged;
                }
                return encabezadosPagoDet;
            }
            set
            {
                if (!ReferenceEquals(encabezadosPagoDet, value))
                {
                    if (encabezadosPagoDet != null)
                    {
                        encabezadosPagoDet.CollectionChanged -= OnPagoDetCollectionChanged;
                    }
                    encabezadosPagoDet = value;
                    if (encabezadosPagoDet != null)
                    {
                        encabezadosPagoDet.CollectionChanged += OnPagoDetCollectionChanged;
                    }
                    OnPropertyChanged("Encabezados_PagoDet");
                }
            }
        }

        /// <summary>
        /// Uses the same pattern over aportesFijos and OnAportesFijosCollectionChanged.
        /// </summary>
        [DataMember]
        public TrackableCollection<Encabezados_Aportes_Fijos> Encabezados_Aportes_Fijos
        {
            get 
            { 
                if (aportesFijos == null)
                {
                    aportesFijos = new TrackableCollection<Encabezados_Aportes_Fijos>();
                    aportesFijos.CollectionChanged += OnAportesFijosCollectionChanged;
                }
                return aportesFijos;
            }
            set
            {
                if (!ReferenceEquals(aportesFijos, value))
                {
                    if (aportesFijos != null)
                    {
                        aportesFijos.CollectionChanged -= OnAportesFijosCollectionChanged;
                    }
                    aportesFijos = value;
                    if (aportesFijos != null)
                    {
                        aportesFijos.CollectionChanged += OnAportesFijosCollectionChanged;
                    }
                    OnPropertyChanged("Encabezados_Aportes_Fijos");
                }
            }
        }

        /// <summary>
        /// Uses the same pattern over docRecursos and OnDocRecursosCollectionChanged.
        /// </summary>
        [DataMember]
        public TrackableCollection<Encabezados_DocRecursos> Encabezados_DocRecursos
        {
            get 
            { 
                if (docRecursos == null)
                {
                    docRecursos = new TrackableCollection<Encabezados_DocRecursos>();
                    docRecursos.CollectionChanged += OnDocRecursosCollectionChanged;
                }
                return docRecursos;
            }
            set
            {
                if (!ReferenceEquals(docRecursos, value))
                {
                    if (docRecursos != null)
                    {
                        docRecursos.CollectionChanged -= OnDocRecursosCollectionChanged;
                    }
                    docRecursos = value;
                    if (docRecursos != null)
                    {
                        docRecursos.CollectionChanged += OnDocRecursosCollectionChanged;
                    }
                    OnPropertyChanged("Encabezados_DocRecursos");
                }
            }
        }

        /// <summary>
        /// Uses the same pattern over nominaNotas and OnNotasCollectionChanged.
        /// </summary>
        [DataMember]
        public TrackableCollection<Nomina_Notas> Nomina_Notas
        {
            get 
            { 
                if (nominaNotas == null)
                {
                    nominaNotas = new TrackableCollection<Nomina_Notas>();
                    nominaNotas.CollectionChanged += OnNotasCollectionChanged;
                }
                return nominaNotas;
            }
            set
            {
                if (!ReferenceEquals(nominaNotas, value))
                {
                    if (nominaNotas != null)
                    {
                        nominaNotas.CollectionChanged -= OnNotasCollectionChanged;
                    }
                    nominaNotas = value;
                    if (nominaNotas != null)
                    {
                        nominaNotas.CollectionChanged += OnNotasCollectionChanged;
                    }
                    OnPropertyChanged("Nomina_Notas");
                }
            }
        }

        /// <summary>
        /// Uses the same pattern over movimientosNomina and OnMovimientosCollectionChanged.
        /// </summary>
        [DataMember]
        public TrackableCollection<Nomina_Movimientos> Nomina_Movimientos
        {
            get 
            { 
                if (movimientosNomina == null)
                {
                    movimientosNomina = new TrackableCollection<Nomina_Movimientos>();
                    movimientosNomina.CollectionChanged += OnMovimientosCollectionChanged;
                }
                return movimientosNomina;
            }
            set
            {
                if (!ReferenceEquals(movimientosNomina, value))
                {
                    if (movimientosNomina != null)
                    {
                        movimientosNomina.CollectionChanged -= OnMovimientosCollectionChanged;
                    }
                    movimientosNomina = value;
                    if (movimientosNomina != null)
                    {
                        movimientosNomina.CollectionChanged += OnMovimientosCollectionChanged;
                    }
                    OnPropertyChanged("Nomina_Movimientos");
                }
            }
        }

        /// <summary>
        /// Uses the same pattern over nominaRetefuente and OnRetefuenteCollectionChanged.
        /// </summary>
        [DataMember]
        public TrackableCollection<Nomina_Retefuente> Nomina_Retefuente
        {
            get 
            { 
                if (nominaRetefuente == null)
                {
                    nominaRetefuente = new TrackableCollection<Nomina_Retefuente>();
                    nominaRetefuente.CollectionChanged += OnRetefuenteCollectionChanged;
                }
                return nominaRetefuente;
            }
            set
            {
                if (!ReferenceEquals(nominaRetefuente, value))
                {
                    if (nominaRetefuente != null)
                    {
                        nominaRetefuente.CollectionChanged -= OnRetefuenteCollectionChanged;
                    }
                    nominaRetefuente = value;
                    if (nominaRetefuente != null)
                    {
                        nominaRetefuente.CollectionChanged += OnRetefuenteCollectionChanged;
                    }
                    OnPropertyChanged("Nomina_Retefuente");
                }
            }
        }

        /// <summary>
        /// Uses the same pattern over clientesList and OnClientesCollectionChanged. The
        /// notification carries the property name "Clientes5", not the element type name.
        /// </summary>
        [DataMember]
        public TrackableCollection<Clientes> Clientes5
        {
            get 
            { 
                if (clientesList == null)
                {
                    clientesList = new TrackableCollection<Clientes>();
                    clientesList.CollectionChanged += OnClientesCollectionChanged;
                }
                return clientesList;
            }
            set
            {
                if (!ReferenceEquals(clientesList, value))
                {
                    if (clientesList != null)
                    {
                        clientesList.CollectionChanged -= OnClientesCollectionChanged;
                    }
                    clientesList = value;
                    if (clientesList != null)
                    {
                        clientesList.CollectionChanged += OnClientesCollectionChanged;
                    }
                    OnPropertyChanged("Clientes5");
                }
            }
        }

        /// <summary>
        /// Uses the same pattern over docElectronicos and OnDocElectronicosCollectionChanged.
        /// </summary>
        [DataMember]
        public TrackableCollection<DocElectronicos> DocElectronicos
        {
            get 
            { 
                if (docElectronicos == null)
                {
                    docElectronicos = new TrackableCollection<DocElectronicos>();
                    docElectronicos.CollectionChanged += OnDocElectronicosCollectionChanged;
                }
                return docElectronicos;
            }
            set
            {
                if (!ReferenceEquals(docElectronicos, value))
                {
                    if (docElectronicos != null)
                    {
                        docElectronicos.CollectionChanged -= OnDocElectronicosCollectionChanged;
                    }
                    docElectronicos = value;
                    if (docElectronicos != null)
                    {
                        docElectronicos.CollectionChanged += OnDocElectronicosCollectionChanged;
                    }
                    OnPropertyChanged("DocElectronicos");
                }
            }
        }
        
        /// <summary>
        /// The setters pass their names explicitly. A caller that gives no argument gets its own
        /// member name filled in by CallerMemberName.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Only an entity that is neither Added nor Deleted becomes Modified. For example, an
            // Unchanged header becomes Modified, while an Added one keeps Added and a Deleted one
            // keeps Deleted. The ChangeTracker getter creates a tracker if none exists, so this
            // line does not see a null tracker.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted )
                ChangeTracker.State = EntityStateLocal.Modified;

            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot leave a null to be invoked.
            var handler = propertyChangedHandler;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        #region INotifyPropertyChanged
        /// <summary>
        /// This explicit interface implementation is how outside code subscribes. It forwards to
        /// the private event, whose accessors update propertyChangedHandler without a lock.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { InternalPropertyChanged += value; }
            remove { InternalPropertyChanged -= value; }
        }

        private event PropertyChangedEventHandler InternalPropertyChanged
        {
            add
            {
                // This is a compare-and-swap loop. It builds the combined delegate from the value
                // it read and publishes it only if the field still holds that same value. If two
                // threads add at once, one CompareExchange returns the other thread's result, so
                // current differs from previous and the loop recombines from the newer delegate.
                // No subscription is lost.
                PropertyChangedEventHandler current = propertyChangedHandler;
                PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    var combined = (PropertyChangedEventHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange(ref propertyChangedHandler, combined, previous);
                }
                while (current != previous);
            }
            remove
            {
                // Removal uses the same loop. Delegate.Remove yields null once the last handler is
                // gone, and OnPropertyChanged then skips the call.
                PropertyChangedEventHandler current = propertyChangedHandler;
                PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    var reduced = (PropertyChangedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref propertyChangedHandler, reduced, previous);
                }
                while (current != previous);
            }
        }

         // Implementación de la interfaz INotifyPropertyChanged
        #endregion

        #region ChangeTracking

        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created on first read. Assigning null through the setter does not
            // stick, because the next read creates a fresh tracker.
            get 
            { 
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

        /// <summary>
        /// This flag is raised only between the two serialization callbacks below. It lets fixup
        /// code tell a half-built object from a live one.
        /// </summary>
        protected bool IsDeserializing
        {
            get { return isDeserializing; }
            private set { isDeserializing = value; }
        }

        /// <summary>
        /// The serializer calls this before member values are read from the stream, so any setter
        /// or fixup that runs while members are filled in sees IsDeserializing as true.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared first so that later association changes are fixed up normally.
            // Change tracking is then switched on for the fully populated object.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion

        #region Association Fixup

        /// <summary>
        /// previousValue is the customer this header was linked to before Clientes4 changed. With
        /// skipKeys set, clearing the link leaves IdClienteVend2 untouched. For example, moving a
        /// header from customer A to customer B removes it from A.Encabezados4, adds it to
        /// B.Encabezados4 and sets IdClienteVend2 to B.IdCliente.
        /// </summary>
        private void SetClienteReference(Clientes previousValue, bool skipKeys = false)
        {
            // During deserialization both ends of the link are still being rebuilt from the
            // message. Fixing up here would add this header to a half-built customer list or clear
            // IdClienteVend2 before its value arrives.
            if (IsDeserializing)
            {
                return;
            }

            // Detach from the old customer first, so the header never sits in two customers'
            // Encabezados4 lists. The Contains check keeps Remove from running when the old list
            // never held it.
            if (previousValue != null && previousValue.Encabezados4.Contains(this))
            {
                previousValue.Encabezados4.Remove(this);
            }

            // Keep the reverse list and the foreign key in line with the navigation property.
            // IdClienteVend2 takes the customer's key.
            if (Clientes4 != null)
            {
                // The header is added to the new customer's reverse list so that navigation from
                // either side agrees.
                Clientes4.Encabezados4.Add(this);
                IdClienteVend2 = Clientes4.IdCliente;
            }
            else if (!skipKeys)
            {
                // This runs only when the link was cleared and skipKeys is false. The foreign key
                // then becomes null to match the missing customer.
                IdClienteVend2 = null;
            }
        }
        #endregion
    }
}
