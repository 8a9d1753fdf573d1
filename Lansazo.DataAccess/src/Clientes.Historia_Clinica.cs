/*
 * Keeps the unit references of a Clientes_Historia_Clinica record in step with nullable stored
 * ids. Each of the eight private methods receives the reference's previous value. Unless
 * deserialization is under way, it unlinks this record from whatever the method's resolver relates
 * to that previous value. It then either writes the current unit's id into a nullable slot and
 * links this record to the current unit's related object, or clears the slot. Several methods
 * share one slot writer, so the order of calls decides which id that slot keeps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Lansazo.DataAccess
{
    public partial class Clientes_Historia_Clinica: IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Returns at once while EntityStateHelper reports this record as deserializing, so nothing
        /// is unlinked, linked or written during that phase; skipKeys only matters when the current
        /// unit is null.
        /// </summary>
        private void ApplyUnitChange(Inventarios_Unidades previousValue, bool skipKeys=false)
        { if (EntityStateHelper.IsDeserializing(this)) return;
            // Removal happens only when a previous value exists and the Contains check finds this
            // record, so a null previous value or a record never linked does nothing.
            if (previousValue != null && RelationshipFixupA.Contains(UnitIdResolverA.GetRelated(previousValue), this)) RelationshipFixupB.Remove(UnitIdResolverA.GetRelated(previousValue), this);
            if (CurrentUnitProviderA.GetCurrent(this) != null)
            {
                // The id is wrapped in int? because the slot is nullable; for a current unit whose
                // id is 7 the slot receives 7, and then this record is linked to that unit's
                // related object.
                NullableSlotWriterA.Write(this, new int?(NullableIdResolver.GetId(CurrentUnitProviderA.GetCurrent(this)))); ReferenceBinder.Add(UnitIdResolverA.GetRelated(CurrentUnitProviderA.GetCurrent(this)), this);
            }
            else if (!skipKeys) NullableSlotWriterA.Write(this, null);
        }
        /// <summary>
        /// Writes the same NullableSlotWriterA slot as ApplyUnitChange, so whichever of the two
        /// runs last wins: Change writing 5 followed by Charge with a unit of id 9 leaves 9.
        /// </summary>
        private void ApplyUnitCharge(Inventarios_Unidades previousValue, bool skipKeys=false)
        { if (EntityStateHelper.IsDeserializing(this)) return;
            if (previousValue != null && RelationshipFixupA.Contains(UnitIdResolverB.GetRelated(previousValue), this)) RelationshipFixupB.Remove(UnitIdResolverB.GetRelated(previousValue), this);
            // With no current unit and skipKeys left false, the shared slot is set to null, which
            // also erases any id ApplyUnitChange stored.
            if (CurrentUnitProviderB.GetCurrent(this) != null)
            {
                NullableSlotWriterA.Write(this, new int?(NullableIdResolver.GetId(CurrentUnitProviderB.GetCurrent(this)))); ReferenceBinder.Add(UnitIdResolverB.GetRelated(CurrentUnitProviderB.GetCurrent(this)), this);
            }
            else if (!skipKeys) NullableSlotWriterA.Write(this, null);
        }
        /// <summary>
        /// Writes NullableSlotWriterB, the same slot as ApplyUnitTax, so those two also overwrite
        /// each other in call order.
        /// </summary>
        private void ApplyUnitDiscount(Inventarios_Unidades previousValue, bool skipKeys=false)
        { if (EntityStateHelper.IsDeserializing(this)) return;
            if (previousValue != null && RelationshipFixupA.Contains(UnitIdResolverC.GetRelated(previousValue), this)) RelationshipFixupB.Remove(UnitIdResolverC.GetRelated(previousValue), this);
            if (CurrentUnitProviderC.GetCurrent(this) != null)
            {
                NullableSlotWriterB.Write(this, new int?(NullableIdResolver.GetId(CurrentUnitProviderC.GetCurrent(this)))); ReferenceBinder.Add(UnitIdResolverC.GetRelated(CurrentUnitProviderC.GetCurrent(this)), this);
            }
            else if (!skipKeys) NullableSlotWriterB.Write(this, null);
        }
        private void ApplyUnitTax(Inventarios_Unidades previousValue, bool skipKeys=false)
        { if (EntityStateHelper.IsDeserializing(this)) return;
            if (previousValue != null && RelationshipFixupA.Contains(UnitIdResolverD.GetRelated(previousValue), this)) RelationshipFixupB.Remove(UnitIdResolverD.GetRelated(previousValue), this);
            // Takes its unit from CurrentUnitProviderD and its related object from
            // UnitIdResolverD; only the slot writer is shared with ApplyUnitDiscount.
            if (CurrentUnitProviderD.GetCurrent(this) != null)
            {
                NullableSlotWriterB.Write(this, new int?(NullableIdResolver.GetId(CurrentUnitProviderD.GetCurrent(this)))); ReferenceBinder.Add(UnitIdResolverD.GetRelated(CurrentUnitProviderD.GetCurrent(this)), this);
            }
            else if (!skipKeys) NullableSlotWriterB.Write(this, null);
        }
        /// <summary>
        /// Unlike the methods above, this one links the record to the related object before writing
        /// the id to InventoryIdSetterD.
        /// </summary>
        private void ApplyUnitRounding(Inventarios_Unidades previousValue, bool skipKeys=false)
        { if (EntityStateHelper.IsDeserializing(this)) return;
            if (previousValue != null && RelationshipFixupA.Contains(UnitIdResolverE.GetRelated(previousValue), this)) RelationshipFixupB.Remove(UnitIdResolverE.GetRelated(previousValue), this);
            if (CurrentUnitProviderE.GetCurrent(this) != null)
            {
                ReferenceBinder.Add(UnitIdResolverE.GetRelated(CurrentUnitProviderE.GetCurrent(this)), this); InventoryIdSetterD.Write(this, new int?(NullableIdResolver.GetId(CurrentUnitProviderE.GetCurrent(this))));
            }
            else if (!skipKeys) InventoryIdSetterD.Write(this, null);
        }
        /// <summary>
        /// Links first and then writes NullableSlotWriterD, which no other method here writes.
        /// </summary>
        private void ApplyUnitSurcharge(Inventarios_Unidades previousValue, bool skipKeys=false)
        { if (EntityStateHelper.IsDeserializing(this)) return;
            if (previousValue != null && RelationshipFixupA.Contains(UnitIdResolverF.GetRelated(previousValue), this)) RelationshipFixupB.Remove(UnitIdResolverF.GetRelated(previousValue), this);
            if (CurrentUnitProviderF.GetCurrent(this) != null)
            {
                ReferenceBinder.Add(UnitIdResolverF.GetRelated(CurrentUnitProviderF.GetCurrent(this)), this); NullableSlotWriterD.Write(this, new int?(NullableIdResolver.GetId(CurrentUnitProviderF.GetCurrent(this))));
            }
            else if (!skipKeys) NullableSlotWriterD.Write(this, null);
        }
        /// <summary>
        /// Writes through InventoryIdSetterC after linking; a null current unit with skipKeys true
        /// leaves the stored id unchanged.
        /// </summary>
        private void ApplyUnitDeposit(Inventarios_Unidades previousValue, bool skipKeys=false)
        { if (EntityStateHelper.IsDeserializing(this)) return;
            if (previousValue != null && RelationshipFixupA.Contains(UnitIdResolverG.GetRelated(previousValue), this)) RelationshipFixupB.Remove(UnitIdResolverG.GetRelated(previousValue), this);
            if (CurrentUnitProviderG.GetCurrent(this) != null)
            {
                ReferenceBinder.Add(UnitIdResolverG.GetRelated(CurrentUnitProviderG.GetCurrent(this)), this); InventoryIdSetterC.Write(this, new int?(NullableIdResolver.GetId(CurrentUnitProviderG.GetCurrent(this))));
            }
            else if (!skipKeys) InventoryIdSetterC.Write(this, null);
        }
        /// <summary>
        /// Writes the id first and then links, through NullableSlotWriterF, which no other method
        /// here uses.
        /// </summary>
        private void ApplyUnitWithholding(Inventarios_Unidades previousValue, bool skipKeys=false)
        { if (EntityStateHelper.IsDeserializing(this)) return;
            if (previousValue != null && RelationshipFixupA.Contains(UnitIdResolverH.GetRelated(previousValue), this)) RelationshipFixupB.Remove(UnitIdResolverH.GetRelated(previousValue), this);
            if (CurrentUnitProviderH.GetCurrent(this) != null)
            {
                NullableSlotWriterF.Write(this, new int?(NullableIdResolver.GetId(CurrentUnitProviderH.GetCurrent(this)))); ReferenceBinder.Add(UnitIdResolverH.GetRelated(CurrentUnitProviderH.GetCurrent(this)), this);
            }
            else if (!skipKeys) NullableSlotWriterF.Write(this, null);
        }
    }

}
