/*
 * Keeps both ends of this record's relationships in step. Four private methods run after a unit
 * link changes: each takes the record out of the replaced unit's reverse list, adds it to the new
 * unit's list, and copies that unit's Id into the matching key column. Seven collection-changed
 * handlers set or clear the Clientes_Historia_Clinica back-reference on child items as they enter
 * or leave this record's child collections. Every method does nothing while IsDeserializing is
 * true. The sync methods read the new unit from the property itself, so they must be called after
 * the property has been assigned, with the old unit passed as previousValue.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    
    public partial class Clientes_Historia_Clinica : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Keeps the Inventarios_Unidades link two-sided. The previous unit loses this record from
        /// Clientes_Historia_Clinica, the current one gains it, and IdUnidadPesoIdeal follows the unit's
        /// Id.
        /// </summary>
        private void SyncInventoryUnitReference(Inventarios_Unidades previousValue, bool skipKeys = false)
        {
            // Returns before touching any list or key while IsDeserializing is true, so loading a
            // record leaves the unit lists and IdUnidadPesoIdeal exactly as they were restored.
            if (IsDeserializing)
            {
                return;
            }

            // The record is taken out of the old unit's list only when it is listed there; a null
            // previousValue, as on a first assignment, skips this step.
            if (previousValue != null && previousValue.Clientes_Historia_Clinica.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica.Remove(this);
            }

            if (Inventarios_Unidades != null)
            {
                // The new unit comes from the property, not a parameter, so Inventarios_Unidades
                // must already hold the new value when this runs.
                Inventarios_Unidades.Clientes_Historia_Clinica.Add(this);
                // The key copies the unit's Id: linking a unit whose IdUnidad is 7 sets
                // IdUnidadPesoIdeal to 7.
                IdUnidadPesoIdeal = Inventarios_Unidades.IdUnidad;
            }
            else if (!skipKeys)
            {
                // Clearing the link nulls the key unless skipKeys is true; with skipKeys, a record
                // that held 7 still has IdUnidadPesoIdeal 7 after the unit is set to null.
                IdUnidadPesoIdeal = null;
            }
        }

        /// <summary>
        /// Same rule as SyncInventoryUnitReference for the second unit link: Inventarios_Unidades1,
        /// its Clientes_Historia_Clinica1 list and IdUnidadPesoIdeal. Each of the four unit links uses its
        /// own list, so one unit can hold this record in several lists at once.
        /// </summary>
        private void SyncInventoryUnitBinding(Inventarios_Unidades previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Clientes_Historia_Clinica1.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica1.Remove(this);
            }

            if (Inventarios_Unidades1 != null)
            {
                Inventarios_Unidades1.Clientes_Historia_Clinica1.Add(this);
                // Writes the same key column as the first unit link, so whichever of
                // Inventarios_Unidades or Inventarios_Unidades1 was synced last decides
                // IdUnidadPesoIdeal.
                IdUnidadPesoIdeal = Inventarios_Unidades1.IdUnidad;
            }
            else if (!skipKeys)
            {
                IdUnidadPesoIdeal = null;
            }
        }

        /// <summary>
        /// Same rule for Inventarios_Unidades2, Clientes_Historia_Clinica2 and IdUnidadBajarPeso.
        /// </summary>
        private void SyncInventoryUnitOwner(Inventarios_Unidades previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Clientes_Historia_Clinica2.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica2.Remove(this);
            }

            if (Inventarios_Unidades2 != null)
            {
                Inventarios_Unidades2.Clientes_Historia_Clinica2.Add(this);
                // As with the first link, an Inventarios_Unidades2 whose IdUnidad is 3 gives
                // IdUnidadBajarPeso 3.
                IdUnidadBajarPeso = Inventarios_Unidades2.IdUnidad;
            }
            else if (!skipKeys)
            {
                IdUnidadBajarPeso = null;
            }
        }

        /// <summary>
        /// Same rule for Inventarios_Unidades3, Clientes_Historia_Clinica3 and IdUnidadBajarPeso.
        /// </summary>
        private void SyncInventoryUnitLink(Inventarios_Unidades previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Clientes_Historia_Clinica3.Contains(this))
            {
                previousValue.Clientes_Historia_Clinica3.Remove(this);
            }

            if (Inventarios_Unidades3 != null)
            {
                Inventarios_Unidades3.Clientes_Historia_Clinica3.Add(this);
                // Shares IdUnidadBajarPeso with Inventarios_Unidades2, so the later of the two
                // syncs leaves its unit's Id in the column.
                IdUnidadBajarPeso = Inventarios_Unidades3.IdUnidad;
            }
            else if (!skipKeys)
            {
                // Nulls the shared column even if Inventarios_Unidades2 is still set, unless
                // skipKeys is true.
                IdUnidadBajarPeso = null;
            }
        }

        /// <summary>
        /// Points items added to the Diagnostico collection at this record and detaches removed
        /// ones; the handlers below apply the same rule to their own child types.
        /// </summary>
        private void OnDiagnosticoCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                // Each cast is to the collection's item type; an item of any other type throws
                // InvalidCastException here.
                foreach (Clientes_Historia_Clinica_Diagnostico item in e.NewItems)
                {
                    // New items are handled before old ones, so the check below can see that an
                    // item was re-added in the same event.
                    item.Clientes_Historia_Clinica = this;
                }
            }

            // A Reset event carries no OldItems, so clearing a collection that way changes no
            // back-reference.
            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica_Diagnostico item in e.OldItems)
                {
                    // Only detaches an item that still points here and is not among the new items;
                    // a Move or a Replace of the same item lists it in both, so it keeps this
                    // parent, and an item already given another parent is left alone.
                    if (ReferenceEquals(item.Clientes_Historia_Clinica, this) && (e.NewItems == null || !e.NewItems.Contains(item)))
                    {
                        item.Clientes_Historia_Clinica = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule for the Contactos children.
        /// </summary>
        private void OnContactosCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica_Contactos item in e.NewItems)
                {
                    item.Clientes_Historia_Clinica = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica_Contactos item in e.OldItems)
                {
                    // An item moved to another history record first points there, fails the
                    // ReferenceEquals test and keeps its new parent.
                    if (ReferenceEquals(item.Clientes_Historia_Clinica, this) && (e.NewItems == null || !e.NewItems.Contains(item)))
                    {
                        item.Clientes_Historia_Clinica = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule for the Periodontograma children.
        /// </summary>
        private void OnPeriodontogramaCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica_Odontologia_Periodontograma item in e.NewItems)
                {
                    item.Clientes_Historia_Clinica = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica_Odontologia_Periodontograma item in e.OldItems)
                {
                    // A replace that swaps item A for item B sets B to this record and nulls A,
                    // since A is absent from NewItems.
                    if (ReferenceEquals(item.Clientes_Historia_Clinica, this) && (e.NewItems == null || !e.NewItems.Contains(item)))
                    {
                        item.Clientes_Historia_Clinica = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule for the Odontologia children.
        /// </summary>
        private void OnOdontologiaCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica_Odontologia item in e.NewItems)
                {
                    item.Clientes_Historia_Clinica = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica_Odontologia item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes_Historia_Clinica, this) && (e.NewItems == null || !e.NewItems.Contains(item)))
                    {
                        item.Clientes_Historia_Clinica = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule for the DienteDet children.
        /// </summary>
        private void OnDienteDetCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica_Odontologia_DienteDet item in e.NewItems)
                {
                    item.Clientes_Historia_Clinica = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica_Odontologia_DienteDet item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes_Historia_Clinica, this) && (e.NewItems == null || !e.NewItems.Contains(item)))
                    {
                        item.Clientes_Historia_Clinica = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule for the Evolucion children.
        /// </summary>
        private void OnEvolucionCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Clientes_Historia_Clinica_Evolucion item in e.NewItems)
                {
                    item.Clientes_Historia_Clinica = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Clientes_Historia_Clinica_Evolucion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes_Historia_Clinica, this) && (e.NewItems == null || !e.NewItems.Contains(item)))
                    {
                        item.Clientes_Historia_Clinica = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule for the Encabezados items, which also carry a Clientes_Historia_Clinica
        /// reference.
        /// </summary>
        private void OnEncabezadosCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Encabezados item in e.NewItems)
                {
                    item.Clientes_Historia_Clinica = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Encabezados item in e.OldItems)
                {
                    if (ReferenceEquals(item.Clientes_Historia_Clinica, this) && (e.NewItems == null || !e.NewItems.Contains(item)))
                    {
                        // Setting the property to null here is the only detach step; the removed
                        // item is not touched in any other way.
                        item.Clientes_Historia_Clinica = null;
                    }
                }
            }
        }
    }
}

#pragma warning restore 1591
