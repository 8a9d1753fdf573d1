/*
 * Keeps eight navigation references of a clinical-history record in step with their reverse
 * collections and nullable integer keys. Each private Sync method follows the same order. It
 * returns at once while EntityStateHelper.IsDeserializing is true, detaches this record from the
 * previous target's collection, then reads the current target through an accessor. A non-null
 * target gets this record added to its collection and its id written into the matching key. A null
 * target clears the key unless preserveForeignKey is true. One method handles a Clientes_Contactos
 * target, three handle Clientes and four handle Inventarios_Unidades, each pairing its own reader,
 * accessor and key setter.
 */
using System;
using System.ComponentModel;

namespace Lansazo.DataAccess
{
    public partial class Clientes_Historia_Clinica : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// previousValue is the target referenced before the change and may be null when there was
        /// none; preserveForeignKey matters only when the new reference is null.
        /// </summary>
        private void SyncContactosKey(Clientes_Contactos previousValue, bool preserveForeignKey = false)
        {
            // Returning here leaves the old collection, the new collection and the key untouched
            // while deserialization is in progress.
            if (EntityStateHelper.IsDeserializing(this))
            {
                return;
            }

            // The removal runs only when the previous target exists and
            // RelationshipFixupA.Contains reports this record in its collection, so detaching from
            // a target that never listed it does nothing.
            if (previousValue != null && RelationshipFixupA.Contains(ContactosKeyReader.GetHistorias(previousValue), this))
            {
                RelationshipFixupB.Remove(ContactosKeyReader.GetHistorias(previousValue), this);
            }

            // The current target is read after the detach step, so if previous and current are the
            // same object the record is removed and then added back.
            Clientes_Contactos current = ContactosAccessor.GetContacto(this);
            if (current != null)
            {
                ReferenceBinder.Add(ContactosKeyReader.GetHistorias(current), this);
                // The key copies the target's id wrapped as int?; for example, a contact whose id
                // is 12 leaves the key at 12.
                ContactosKeySetter.SetKey(this, new int?(ContactosIdReader.GetId(current)));
            }
            else if (!preserveForeignKey)
            {
                // Reached only when the reference is null and preserveForeignKey is false; with
                // the flag true, an existing key such as 12 stays 12 even though the reference is
                // gone.
                ContactosKeySetter.SetKey(this, null);
            }
        }

        /// <summary>
        /// Same sequence as SyncContactosKey, but for a Clientes target read through
        /// ClienteAccessor, with ClienteKeyReader giving the collection on both old and new
        /// targets.
        /// </summary>
        private void SyncClienteLink(Clientes previousValue, bool preserveForeignKey = false)
        {
            if (EntityStateHelper.IsDeserializing(this))
            {
                return;
            }

            if (previousValue != null && RelationshipFixupA.Contains(ClienteKeyReader.GetHistorias(previousValue), this))
            {
                RelationshipFixupB.Remove(ClienteKeyReader.GetHistorias(previousValue), this);
            }

            Clientes current = ClienteAccessor.GetCliente(this);
            if (current != null)
            {
                ReferenceBinder.Add(ClienteKeyReader.GetHistorias(current), this);
                // The id comes from ClienteIdReader2, which the other two Clientes methods also
                // use, while the key written here goes through ClienteKeySetter.
                ClienteKeySetter.SetKey(this, new int?(ClienteIdReader2.GetId(current)));
            }
            else if (!preserveForeignKey)
            {
                ClienteKeySetter.SetKey(this, null);
            }
        }

        /// <summary>
        /// Differs from SyncClienteLink only in its collection reader (ClienteIdReader), accessor
        /// (ClienteLinkAccessor) and key setter (ClienteIdSetter); mixing them up would attach the
        /// record to one relationship while writing another's key.
        /// </summary>
        private void SyncClienteKey(Clientes previousValue, bool preserveForeignKey = false)
        {
            if (EntityStateHelper.IsDeserializing(this))
            {
                return;
            }

            if (previousValue != null && RelationshipFixupA.Contains(ClienteIdReader.GetHistorias(previousValue), this))
            {
                RelationshipFixupB.Remove(ClienteIdReader.GetHistorias(previousValue), this);
            }

            Clientes current = ClienteLinkAccessor.GetCliente(this);
            if (current != null)
            {
                ReferenceBinder.Add(ClienteIdReader.GetHistorias(current), this);
                ClienteIdSetter.SetKey(this, new int?(ClienteIdReader2.GetId(current)));
            }
            else if (!preserveForeignKey)
            {
                ClienteIdSetter.SetKey(this, null);
            }
        }

