/*
 * Keeps a clinical-history entity's links to related objects in step and records its change state
 * for the tracking layer. Reference setters store the new value, run a matching fixup with the
 * previous value, then raise a navigation notification. Collection properties create their list on
 * first read and move the change handler whenever the list is replaced. Scalar changes go through
 * OnPropertyChanged, which marks the tracker Modified and raises PropertyChanged through a handler
 * field that threads update without locks. The serialization callbacks set a flag that makes
 * AssignContact return early while data is being loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
namespace Lansazo.DataAccess
{
public partial class Clientes_Historia_Clinica: IObjectWithEstate, INotifyPropertyChanged
{
 
[DataMember]
public Inventarios_Unidades Inventarios_Unidades21
{
get { return this.inventarios_Unidades21; }
set
{
    // Reference equality, not Equals, decides whether anything changed, so assigning the same
    // instance again runs no fixup and sends no notification.
    if (!object.ReferenceEquals(this.inventarios_Unidades21, value))
    {
        // The old reference is kept so the fixup can see both sides of the change, since the field
        // already holds the new value when the fixup runs.
        var previousValue = this.inventarios_Unidades21;
        this.inventarios_Unidades21 = value;
        FixupInventarios_Unidades21(previousValue);
        OnNavigationPropertyChanged("Inventarios_Unidades21");
    }
}
}
[DataMember]
public Inventarios_Unidades Inventarios_Unidades22
{
get { return this.inventarios_Unidades22; }
set
{
    if (!object.ReferenceEquals(this.inventarios_Unidades22, value))
    {
        var previousValue = this.inventarios_Unidades22;
        this.inventarios_Unidades22 = value;
        FixupInventarios_Unidades22(previousValue);
        OnNavigationPropertyChanged("Inventarios_Unidades22");
    }
}
}
[DataMember]
public Inventarios_Unidades Inventarios_Unidades23
{
get { return this.inventarios_Unidades23; }
set
{
    if (!object.ReferenceEquals(this.inventarios_Unidades23, value))
    {
        var previousValue = this.inventarios_Unidades23;
        this.inventarios_Unidades23 = value;
        FixupInventarios_Unidades23(previousValue);
        OnNavigationPropertyChanged("Inventarios_Unidades23");
    }
}
}
[DataMember]
public TrackableCollection<Clientes_Historia_Clinica_Diagnostico> Clientes_Historia_Clinica_Diagnostico
{
    get
    {
        // Lazy creation means reading this property never returns null, and the change handler is
        // attached when the list is built.
        if (diagnoses == null)
        {
            diagnoses = new TrackableCollection<Clientes_Historia_Clinica_Diagnostico>();
            diagnoses.CollectionChanged += OnDiagnosticoCollectionChanged;
        }
        return diagnoses;
    }
    set
    {
        // When the list is replaced, the handler leaves the old list first, so later edits to a
        // discarded list no longer reach this entity.
        if (!object.ReferenceEquals(diagnoses, value))
        {
            var oldValue = diagnoses;
            if (oldValue != null)
            {
                oldValue.CollectionChanged -= OnDiagnosticoCollectionChanged;
                }
                diagnoses = value;
                // Assigning null is allowed: the field stays null with no handler attached, and
                // the next read of the getter builds a fresh empty list.
                if (diagnoses != null)
                {
                    diagnoses.CollectionChanged += OnDiagnosticoCollectionChanged;
                }
                // Listeners are notified only after the handler has moved, so anything reacting to
                // the notification sees the new list already wired.
                OnNavigationPropertyChanged("Clientes_Historia_Clinica_Diagnostico");
            }
        }
    }
[DataMember]
public TrackableCollection<Clientes_Historia_Clinica_Contactos> Clientes_Historia_Clinica_Contactos
{
    get
    {
        if (contactos == null)
        {
            contactos = new TrackableCollection<Clientes_Historia_Clinica_Contactos>();
            contactos.CollectionChanged += OnContactosCollectionChanged;
        }
        return contactos;
    }
    set
    {
        if (!object.ReferenceEquals(contactos, value))
        {
            var oldValue = contactos;
            if (oldValue != null)
            {
                oldValue.CollectionChanged -= OnContactosCollectionChanged;
                }
                contactos = value;
                if (contactos != null)
                {
                    contactos.CollectionChanged += OnContactosCollectionChanged;
                }
                OnNavigationPropertyChanged("Clientes_Historia_Clinica_Contactos");
            }
        }
    }
[DataMember]
public TrackableCollection<Clientes_Historia_Clinica_Odontologia_Periodontograma> Clientes_Historia_Clinica_Odontologia_Periodontograma
{
    get
    {
        // Like the other collection getters, this one builds an empty list on first read and
        // subscribes the periodontogram handler to it.
        if (periodontalCharts == null)
        {
            periodontalCharts = new TrackableCollection<Clientes_Historia_Clinica_Odontologia_Periodontograma>();
            periodontalCharts.CollectionChanged += OnPeriodontogramaCollectionChanged;
        }
        return periodontalCharts;
    }
    set
    {
        if (!object.ReferenceEquals(periodontalCharts, value))
        {
            var oldValue = periodontalCharts;
            if (oldValue != null)
            {
                // Unsubscribing the old list comes before the swap, because after the field is
                // overwritten the old list can no longer be reached.
                oldValue.CollectionChanged -= OnPeriodontogramaCollectionChanged;
                }
                periodontalCharts = value;
                if (periodontalCharts != null)
                {
                    periodontalCharts.CollectionChanged += OnPeriodontogramaCollectionChanged;
                }
                OnNavigationPropertyChanged("Clientes_Historia_Clinica_Odontologia_Periodontograma");
            }
        }
    }
[DataMember]
public TrackableCollection<Clientes_Historia_Clinica_Odontologia> Clientes_Historia_Clinica_Odontologia
{
    get
    {
        if (dentalRecords == null)
        {
            // Built on first read with its handler attached, so callers can add items without
            // first checking for null.
            dentalRecords = new TrackableCollection<Clientes_Historia_Clinica_Odontologia>();
            dentalRecords.CollectionChanged += OnOdontologiaCollectionChanged;
        }
        return dentalRecords;
    }
    set
    {
        if (!object.ReferenceEquals(dentalRecords, value))
        {
            var oldValue = dentalRecords;
            if (oldValue != null)
            {
                oldValue.CollectionChanged -= OnOdontologiaCollectionChanged;
                }
                dentalRecords = value;
                if (dentalRecords != null)
                {
                    dentalRecords.CollectionChanged += OnOdontologiaCollectionChanged;
                }
                OnNavigationPropertyChanged("Clientes_Historia_Clinica_Odontologia");
            }
        }
    }
[DataMember]
public TrackableCollection<Clientes_Historia_Clinica_Odontologia_DienteDet> Clientes_Historia_Clinica_Odontologia_DienteDet
{
    get
    {
        // Same lazy pattern: an empty list is created and subscribed before it is returned.
        if (dientesDetalle == null)
        {
            dientesDetalle = new TrackableCollection<Clientes_Historia_Clinica_Odontologia_DienteDet>();
            dientesDetalle.CollectionChanged += OnDienteDetCollectionChanged;
        }
        return dientesDetalle;
    }
    set
    {
        if (!object.ReferenceEquals(dientesDetalle, value))
        {
            var oldValue = dientesDetalle;
            if (oldValue != null)
            {
                oldValue.CollectionChanged -= OnDienteDetCollectionChanged;
                }
                dientesDetalle = value;
                if (dientesDetalle != null)
                {
                    dientesDetalle.CollectionChanged += OnDienteDetCollectionChanged;
                }
                OnNavigationPropertyChanged("Clientes_Historia_Clinica_Odontologia_DienteDet");
            }
        }
    }
[DataMember]
public TrackableCollection<Clientes_Historia_Clinica_Evolucion> Clientes_Historia_Clinica_Evolucion
{
    get
    {
        // Built on first read with the evolution handler attached.
        if (evoluciones == null)
        {
            evoluciones = new TrackableCollection<Clientes_Historia_Clinica_Evolucion>();
            evoluciones.CollectionChanged += OnEvolucionCollectionChanged;
        }
        return evoluciones;
    }
    set
    {
        if (!object.ReferenceEquals(evoluciones, value))
        {
            var oldValue = evoluciones;
            if (oldValue != null)
            {
                oldValue.CollectionChanged -= OnEvolucionCollectionChanged;
                }
                evoluciones = value;
                if (evoluciones != null)
                {
                    evoluciones.CollectionChanged += OnEvolucionCollectionChanged;
                }
                OnNavigationPropertyChanged("Clientes_Historia_Clinica_Evolucion");
            }
        }
    }
[DataMember]
public TrackableCollection<Encabezados> Encabezados
{
    get
    {
        // Built on first read with the headers handler attached, so reading Encabezados never
        // returns null.
        if (encabezados == null)
        {
            encabezados = new TrackableCollection<Encabezados>();
            encabezados.CollectionChanged += OnEncabezadosCollectionChanged;
        }
        return encabezados;
    }
    set
    {
        if (!object.ReferenceEquals(encabezados, value))
        {
            var oldValue = encabezados;
            if (oldValue != null)
            {
                oldValue.CollectionChanged -= OnEncabezadosCollectionChanged;
                }
                encabezados = value;
                if (encabezados != null)
                {
                    encabezados.CollectionChanged += OnEncabezadosCollectionChanged;
                }
                OnNavigationPropertyChanged("Encabezados");
            }
        }
    }
protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
{
    // Added and Deleted are left as they are, so a pending insert or delete is never downgraded to
    // an update. For example, Unchanged becomes Modified, while Added stays Added.
    if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
    {
        ChangeTracker.State = EntityStateLocal.Modified;
    }
    // Copying the delegate to a local means a subscriber removed on another thread after the null
    // check cannot cause a null call.
    var handler = propertyChangedHandler;
    if (handler != null)
    {
        handler(this, new PropertyChangedEventArgs(propertyName));
    }
}
/// <summary>
/// The interface event is implemented explicitly, so outside code can subscribe only through
/// INotifyPropertyChanged. Both accessors pass through to the private lock-free event.
/// </summary>
event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
{
    add
    {
        PropertyChangedHandlers += value;
    }
    remove
    {
        PropertyChangedHandlers -= value;
    }
}
private event PropertyChangedEventHandler PropertyChangedHandlers
{
    add
    {
        // This is a compare-and-swap retry loop. It builds the combined delegate from the value
        // read, and CompareExchange stores it only if the field still holds that value. If another
        // thread changed the field in the meantime, the returned value differs from previous and
        // the loop tries again with it.
        PropertyChangedEventHandler current = propertyChangedHandler;
        PropertyChangedEventHandler previous;
        do
        {
            previous = current;
            var combined = (PropertyChangedEventHandler)System.Delegate.Combine(previous, value);
            current = Interlocked.CompareExchange(ref propertyChangedHandler, combined, previous);
        }
        while (!object.ReferenceEquals(current, previous));
    }
    remove
    {
        // Removal uses the same retry loop as add, so concurrent add and remove calls do not
        // overwrite each other's delegate lists.
        PropertyChangedEventHandler current = propertyChangedHandler;
        PropertyChangedEventHandler previous;
        do
        {
            previous = current;
            var reduced = (PropertyChangedEventHandler)System.Delegate.Remove(previous, value);
            current = Interlocked.CompareExchange(ref propertyChangedHandler, reduced, previous);
        }
        while (!object.ReferenceEquals(current, previous));
    }
}
#region ChangeTracking
[DataMember]
public ObjectChangeTracker ChangeTracker
{
    get
    {
        // The tracker is created on first access, so ChangeTracker never reads as null. If null is
        // assigned, the next read creates a new tracker, and the earlier state is lost.
        if(changeTracker==null)
        {
            changeTracker=new ObjectChangeTracker();
        }
        return changeTracker;
    }
    set
    {
        changeTracker=value;
    }
}
/// <summary>
/// Backed by the cargando field. Only the serialization callbacks below change it, because the
/// setter is private.
/// </summary>
protected bool IsDeserializing
{
    get
    {
        return cargando;
    }
    private set
    {
        cargando=value;
    }
}
[OnDeserializing]
public void OnDeserializingMethod(StreamingContext context)
{
    // Runs before members are filled in, so relationship code that checks this flag during loading
    // does nothing while values arrive in any order.
    IsDeserializing=true;
}
[OnDeserialized]
public void OnDeserializedMethod(StreamingContext context)
{
    // Clears the flag after all members are set, then turns tracking on so that later edits made
    // through the setters are recorded.
    IsDeserializing=false;
    ChangeTracker.ChangeTrackingEnabled=true;
}
/// <summary>
/// Moves this record from the previous contact's list to the current Clientes_Contactos and copies
/// its key. For example, when switching from contact A to contact B, A's list loses this record,
/// B's list gains it, and IdContacto becomes B.IdContacto.
/// </summary>
private void AssignContact(Clientes_Contactos previousValue, bool skipKeys = false)
{
    if (IsDeserializing)
    {
        return;
    }
    // The Contains check means the previous contact's list is only changed when it actually holds
    // this record.
    if (previousValue != null && previousValue.Clientes_Historia_Clinica.Contains(this))
    {
        previousValue.Clientes_Historia_Clinica.Remove(this);
    }
    if (Clientes_Contactos != null)
    {
        Clientes_Contactos.Clientes_Historia_Clinica.Add(this);
        IdContacto=Clientes_Contactos.IdContacto;
    }
    else if (!skipKeys)
    {
        IdContacto=null;
    }
}
#endregion

}
}
