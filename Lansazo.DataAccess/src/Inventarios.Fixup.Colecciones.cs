/*
 * Keeps both ends of each Inventarios child relationship in step when one of its child collections
 * reports a change. Every method here has the signature of a collection-changed handler. Each one
 * points every added item at this Inventarios and detaches every removed item that still points
 * here. Fourteen handlers maintain a single reference on the item, and one of those writes
 * Inventarios1 instead of Inventarios. The last two maintain many-to-many links by adding this
 * object to, or removing it from, the item's own Inventarios collection. Every handler does
 * nothing while IsDeserializing is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using System.Collections.Specialized;
using System.Linq;

namespace Lansazo.DataAccess
{
    public partial class Inventarios : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Links and unlinks Encabezados_Mov rows as they enter or leave this object's collection.
        /// Each handler below repeats these steps and differs only in the item type and in the
        /// reference or collection it touches.
        /// </summary>
        private void OnEncabezadosMovChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While IsDeserializing is true, no reference is set or cleared, so an item's
            // back-reference is rewritten only by changes made outside deserialization.
            if (!IsDeserializing)
            {
                // NewItems is null for Remove and Reset notifications, and this check keeps those
                // from throwing. For a Replace, both NewItems and OldItems are set and both blocks
                // run, new items first.
                if (e.NewItems != null)
                {
                    // The typed foreach casts each element, so an element of any other type throws
                    // InvalidCastException.
                    foreach (Encabezados_Mov item in e.NewItems)
                    {
                        // The assignment is unconditional, so it overwrites whatever owner
                        // reference the item held before it was added here.
                        item.Inventarios = this;
                    }
                }
                // OldItems holds the removed entries for Remove and Replace. A Reset notification
                // carries no old items, so items cleared that way keep their reference.
                if (e.OldItems != null)
                {
                    foreach (Encabezados_Mov item in e.OldItems)
                    {
                        // The equality check stops a removal from undoing a later reassignment.
                        // For example, if the item was pointed at another Inventarios B before it
                        // left this collection, it stays with B instead of being set to null.
                        if (item.Inventarios == this)
                        {
                            item.Inventarios = null;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// InterfazPos_Items entries are set to this Inventarios on add and cleared on remove only
        /// if they still point here.
        /// </summary>
        private void OnInterfazPosItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!IsDeserializing)
            {
                if (e.NewItems != null)
                {
                    foreach (InterfazPos_Items item in e.NewItems)
                    {
                        item.Inventarios = this;
                    }
                }
                if (e.OldItems != null)
                {
                    foreach (InterfazPos_Items item in e.OldItems)
                    {
                        if (item.Inventarios == this)
                        {
                            item.Inventarios = null;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Cross records for fixed assets follow the same rule: their Inventarios reference is set
        /// when added and cleared on removal only when it still refers to this object.
        /// </summary>
        private void OnActivosFijosCrucesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!IsDeserializing)
            {
                if (e.NewItems != null)
                {
                    foreach (Inventarios_ActivosFijos_Cruces item in e.NewItems)
                    {
                        item.Inventarios = this;
                    }
                }
                if (e.OldItems != null)
                {
                    foreach (Inventarios_ActivosFijos_Cruces item in e.OldItems)
                    {
                        if (item.Inventarios == this)
                        {
                            item.Inventarios = null;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Accounting-movement rows for fixed assets get the same treatment as the cross records
        /// above.
        /// </summary>
        private void OnActivosFijosMovContableChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!IsDeserializing)
            {
                if (e.NewItems != null)
                {
                    foreach (Inventarios_ActivosFijos_MovContable item in e.NewItems)
                    {
                        item.Inventarios = this;
                    }
                }
                if (e.OldItems != null)
                {
                    foreach (Inventarios_ActivosFijos_MovContable item in e.OldItems)
                    {
                        if (item.Inventarios == this)
                        {
                            item.Inventarios = null;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Quantity-discount rows are linked on add and unlinked on remove, again leaving rows that
        /// already point elsewhere untouched.
        /// </summary>
        private void OnDctosPorCantidadesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!IsDeserializing)
            {
                if (e.NewItems != null)
                {
                    foreach (Inventarios_Dctos_PorCantidades item in e.NewItems)
                    {
                        item.Inventarios = this;
                    }
                }
                if (e.OldItems != null)
                {
                    foreach (Inventarios_Dctos_PorCantidades item in e.OldItems)
                    {
                        if (item.Inventarios == this)
                        {
                            item.Inventarios = null;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Applies the same link and unlink steps to Inventarios_DocRecursos items.
        /// </summary>
        private void OnDocRecursosChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!IsDeserializing)
            {
                if (e.NewItems != null)
                {
                    foreach (Inventarios_DocRecursos item in e.NewItems)
                    {
                        item.Inventarios = this;
                    }
                }
                if (e.OldItems != null)
                {
                    foreach (Inventarios_DocRecursos item in e.OldItems)
                    {
                        if (item.Inventarios == this)
                        {
                            item.Inventarios = null;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Applies the same link and unlink steps to maximum and minimum rows.
        /// </summary>
        private void OnMaximosYMinimosChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!IsDeserializing)
            {
                if (e.NewItems != null)
                {
                    foreach (Inventarios_MaximosYMinimos item in e.NewItems)
                    {
                        item.Inventarios = this;
                    }
                }
                if (e.OldItems != null)
                {
                    foreach (Inventarios_MaximosYMinimos item in e.OldItems)
                    {
                        if (item.Inventarios == this)
                        {
                            item.Inventarios = null;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Personalized price rows keep their Inventarios reference aligned with membership in this
        /// collection.
        /// </summary>
        private void OnPreciosPersonalizadosChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!IsDeserializing)
            {
                if (e.NewItems != null)
                {
                    foreach (Inventarios_Precios_Personalizados item in e.NewItems)
                    {
                        item.Inventarios = this;
                    }
                }
                if (e.OldItems != null)
                {
                    foreach (Inventarios_Precios_Personalizados item in e.OldItems)
                    {
                        if (item.Inventarios == this)
                        {
                            item.Inventarios = null;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Production route rows are linked on add and detached on remove only while they still
        /// point at this object.
        /// </summary>
        private void OnRutasProduccionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!IsDeserializing)
            {
                if (e.NewItems != null)
                {
                    foreach (Inventarios_RutasProduccion item in e.NewItems)
                    {
                        item.Inventarios = this;
                    }
                }
                if (e.OldItems != null)
                {
                    foreach (Inventarios_RutasProduccion item in e.OldItems)
                    {
                        if (item.Inventarios == this)
                        {
                            item.Inventarios = null;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Inventarios_Precios rows follow the same pattern as the personalized prices above.
        /// </summary>
        private void OnPreciosChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!IsDeserializing)
            {
                if (e.NewItems != null)
                {
                    foreach (Inventarios_Precios item in e.NewItems)
                    {
                        item.Inventarios = this;
                    }
                }
                if (e.OldItems != null)
                {
                    foreach (Inventarios_Precios item in e.OldItems)
                    {
                        if (item.Inventarios == this)
                        {
                            item.Inventarios = null;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Inventarios_Formulas has two references to Inventarios. This handler maintains only
        /// Inventarios, so it never touches Inventarios1.
        /// </summary>
        private void OnFormulasOwnerChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!IsDeserializing)
            {
                if (e.NewItems != null)
                {
                    foreach (Inventarios_Formulas item in e.NewItems)
                    {
                        item.Inventarios = this;
                    }
                }
                if (e.OldItems != null)
                {
                    foreach (Inventarios_Formulas item in e.OldItems)
                    {
                        if (item.Inventarios == this)
                        {
                            item.Inventarios = null;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This handler maintains the second reference, Inventarios1, for formulas in the other
        /// collection. One formula can sit in both of this object's collections, and adding or
        /// removing it in one collection leaves the other reference alone.
        /// </summary>
        private void OnFormulasReverseChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!IsDeserializing)
            {
                if (e.NewItems != null)
                {
                    foreach (Inventarios_Formulas item in e.NewItems)
                    {
                        item.Inventarios1 = this;
                    }
                }
                if (e.OldItems != null)
                {
                    foreach (Inventarios_Formulas item in e.OldItems)
                    {
                        // The check compares Inventarios1, not Inventarios, so removing a formula
                        // here never clears its first reference.
                        if (item.Inventarios1 == this)
                        {
                            item.Inventarios1 = null;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reparacion_Automotores items are linked on add and unlinked on remove when they still
        /// point here.
        /// </summary>
        private void OnReparacionAutomotoresChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!IsDeserializing)
            {
                if (e.NewItems != null)
                {
                    foreach (Reparacion_Automotores item in e.NewItems)
                    {
                        item.Inventarios = this;
                    }
                }
                if (e.OldItems != null)
                {
                    foreach (Reparacion_Automotores item in e.OldItems)
                    {
                        if (item.Inventarios == this)
                        {
                            item.Inventarios = null;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rips_Encabezados items follow the same single-reference pattern.
        /// </summary>
        private void OnRipsEncabezadosChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!IsDeserializing)
            {
                if (e.NewItems != null)
                {
                    foreach (Rips_Encabezados item in e.NewItems)
                    {
                        item.Inventarios = this;
                    }
                }
                if (e.OldItems != null)
                {
                    foreach (Rips_Encabezados item in e.OldItems)
                    {
                        if (item.Inventarios == this)
                        {
                            item.Inventarios = null;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Here the item's Inventarios is a collection, not a single reference, so a color and size
        /// entry can belong to several Inventarios at once.
        /// </summary>
        private void OnColoresTallasChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!IsDeserializing)
            {
                if (e.NewItems != null)
                {
                    foreach (Inventarios_Colores_Tallas item in e.NewItems)
                    {
                        // The link is made by adding this object to the item's collection. A null
                        // collection on the item throws NullReferenceException here.
                        item.Inventarios.Add(this);
                    }
                }
                if (e.OldItems != null)
                {
                    foreach (Inventarios_Colores_Tallas item in e.OldItems)
                    {
                        // This object is removed only when the item actually lists it, and links
                        // the item has to other Inventarios are kept.
                        if (item.Inventarios.Contains(this))
                        {
                            item.Inventarios.Remove(this);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Lots are many-to-many like the color and size entries: adding a lot appends this object
        /// to the lot's Inventarios collection.
        /// </summary>
        private void OnLotesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!IsDeserializing)
            {
                if (e.NewItems != null)
                {
                    foreach (Inventarios_Lotes item in e.NewItems)
                    {
                        item.Inventarios.Add(this);
                    }
                }
                if (e.OldItems != null)
                {
                    foreach (Inventarios_Lotes item in e.OldItems)
                    {
                        // Removal from the lot's collection happens only when this object is
                        // present, and any other Inventarios the lot lists stay linked.
                        if (item.Inventarios.Contains(this))
                        {
                            item.Inventarios.Remove(this);
                        }
                    }
                }
            }
        }
    }
}