        /// <summary>
        /// Third Clientes relationship, using ClienteCodeReader, HistoriaClienteAccessor and
        /// ClienteCodeSetter; removal and addition use the same reader so the record leaves and
        /// joins the same kind of collection.
        /// </summary>
        private void SyncHistoriaClienteRef(Clientes previousValue, bool preserveForeignKey = false)
        {
            if (EntityStateHelper.IsDeserializing(this))
            {
                return;
            }

            if (previousValue != null && RelationshipFixupA.Contains(ClienteCodeReader.GetHistorias(previousValue), this))
            {
                RelationshipFixupB.Remove(ClienteCodeReader.GetHistorias(previousValue), this);
            }

            Clientes current = HistoriaClienteAccessor.GetCliente(this);
            if (current != null)
            {
                ReferenceBinder.Add(ClienteCodeReader.GetHistorias(current), this);
                ClienteCodeSetter.SetKey(this, new int?(ClienteIdReader2.GetId(current)));
            }
            else if (!preserveForeignKey)
            {
                ClienteCodeSetter.SetKey(this, null);
            }
        }

        /// <summary>
        /// First of the four Inventarios_Unidades methods; all of them take the id from
        /// NullableIdResolver and differ only in reader, accessor and key setter.
        /// </summary>
        private void SyncUnidadesLink(Inventarios_Unidades previousValue, bool preserveForeignKey = false)
        {
            if (EntityStateHelper.IsDeserializing(this))
            {
                return;
            }

            if (previousValue != null && RelationshipFixupA.Contains(UnidadKeyReader.GetHistorias(previousValue), this))
            {
                RelationshipFixupB.Remove(UnidadKeyReader.GetHistorias(previousValue), this);
            }

            Inventarios_Unidades current = UnidadAccessor.GetUnidad(this);
            if (current != null)
            {
                ReferenceBinder.Add(UnidadKeyReader.GetHistorias(current), this);
                // The unit id is stored through NullableSlotWriterF as a nullable int, so the null
                // branch below can clear the same key.
                NullableSlotWriterF.SetKey(this, new int?(NullableIdResolver.GetId(current)));
            }
            else if (!preserveForeignKey)
            {
                NullableSlotWriterF.SetKey(this, null);
            }
        }

        /// <summary>
        /// Uses UnidadCodeReader for both collections, UnidadLinkAccessor for the current unit and
        /// InventoryIdSetterB for the key.
        /// </summary>
        private void SyncUnidadesKey(Inventarios_Unidades previousValue, bool preserveForeignKey = false)
        {
            if (EntityStateHelper.IsDeserializing(this))
            {
                return;
            }

            if (previousValue != null && RelationshipFixupA.Contains(UnidadCodeReader.GetHistorias(previousValue), this))
            {
                RelationshipFixupB.Remove(UnidadCodeReader.GetHistorias(previousValue), this);
            }

            Inventarios_Unidades current = UnidadLinkAccessor.GetUnidad(this);
            if (current != null)
            {
                ReferenceBinder.Add(UnidadCodeReader.GetHistorias(current), this);
                InventoryIdSetterB.SetKey(this, new int?(NullableIdResolver.GetId(current)));
            }
            else if (!preserveForeignKey)
            {
                InventoryIdSetterB.SetKey(this, null);
            }
        }

        /// <summary>
        /// Uses UnidadRefReader for both collections, UnidadRefAccessor for the current unit and
        /// InventoryIdSetterA for the key.
        /// </summary>
        private void SyncUnidadesCode(Inventarios_Unidades previousValue, bool preserveForeignKey = false)
        {
            if (EntityStateHelper.IsDeserializing(this))
            {
                return;
            }

            if (previousValue != null && RelationshipFixupA.Contains(UnidadRefReader.GetHistorias(previousValue), this))
            {
                RelationshipFixupB.Remove(UnidadRefReader.GetHistorias(previousValue), this);
            }

            Inventarios_Unidades current = UnidadRefAccessor.GetUnidad(this);
            if (current != null)
            {
                ReferenceBinder.Add(UnidadRefReader.GetHistorias(current), this);
                InventoryIdSetterA.SetKey(this, new int?(NullableIdResolver.GetId(current)));
            }
            else if (!preserveForeignKey)
            {
                InventoryIdSetterA.SetKey(this, null);
            }
        }

        /// <summary>
        /// Uses UnidadSlotReader, UnidadSlotAccessor and NullableSlotWriterD; as in the others, a
        /// null unit with preserveForeignKey false clears the key to null.
        /// </summary>
        private void SyncUnidadesSlot(Inventarios_Unidades previousValue, bool preserveForeignKey = false)
        {
            if (EntityStateHelper.IsDeserializing(this))
            {
                return;
            }

            if (previousValue != null && RelationshipFixupA.Contains(UnidadSlotReader.GetHistorias(previousValue), this))
            {
                RelationshipFixupB.Remove(UnidadSlotReader.GetHistorias(previousValue), this);
            }

            Inventarios_Unidades current = UnidadSlotAccessor.GetUnidad(this);
            if (current != null)
            {
                ReferenceBinder.Add(UnidadSlotReader.GetHistorias(current), this);
                NullableSlotWriterD.SetKey(this, new int?(NullableIdResolver.GetId(current)));
            }
            else if (!preserveForeignKey)
            {
                NullableSlotWriterD.SetKey(this, null);
            }
        }
    }
}
