/*
 * Keeps this header's child collections and the children's links back to it in step. Each handler
 * reacts to one collection's change event by pointing every added child at this header and
 * unhooking every removed child that still points here. All handlers share one rule: while
 * IsDeserializing is set they return at once and touch no child. The Clientes handler differs by
 * writing to each client's Encabezados5 list instead of a single owner field. Beyond reading
 * IsDeserializing, the handlers keep no state of their own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Specialized;
using System.Linq;
namespace Lansazo.DataAccess
{
    public partial class Encabezados : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Syncs each Clientes_Prospectos_DocRecursos item's Encabezados reference with its
        /// membership in this header's collection; sender is never read, so only the event's
        /// NewItems and OldItems decide what changes.
        /// </summary>
        private void OnProspectosDocRecursosCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While the header is being deserialized, the collection is changed without touching
            // any item's owner. Items added or removed in that window keep whatever owner they
            // already had.
            if (IsDeserializing)
            {
                return;
            }

            // Added items are handled first, and each one's Encabezados is set to this header even
            // if it already pointed at another header, so the last collection to receive an item
            // ends up as its owner.
            if (e.NewItems != null)
            {
                // The typed foreach variable casts each element, so an item of any other type in
                // the event's list throws InvalidCastException.
                foreach (Clientes_Prospectos_DocRecursos item in e.NewItems)
                {
                    item.Encabezados = this;
                }
            }

            // When the event carries neither list, as with a Reset, both loops are skipped and no
            // reference changes.
            if (e.OldItems != null)
            {
                foreach (Clientes_Prospectos_DocRecursos item in e.OldItems)
                {
                    // The owner is cleared only if it is still this header. For example, an item
                    // moved from header A to header B is added to B first, which sets its owner to
                    // B; when A then removes it, A sees B as the owner and leaves it alone.
                    if (ReferenceEquals(item.Encabezados, this))
                    {
                        item.Encabezados = null;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for Encabezados_Cont children: skip while deserializing, claim added items,
        /// release removed ones that still point here.
        /// </summary>
        private void OnContCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Encabezados_Cont item in e.NewItems)
                {
                    item.Encabezados = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Encabezados_Cont item in e.OldItems)
                {
                    if (ReferenceEquals(item.Encabezados, this))
                    {
                        item.Encabezados = null;
                    }
                }
            }
        }

        /// <summary>
        /// Encabezados_Mov children; as in the other handlers, added items are claimed before
        /// removed ones are checked.
        /// </summary>
        private void OnMovCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Encabezados_Mov item in e.NewItems)
                {
                    item.Encabezados = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Encabezados_Mov item in e.OldItems)
                {
                    if (ReferenceEquals(item.Encabezados, this))
                    {
                        item.Encabezados = null;
                    }
                }
            }
        }

        /// <summary>
        /// Encabezados_PagoDet children; a removed item that was already reassigned elsewhere keeps
        /// its new owner because of the ReferenceEquals check.
        /// </summary>
        private void OnPagoDetCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Encabezados_PagoDet item in e.NewItems)
                {
                    item.Encabezados = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Encabezados_PagoDet item in e.OldItems)
                {
                    if (ReferenceEquals(item.Encabezados, this))
                    {
                        item.Encabezados = null;
                    }
                }
            }
        }

        /// <summary>
        /// Encabezados_Aportes_Fijos children follow the same back-reference rule.
        /// </summary>
        private void OnAportesFijosCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Encabezados_Aportes_Fijos item in e.NewItems)
                {
                    item.Encabezados = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Encabezados_Aportes_Fijos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Encabezados, this))
                    {
                        item.Encabezados = null;
                    }
                }
            }
        }

        /// <summary>
        /// Encabezados_DocRecursos children; an empty NewItems or OldItems list runs no iterations
        /// and changes nothing.
        /// </summary>
        private void OnDocRecursosCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Encabezados_DocRecursos item in e.NewItems)
                {
                    item.Encabezados = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Encabezados_DocRecursos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Encabezados, this))
                    {
                        item.Encabezados = null;
                    }
                }
            }
        }

        /// <summary>
        /// Nomina_Notas children; setting Encabezados to null on removal leaves the note with no
        /// owning header.
        /// </summary>
        private void OnNotasCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Nomina_Notas item in e.NewItems)
                {
                    item.Encabezados = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Nomina_Notas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Encabezados, this))
                    {
                        item.Encabezados = null;
                    }
                }
            }
        }

        /// <summary>
        /// Nomina_Movimientos children follow the same single-owner pattern.
        /// </summary>
        private void OnMovimientosCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Nomina_Movimientos item in e.NewItems)
                {
                    item.Encabezados = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Nomina_Movimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Encabezados, this))
                    {
                        item.Encabezados = null;
                    }
                }
            }
        }

        /// <summary>
        /// Nomina_Retefuente children follow the same single-owner pattern.
        /// </summary>
        private void OnRetefuenteCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Nomina_Retefuente item in e.NewItems)
                {
                    item.Encabezados = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Nomina_Retefuente item in e.OldItems)
                {
                    if (ReferenceEquals(item.Encabezados, this))
                    {
                        item.Encabezados = null;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the other handlers, clients are linked many-to-many: each client keeps this header
        /// in its Encabezados5 list, so a client can be linked to several headers.
        /// </summary>
        private void OnClientesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, the clients' Encabezados5 lists are left alone for both added
            // and removed clients.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Clientes item in e.NewItems)
                {
                    // Nothing is checked before adding; this header is appended to whatever links
                    // the client already has.
                    item.Encabezados5.Add(this);
                }
            }

            if (e.OldItems != null)
            {
                foreach (Clientes item in e.OldItems)
                {
                    // The link is removed only if it exists. Removing a client that was added
                    // while deserializing leaves nothing to undo.
                    if (item.Encabezados5.Contains(this))
                    {
                        item.Encabezados5.Remove(this);
                    }
                }
            }
        }

        /// <summary>
        /// DocElectronicos children use the single-owner pattern again: Encabezados is set on add
        /// and cleared on remove only while it is still this header.
        /// </summary>
        private void OnDocElectronicosCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (DocElectronicos item in e.NewItems)
                {
                    item.Encabezados = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (DocElectronicos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Encabezados, this))
                    {
                        item.Encabezados = null;
                    }
                }
            }
        }
    }
}
