using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.ServiceModel;
using System.ComponentModel;

namespace Lansazo.DataAccess 
{
    public partial class Clientes : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Keeps each accounting header's Clientes2 reference in step with this customer's
        /// collection: added items are pointed at this customer, and removed items lose the
        /// reference only if they still point here.
        /// </summary>
        void OnEncabezadosContChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // SkipCollectionFixup lets bulk loading or the reverse side of the relationship fill
            // the collection without these handlers rewriting references, which could otherwise
            // bounce changes back and forth between the two sides.
            if (SkipCollectionFixup) return;
    
            // NewItems and OldItems are null for events that carry no items, such as Reset. So a
            // Clear() that raises Reset leaves every removed record still pointing at this
            // customer.
            if (e.NewItems != null)
            {
                // These are new entities to the parent and need to be related to it.
                foreach (Encabezados_Cont record in e.NewItems)
                    record.Clientes2 = this;
            }
    
            // On a Replace event, NewItems and OldItems are both filled. Added items are handled
            // first, so a record that shows up in both keeps its reference to this customer only
            // if the removal check no longer matches.
            if (e.OldItems != null)
            {
                foreach (Encabezados_Cont record in e.OldItems)
                    if (record.Clientes2 == this)
                        record.Clientes2 = null;
            }
        }
        /// <summary>
        /// The same fixup pattern applies to fixed assets through their Clientes reference; the
        /// null and identity rules work as described for Encabezados_Cont.
        /// </summary>
        void OnInventariosActivosFijosChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (SkipCollectionFixup) return;
    
            if (e.NewItems != null)
            {
                // These are new entities to the parent and need to be related to it.
                foreach (Inventarios_ActivosFijos record in e.NewItems)
                    record.Clientes = this;
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventarios_ActivosFijos record in e.OldItems)
                    if (record.Clientes == this)
                        record.Clientes = null;
            }
        }
        void OnInventariosBodegasChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (SkipCollectionFixup) return;
    
            if (e.NewItems != null)
            {
                // These are new entities to the parent and need to be related to it.
                foreach (Inventarios_Bodegas record in e.NewItems)
                    record.Clientes = this;
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventarios_Bodegas record in e.OldItems)
                    if (record.Clientes == this)
                        record.Clientes = null;
            }
        }
        void OnInventariosLotesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (SkipCollectionFixup) return;
    
            if (e.NewItems != null)
            {
                // These are new entities to the parent and need to be related to it.
                foreach (Inventarios_Lotes record in e.NewItems)
                    record.Clientes = this;
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventarios_Lotes record in e.OldItems)
                    if (record.Clientes == this)
                        record.Clientes = null;
            }
        }
        /// <summary>
        /// Payroll withholdings link back to this customer through their Clientes reference.
        /// </summary>
        void OnNominaRetefuenteChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (SkipCollectionFixup) return;
    
            if (e.NewItems != null)
            {
                // These are new entities to the parent and need to be related to it.
                foreach (Nomina_Retefuente record in e.NewItems)
                    record.Clientes = this;
            }
    
            if (e.OldItems != null)
            {
                foreach (Nomina_Retefuente record in e.OldItems)
                    if (record.Clientes == this)
                        record.Clientes = null;
            }
        }
        /// <summary>
        /// Property complexes link back to this customer through their Clientes reference.
        /// </summary>
        void OnPHConjuntosChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (SkipCollectionFixup) return;
    
            if (e.NewItems != null)
            {
                // These are new entities to the parent and need to be related to it.
                foreach (PH_Conjuntos record in e.NewItems)
                    record.Clientes = this;
            }
    
            if (e.OldItems != null)
            {
                foreach (PH_Conjuntos record in e.OldItems)
                    if (record.Clientes == this)
                        record.Clientes = null;
            }
        }
        void OnReparacionAutomotoresChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (SkipCollectionFixup) return;
    
            if (e.NewItems != null)
            {
                // These are new entities to the parent and need to be related to it.
                foreach (Reparacion_Automotores record in e.NewItems)
                    record.Clientes = this;
            }
    
            if (e.OldItems != null)
            {
                foreach (Reparacion_Automotores record in e.OldItems)
                    if (record.Clientes == this)
                        record.Clientes = null;
            }
        }
        void OnTicketsSeguimChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (SkipCollectionFixup) return;
    
            if (e.NewItems != null)
            {
                // These are new entities to the parent and need to be related to it.
                foreach (Tickets_Seguim record in e.NewItems)
                    record.Clientes = this;
            }
    
            if (e.OldItems != null)
            {
                foreach (Tickets_Seguim record in e.OldItems)
                    if (record.Clientes == this)
                        record.Clientes = null;
            }
        }
        void OnUsuariosChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (SkipCollectionFixup) return;
    
            if (e.NewItems != null)
            {
                // These are new entities to the parent and need to be related to it.
                foreach (Usuarios record in e.NewItems)
                    record.Clientes = this;
            }
    
            if (e.OldItems != null)
            {
                foreach (Usuarios record in e.OldItems)
                    if (record.Clientes == this)
                        record.Clientes = null;
            }
        }
        /// <summary>
        /// Rips_Encabezados points back to a customer through six separate references, one per
        /// role. Each of these six handlers only touches the reference for its own role, so the
        /// same report can name this customer in several roles at once without one removal clearing
        /// another.
        /// </summary>
        void OnRipsEncabezadosPrimaryChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (SkipCollectionFixup) return;
    
            if (e.NewItems != null)
            {
                // These are new entities to the parent and need to be related to it.
                foreach (Rips_Encabezados record in e.NewItems)
                    record.Clientes = this;
            }
    
            if (e.OldItems != null)
            {
                foreach (Rips_Encabezados record in e.OldItems)
                    if (record.Clientes == this)
                        record.Clientes = null;
            }
        }
        void OnRipsEncabezadosSecondaryChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (SkipCollectionFixup) return;
    
            if (e.NewItems != null)
            {
                // These are new entities to the parent and need to be related to it.
                foreach (Rips_Encabezados record in e.NewItems)
                    record.Clientes1 = this;
            }
    
            if (e.OldItems != null)
            {
                foreach (Rips_Encabezados record in e.OldItems)
                    if (record.Clientes1 == this)
                        record.Clientes1 = null;
            }
        }
        void OnRipsEncabezadosTertiaryChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (SkipCollectionFixup) return;
    
            if (e.NewItems != null)
            {
                // These are new entities to the parent and need to be related to it.
                foreach (Rips_Encabezados record in e.NewItems)
                    record.Clientes2 = this;
            }
    
            if (e.OldItems != null)
            {
                foreach (Rips_Encabezados record in e.OldItems)
                    if (record.Clientes2 == this)
                        record.Clientes2 = null;
            }
        }
        void OnRipsEncabezadosQuaternaryChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (SkipCollectionFixup) return;
    
            if (e.NewItems != null)
            {
                // These are new entities to the parent and need to be related to it.
                foreach (Rips_Encabezados record in e.NewItems)
                    record.Clientes3 = this;
            }
    
            if (e.OldItems != null)
            {
                foreach (Rips_Encabezados record in e.OldItems)
                    if (record.Clientes3 == this)
                        record.Clientes3 = null;
            }
        }
        void OnRipsEncabezadosQuinaryChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (SkipCollectionFixup) return;
    
            if (e.NewItems != null)
            {
                // These are new entities to the parent and need to be related to it.
                foreach (Rips_Encabezados record in e.NewItems)
                    record.Clientes4 = this;
            }
    
            if (e.OldItems != null)
            {
                foreach (Rips_Encabezados record in e.OldItems)
                    if (record.Clientes4 == this)
                        record.Clientes4 = null;
            }
        }
        void OnRipsEncabezadosSenaryChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (SkipCollectionFixup) return;
    
            if (e.NewItems != null)
            {
                // These are new entities to the parent and need to be related to it.
                foreach (Rips_Encabezados record in e.NewItems)
                    record.Clientes5 = this;
            }
    
            if (e.OldItems != null)
            {
                foreach (Rips_Encabezados record in e.OldItems)
                    if (record.Clientes5 == this)
                        record.Clientes5 = null;
            }
        }
        /// <summary>
        /// Many-to-many link: unlike the other handlers, this one edits the type's own Clientes
        /// collection instead of setting a single reference, so each type must already have a
        /// non-null Clientes collection when it is added or removed here.
        /// </summary>
        void OnClientesTiposChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (SkipCollectionFixup) return;
    
            if (e.NewItems != null)
            {
                // These are new entities to the parent and need to be related to it.
                foreach (Clientes_Tipos record in e.NewItems)
                    record.Clientes.Add(this);
            }
    
            if (e.OldItems != null)
            {
                foreach (Clientes_Tipos record in e.OldItems)
                    if (record.Clientes.Contains(this))
                        record.Clientes.Remove(this);
            }
        }
    
    }
}
