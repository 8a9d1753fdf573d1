/*
 * Keeps the back-reference on child records in step with the collections a Clientes object holds,
 * through handlers shaped for NotifyCollectionChangedEventHandler. Each handler does the same
 * three steps: it returns at once while IsDeserializing is true, points one property on every item
 * in NewItems at this client, then clears that property on every item in OldItems that still
 * points here. The handlers never read sender or e.Action, so what they do depends only on which
 * of NewItems and OldItems is filled. One item type can be served by several handlers, each
 * writing a different property (Clientes, Clientes1 and onward), so a single child can carry
 * several separate links to clients.
 */
using System.Collections.Specialized;
using System.ComponentModel;

namespace Lansazo.DataAccess
{
    public partial class Clientes : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Works on Clientes_Empleados through the Clientes property. The handlers after it for the
        /// same type differ only in which numbered property they write.
        /// </summary>
        private void OnClientesEmpleadosChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While IsDeserializing is true the handler leaves every item untouched, so links that
            // arrive with the loaded data are kept as they are.
            if (IsDeserializing)
            {
                return;
            }
            // NewItems is null for a Remove or a Reset, so nothing is linked then. For a Reset
            // both lists are null and no item is touched at all.
            if (e.NewItems != null)
            {
                // The foreach casts each element to Clientes_Empleados, so an element of any other
                // type throws InvalidCastException partway through the list.
                foreach (Clientes_Empleados item in e.NewItems)
                {
                    item.Clientes = this;
                }
            }
            // Old items are handled after new ones. If a Replace puts the same item in both lists,
            // it is first set to this client and then cleared, so it ends up with null.
            if (e.OldItems != null)
            {
                foreach (Clientes_Empleados item in e.OldItems)
                {
                    // The check keeps a removal from undoing a link another client has already
                    // set. For example, if the item was added to client B's list before being
                    // removed from this one, Clientes already equals B and stays B.
                    if (item.Clientes == this)
                    {
                        item.Clientes = null;
                    }
                }
            }
        }

        /// <summary>
        /// The same add and remove logic as the handler above, but through Clientes1. Clientes on
        /// the item is not touched, so the two links can name different clients.
        /// </summary>
        private void OnClientesEmpleadosReplaced(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Clientes_Empleados item in e.NewItems)
                {
                    item.Clientes1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes_Empleados item in e.OldItems)
                {
                    if (item.Clientes1 == this)
                    {
                        item.Clientes1 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Despite the name, this reacts to adds as well as removals, since it reads NewItems and
        /// OldItems without looking at e.Action. It writes Clientes2.
        /// </summary>
        private void OnClientesEmpleadosRemoved(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            // For a plain Add only NewItems is filled: adding two employees gives both Clientes2
            // set to this client and skips the removal loop.
            if (e.NewItems != null)
            {
                foreach (Clientes_Empleados item in e.NewItems)
                {
                    item.Clientes2 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes_Empleados item in e.OldItems)
                {
                    if (item.Clientes2 == this)
                    {
                        item.Clientes2 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern through Clientes3. No other property of the item is read or changed.
        /// </summary>
        private void OnClientesEmpleadosAssigned(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Clientes_Empleados item in e.NewItems)
                {
                    item.Clientes3 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes_Empleados item in e.OldItems)
                {
                    if (item.Clientes3 == this)
                    {
                        item.Clientes3 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern through Clientes4.
        /// </summary>
        private void OnClientesEmpleadosUpdated(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Clientes_Empleados item in e.NewItems)
                {
                    item.Clientes4 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes_Empleados item in e.OldItems)
                {
                    // As in the other handlers, an item whose Clientes4 already names another
                    // client is left alone on removal.
                    if (item.Clientes4 == this)
                    {
                        item.Clientes4 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Links Clientes_Historia_Clinica_Diagnostico items through their Clientes property. It is
        /// the only handler here for that type.
        /// </summary>
        private void OnDiagnosticosChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica_Diagnostico item in e.NewItems)
                {
                    item.Clientes = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica_Diagnostico item in e.OldItems)
                {
                    if (item.Clientes == this)
                    {
                        item.Clientes = null;
                    }
                }
            }
        }

        /// <summary>
        /// First of three handlers for Clientes_Prospectos. This one writes Clientes, and the next
        /// two write Clientes1 and Clientes2.
        /// </summary>
        private void OnProspectosChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Clientes_Prospectos item in e.NewItems)
                {
                    item.Clientes = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes_Prospectos item in e.OldItems)
                {
                    if (item.Clientes == this)
                    {
                        item.Clientes = null;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps Clientes1 on prospect items in step with the list it is attached to. It does not
        /// touch Clientes or Clientes2.
        /// </summary>
        private void OnProspectosReplaced(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Clientes_Prospectos item in e.NewItems)
                {
                    item.Clientes1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes_Prospectos item in e.OldItems)
                {
                    if (item.Clientes1 == this)
                    {
                        item.Clientes1 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps Clientes2 on prospect items in step with its list. Clearing happens only when
        /// Clientes2 still equals this client.
        /// </summary>
        private void OnProspectosAssigned(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Clientes_Prospectos item in e.NewItems)
                {
                    item.Clientes2 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes_Prospectos item in e.OldItems)
                {
                    if (item.Clientes2 == this)
                    {
                        item.Clientes2 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Links Clientes_Prospectos_Seguim items through Clientes. These are a separate type from
        /// Clientes_Prospectos, so the casts here do not accept prospect items.
        /// </summary>
        private void OnSeguimientosChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Clientes_Prospectos_Seguim item in e.NewItems)
                {
                    item.Clientes = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes_Prospectos_Seguim item in e.OldItems)
                {
                    if (item.Clientes == this)
                    {
                        item.Clientes = null;
                    }
                }
            }
        }

        /// <summary>
        /// Here the items are themselves Clientes records. Adding a record sets its Clientes2 to
        /// this client, and removing it clears that link only if it still points here.
        /// </summary>
        private void OnClientesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Each element must be a Clientes instance, and its own collections keep their own
                // handlers. Setting Clientes2 here does not add the item to any list.
                foreach (Clientes item in e.NewItems)
                {
                    item.Clientes2 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Clientes item in e.OldItems)
                {
                    // If this client is added to its own list, it becomes its own Clientes2. A
                    // later removal then clears that link.
                    if (item.Clientes2 == this)
                    {
                        item.Clientes2 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Links Comisiones_Configuracion items through Clientes, using the same rule that removal
        /// clears only a link that still points here.
        /// </summary>
        private void OnConfiguracionesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Comisiones_Configuracion item in e.NewItems)
                {
                    item.Clientes = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Comisiones_Configuracion item in e.OldItems)
                {
                    if (item.Clientes == this)
                    {
                        item.Clientes = null;
                    }
                }
            }
        }

        /// <summary>
        /// Bank reconciliation entries use the property name Clientes, not Clientes.
        /// </summary>
        private void OnCrucesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Like the other handlers, this does nothing while deserializing, so entries loaded
            // with the data keep whatever Clientes value they carried.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ConciliacionBanc_Cruces item in e.NewItems)
                {
                    item.Clientes = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (ConciliacionBanc_Cruces item in e.OldItems)
                {
                    if (item.Clientes == this)
                    {
                        item.Clientes = null;
                    }
                }
            }
        }

        /// <summary>
        /// Links added bank statement movements to this client and unlinks removed ones through
        /// Clientes.
        /// </summary>
        private void OnMovExtractoChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (ConciliacionBanc_MovExtracto item in e.NewItems)
                {
                    item.Clientes = this;
                }
            }
            if (e.OldItems != null)
            {
                // A removed movement whose Clientes is already null or names another client is
                // skipped, so removing it twice leaves it unchanged.
                foreach (ConciliacionBanc_MovExtracto item in e.OldItems)
                {
                    if (item.Clientes == this)
                    {
                        item.Clientes = null;
                    }
                }
            }
        }

        /// <summary>
        /// Links added accounting headers to this client and unlinks removed ones through Clientes.
        /// Clientes1 is handled separately below.
        /// </summary>
        private void OnEncabezadosChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Encabezados_Cont item in e.NewItems)
                {
                    item.Clientes = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Encabezados_Cont item in e.OldItems)
                {
                    // Only Clientes is compared and cleared here. A header removed from this list
                    // keeps any Clientes1 link, which is managed by the handler that follows.
                    if (item.Clientes == this)
                    {
                        item.Clientes = null;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps Clientes1 on each accounting header in step with this list. Clientes is left as it
        /// is, so a header can point to one client through Clientes and to another through Clientes1.
        /// </summary>
        private void OnEncabezadosReplaced(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Encabezados_Cont item in e.NewItems)
                {
                    item.Clientes1 = this;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Encabezados_Cont item in e.OldItems)
                {
                    // Clearing Clientes1 leaves the header's Clientes link as it was, even when
                    // both named this client.
                    if (item.Clientes1 == this)
                    {
                        item.Clientes1 = null;
                    }
                }
            }
        }
    }
}
