/*
 * Keeps both ends of this customer's in-memory associations in step. The FixUp methods take the
 * value a navigation property held before it changed. The many-to-one methods detach this customer
 * from the old owner's collection, attach it to the new one and copy that owner's key. The
 * one-to-one methods point the new partner back here. The collection handlers are subscribed to
 * change events on this customer's child lists. They set or clear each affected item's
 * back-reference to this customer. Every method returns at once while IsDeserializing is set, so a
 * graph being loaded is left as it arrives.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Linq;
    
    
    public partial class Clientes : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Association Fixup
    
        /// <summary>
        /// Moves this customer under the parent held in Clientes2 and keeps the parent's Clientes1
        /// list and IdCliVendedor in step with it. With skipKeys true, clearing the parent leaves
        /// IdCliVendedor as it is, so a key loaded on its own is not wiped.
        /// </summary>
        private void FixUpClientesRelation(Clientes previousValue, bool skipKeys = false)
        {
            // No collection or key is touched here while IsDeserializing is set, so the link stays
            // exactly as loaded.
            if (IsDeserializing)
            {
                return;
            }
    
            // Removal happens only when this customer is actually in the old parent's Clientes1
            // list; a null previous value skips this step.
            if (previousValue != null && previousValue.Clientes1.Contains(this))
            {
                previousValue.Clientes1.Remove(this);
            }
    
            if (Clientes2 != null)
            {
                Clientes2.Clientes1.Add(this);

                // The key is copied from the parent after the add, so IdCliVendedor always
                // follows the object reference while one is set.
                IdCliVendedor = Clientes2.IdCliente;
            }
            else if (!skipKeys)
            {
                // This branch runs only when the parent was cleared and skipKeys is false, so the
                // key cannot point at a parent the object no longer holds.
                IdCliVendedor = null;
            }
        }
    
        private void FixUpVendedorRelation(Clientes_Vendedores previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The old partner is cleared only if it still points here. If it has already been
            // linked to another customer, that newer link is kept.
            if (previousValue != null && ReferenceEquals(previousValue.Clientes, this))
            {
                previousValue.Clientes = null;
            }
    
            if (Clientes_Vendedores != null)
            {
                // Pointing the new partner back at this customer completes the one-to-one link
                // from the other side.
                Clientes_Vendedores.Clientes = this;
            }
        }
    
        private void FixUpEspecialRelation(Clientes_Especial previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The same guard as for Clientes_Vendedores applies: an old Clientes_Especial that has
            // since moved to another customer keeps its link.
            if (previousValue != null && ReferenceEquals(previousValue.Clientes, this))
            {
                previousValue.Clientes = null;
            }
    
            if (Clientes_Especial != null)
            {
                // This sets the back-reference for the new Clientes_Especial, making the link
                // symmetric.
                Clientes_Especial.Clientes = this;
            }
        }
    
        /// <summary>
        /// Same pattern as the parent link, keyed by IdActividad. Example: moving from activity A to
        /// B removes this customer from A.Clientes, adds it to B.Clientes and copies B's
        /// IdActividad.
        /// </summary>
        private void FixUpActividadEconRelation(Empresas_ActividadesEcon previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains guard means a customer that was never in the old activity's list is not
            // removed from it.
            if (previousValue != null && previousValue.Clientes.Contains(this))
            {
                previousValue.Clientes.Remove(this);
            }
    
            if (Empresas_ActividadesEcon != null)
            {
                Empresas_ActividadesEcon.Clientes.Add(this);

                IdActividad = Empresas_ActividadesEcon.IdActividad;
            }
            else if (!skipKeys)
            {
                // Without this step a cleared activity would leave a stale IdActividad behind,
                // unless skipKeys asks to keep it.
                IdActividad = null;
            }
        }
    
        /// <summary>
        /// Same pattern, keyed by IdTipoRegimen. With skipKeys true, a null regime keeps the
        /// existing key.
        /// </summary>
        private void FixUpTiposRegimenRelation(Clientes_TiposRegimen previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // This mirrors the activity case: the customer leaves the previous regime's Clientes
            // list only if it is in it.
            if (previousValue != null && previousValue.Clientes.Contains(this))
            {
                previousValue.Clientes.Remove(this);
            }
    
            if (Clientes_TiposRegimen != null)
            {
                Clientes_TiposRegimen.Clientes.Add(this);

                // IdTipoRegimen is taken from the regime after the add, so the key tracks the
                // reference while one is set.
                IdTipoRegimen = Clientes_TiposRegimen.IdTipoRegimen;
            }
            else if (!skipKeys)
            {
                IdTipoRegimen = null;
            }
        }
    
        private void OnCitasClientesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Added items are pointed at this customer. A Replace event carries both NewItems and
            // OldItems; new items are handled first, then old ones. A Reset event carries neither
            // list, so nothing changes for it.
            if (e.NewItems != null)
            {
                // The typed foreach casts each item, so an item of any other type throws
                // InvalidCastException.
                foreach (Citas_Clientes item in e.NewItems)
                {
                    item.Clientes = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Citas_Clientes item in e.OldItems)
                {
                    // A removed appointment is detached only if it still points here. An item
                    // already reassigned elsewhere keeps its owner.
                    if (ReferenceEquals(item.Clientes, this))
                    {
                        item.Clientes = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// This follows the same add-then-remove pattern as the appointments handler, applied to
        /// the Clientes property of each Clientes_Bancos_Codigos item.
        /// </summary>
        private void OnBancosCodigosChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Clientes_Bancos_Codigos item in e.NewItems)
                {
                    item.Clientes = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Clientes_Bancos_Codigos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes, this))
                    {
                        item.Clientes = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// This handles a second list of Clientes_Bancos_Codigos, which links through the items'
        /// Clientes1 property rather than Clientes.
        /// </summary>
        private void OnBancosCodigosReset(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Clientes_Bancos_Codigos item in e.NewItems)
                {
                    item.Clientes1 = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Clientes_Bancos_Codigos item in e.OldItems)
                {
                    // Only items whose Clientes1 is still this customer are cleared.
                    if (ReferenceEquals(item.Clientes1, this))
                    {
                        item.Clientes1 = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Contacts get the same treatment: added items point here, and removed ones are cleared
        /// only while they still do.
        /// </summary>
        private void OnContactosChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Clientes_Contactos item in e.NewItems)
                {
                    item.Clientes = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Clientes_Contactos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes, this))
                    {
                        item.Clientes = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Document resources are linked through Clientes. Items in OldItems that point to some
        /// other customer are left alone.
        /// </summary>
        private void OnDocRecursosChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Clientes_DocRecursos item in e.NewItems)
                {
                    item.Clientes = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Clientes_DocRecursos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes, this))
                    {
                        item.Clientes = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Bank entries of type Clientes_Empleados_Bancos are bound through their Clientes
        /// property.
        /// </summary>
        private void OnEmpleadosBancosChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Clientes_Empleados_Bancos item in e.NewItems)
                {
                    item.Clientes = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Clientes_Empleados_Bancos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes, this))
                    {
                        item.Clientes = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// Clientes_Empleados items in this list are linked through Clientes. The two handlers that
        /// follow bind the same item type through Clientes1 and Clientes2, so each list drives a
        /// different link on the item.
        /// </summary>
        private void OnEmpleadosChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Clientes_Empleados item in e.NewItems)
                {
                    item.Clientes = this;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Clientes_Empleados item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes, this))
                    {
                        item.Clientes = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// This handler processes added as well as removed items, setting or clearing Clientes1 on
        /// each.
        /// </summary>
        private void OnEmpleadosRemoved(object sender, NotifyCollectionChangedEventArgs e)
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
                    // The ReferenceEquals check keeps an item moved to another customer's list
                    // from losing its new Clientes1.
                    if (ReferenceEquals(item.Clientes1, this))
                    {
                        item.Clientes1 = null;
                    }
                }
            }
        }
    
        /// <summary>
        /// This handler binds Clientes_Empleados items through Clientes2. Removal clears that
        /// property only while it still refers to this customer.
        /// </summary>
        private void OnRipsEncabezadosChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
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
                    if (ReferenceEquals(item.Clientes2, this))
                    {
                        item.Clientes2 = null;
                    }
                }
            }
        }
    #endregion

    }
}
