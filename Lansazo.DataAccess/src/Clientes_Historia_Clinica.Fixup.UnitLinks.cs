/*
 * Keeps eight separate links from a Clientes_Historia_Clinica record to Inventarios_Unidades
 * objects in step, with one private method per link, all built the same way. Each method returns
 * at once when EntityStateHelper.aubz reports true for this record. Otherwise it handles the
 * previous unit x first. It then reads the link's current unit from this record, passes it to
 * ReferenceBinder.aukk, and copies its id, resolved by NullableIdResolver.aucw, into that link's
 * own nullable int slot. The flag y matters only when no unit is current: false clears the slot to
 * null, true leaves it unchanged.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;

    #region Clientes Historia Clinica structure

    public partial class Clientes_Historia_Clinica : IObjectWithEstate, INotifyPropertyChanged
    {		
        /// <summary>
        /// First link: x is the unit held before, and y keeps the stored id when no unit is
        /// current. It reads through amx.aues and writes through NullableSlotWriterA.aulw.
        /// </summary>
        private void SaveUnitLink(Inventarios_Unidades x, bool y = false)
		{
            // This guard comes first, so nothing below, including the id slot, is touched while
            // aubz holds for this record.
            if ((EntityStateHelper.aubz(this)))
                return;
            if ((x != null))
			{
                // The aukg/auki pair runs only for a non-null previous unit, and auki runs only
                // when aukg returns true for the value aqm.aulu derives from x together with this
                // record.
                if ((RelationshipFixupA.aukg(aqm.aulu(x), this)))
                {
                    RelationshipFixupB.auki(aqm.aulu(x), this);
                }
			}
            // on serves only the null test; the accessor is called again for each later use, so
            // every use reads the link afresh.
            Inventarios_Unidades on = amx.aues(this);
            if ((on != null))
            {
                ReferenceBinder.aukk(aqm.aulu(amx.aues(this)), this);
				// Example: if the current unit resolves to id 7, the slot becomes 7. The nullable
				// wrapper lets the same setter also take null below.
				NullableSlotWriterA.aulw(this, new System.Nullable<int>(NullableIdResolver.aucw(amx.aues(this))));
			}
			else
			{
                // With y false and no current unit, the slot is cleared to null. With y true, an
                // id already stored, say 7, stays 7 although the reference is gone.
                if (!y)
                {
					NullableSlotWriterA.aulw(this, default(System.Nullable<int>));
                }
			}
		}

        /// <summary>
        /// Same steps as SaveUnitLink, but through aqo.auly, aml.audu and NullableSlotWriterB.auma,
        /// so it maintains a different slot.
        /// </summary>
        private void RemoveUnitLink(Inventarios_Unidades x, bool y = false)
		{
            if ((EntityStateHelper.aubz(this)))
                return;
            if ((x != null))
			{
                if ((RelationshipFixupA.aukg(aqo.auly(x), this)))
                {
                    RelationshipFixupB.auki(aqo.auly(x), this);
                }
			}
            Inventarios_Unidades on = aml.audu(this);
            if ((on != null))
            {
                ReferenceBinder.aukk(aqo.auly(aml.audu(this)), this);
				NullableSlotWriterB.auma(this, new System.Nullable<int>(NullableIdResolver.aucw(aml.audu(this))));
			}
			else
			{
                if (!y)
                {
					NullableSlotWriterB.auma(this, default(System.Nullable<int>));
                }
			}
		}

        /// <summary>
        /// Third link, using aqq.aumc, amf.audi and InventoryIdSetterD.aume in place of the first
        /// link's calls.
        /// </summary>
        private void RefreshUnitLink(Inventarios_Unidades x, bool y = false)
		{
            if ((EntityStateHelper.aubz(this)))
                return;
            if ((x != null))
			{
                if ((RelationshipFixupA.aukg(aqq.aumc(x), this)))
                {
                    RelationshipFixupB.auki(aqq.aumc(x), this);
                }
			}
            Inventarios_Unidades on = amf.audi(this);
            if ((on != null))
            {
                ReferenceBinder.aukk(aqq.aumc(amf.audi(this)), this);
				InventoryIdSetterD.aume(this, new System.Nullable<int>(NullableIdResolver.aucw(amf.audi(this))));
			}
			else
			{
                if (!y)
                {
					InventoryIdSetterD.aume(this, default(System.Nullable<int>));
                }
			}
		}

        /// <summary>
        /// Fourth link, using aqs.aumg, aly.aucu and InventoryIdSetterC.aumi. Despite the name, it
        /// clears the slot on a missing unit just as the others do.
        /// </summary>
        private void LinkUnit(Inventarios_Unidades x, bool y = false)
		{
            if ((EntityStateHelper.aubz(this)))
                return;
            if ((x != null))
			{
                if ((RelationshipFixupA.aukg(aqs.aumg(x), this)))
                {
                    RelationshipFixupB.auki(aqs.aumg(x), this);
                }
			}
            Inventarios_Unidades on = aly.aucu(this);
            if ((on != null))
            {
                ReferenceBinder.aukk(aqs.aumg(aly.aucu(this)), this);
				InventoryIdSetterC.aumi(this, new System.Nullable<int>(NullableIdResolver.aucw(aly.aucu(this))));
			}
			else
			{
                if (!y)
                {
					InventoryIdSetterC.aumi(this, default(System.Nullable<int>));
                }
			}
		}

        /// <summary>
        /// Fifth link, using aqu.aumk, ans.augg and NullableSlotWriterF.aulg. Despite the name, it
        /// writes the current unit's id when one is present.
        /// </summary>
        private void UnlinkUnit(Inventarios_Unidades x, bool y = false)
		{
            if ((EntityStateHelper.aubz(this)))
                return;
            if ((x != null))
			{
                if ((RelationshipFixupA.aukg(aqu.aumk(x), this)))
                {
                    RelationshipFixupB.auki(aqu.aumk(x), this);
                }
			}
            Inventarios_Unidades on = ans.augg(this);
            if ((on != null))
            {
                ReferenceBinder.aukk(aqu.aumk(ans.augg(this)), this);
				NullableSlotWriterF.aulg(this, new System.Nullable<int>(NullableIdResolver.aucw(ans.augg(this))));
			}
			else
			{
                if (!y)
                {
					NullableSlotWriterF.aulg(this, default(System.Nullable<int>));
                }
			}
		}

        /// <summary>
        /// Despite the name, this method writes the slot like the others. It uses aqv.aumm,
        /// anm.aufu and InventoryIdSetterB.aulk.
        /// </summary>
        private void ValidateUnitLink(Inventarios_Unidades x, bool y = false)
		{
            if ((EntityStateHelper.aubz(this)))
                return;
            if ((x != null))
			{
                if ((RelationshipFixupA.aukg(aqv.aumm(x), this)))
                {
                    RelationshipFixupB.auki(aqv.aumm(x), this);
                }
			}
            Inventarios_Unidades on = anm.aufu(this);
            if ((on != null))
            {
                ReferenceBinder.aukk(aqv.aumm(anm.aufu(this)), this);
				InventoryIdSetterB.aulk(this, new System.Nullable<int>(NullableIdResolver.aucw(anm.aufu(this))));
			}
			else
			{
                if (!y)
                {
					InventoryIdSetterB.aulk(this, default(System.Nullable<int>));
                }
			}
		}

        /// <summary>
        /// Seventh link, using aqw.aumo, ang.aufi and InventoryIdSetterA.aulo.
        /// </summary>
        private void ApplyUnitLink(Inventarios_Unidades x, bool y = false)
		{
            if ((EntityStateHelper.aubz(this)))
                return;
            if ((x != null))
			{
                if ((RelationshipFixupA.aukg(aqw.aumo(x), this)))
                {
                    RelationshipFixupB.auki(aqw.aumo(x), this);
                }
			}
            Inventarios_Unidades on = ang.aufi(this);
            if ((on != null))
            {
                ReferenceBinder.aukk(aqw.aumo(ang.aufi(this)), this);
				InventoryIdSetterA.aulo(this, new System.Nullable<int>(NullableIdResolver.aucw(ang.aufi(this))));
			}
			else
			{
                if (!y)
                {
					InventoryIdSetterA.aulo(this, default(System.Nullable<int>));
                }
			}
		}

        /// <summary>
        /// Last of the eight links, using aqx.aumq, amt.auek and NullableSlotWriterD.auls. It too
        /// clears the slot only when no unit is current and y is false.
        /// </summary>
        private void ResetUnitLink(Inventarios_Unidades x, bool y = false)
		{
            if ((EntityStateHelper.aubz(this)))
                return;
            if ((x != null))
			{
                if ((RelationshipFixupA.aukg(aqx.aumq(x), this)))
                {
                    RelationshipFixupB.auki(aqx.aumq(x), this);
                }
			}
            Inventarios_Unidades on = amt.auek(this);
            if ((on != null))
            {
                ReferenceBinder.aukk(aqx.aumq(amt.auek(this)), this);
				NullableSlotWriterD.auls(this, new System.Nullable<int>(NullableIdResolver.aucw(amt.auek(this))));
			}
			else
			{
                if (!y)
                {
					NullableSlotWriterD.auls(this, default(System.Nullable<int>));
                }
			}
		}
	} // Clientes_Historia_Clinica
	#endregion
	
} // namespace Lansazo.DataAccess
