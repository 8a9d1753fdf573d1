using System.ComponentModel;

namespace Lansazo.DataAccess
{
    public partial class Encabezados : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Asociaciones de navegación primaria
        /// <summary>
        /// All eight setters share one order: leave the old list, join the new one, then copy its
        /// key. If the key were copied before the list changes, the header would show the new key
        /// while still listed under the old record.
        /// </summary>
        private void SetHeaderState(Encabezados_Estados previousValue, bool skipKeys = false)
        {
            // Every setter returns at once while this check holds, so no list is changed and no
            // key is written during that state.
            if (DirtyTracker.ayiu(this))
            {
                return;
            }

            // Detach from the previous record's list only when the header is still in it; a
            // previous value that never held this header is skipped rather than removed twice.
            if (previousValue != null && ChangeDetector.ayri(EstadoKeyMapper.ayte(previousValue), this))
            {
                ChangeDetector2.ayrk(EstadoKeyMapper.ayte(previousValue), this);
            }

            if (EstadoAccessor.aylc(this) != null)
            {
                ClientesAdder.ayrm(EstadoKeyMapper.ayte(EstadoAccessor.aylc(this)), this);
                // The key is copied from the newly linked record, so the foreign key always
                // matches the record whose list now holds this header.
                EstadoIdSetter.aytg(this, EstadoIdConverter.ayle(EstadoAccessor.aylc(this)));
            }
            else if (!skipKeys)
            {
                // Clearing the link also clears the key unless the caller asked to keep keys, so a
                // null link does not leave a stale key behind.
                EstadoIdSetter.aytg(this, null);
            }
        }

        /// <summary>
        /// Same steps as SetHeaderState, but through the second state link and its own key field,
        /// so the two state links are tracked apart.
        /// </summary>
        private void SetHeaderStatus(Encabezados_Estados previousValue, bool skipKeys = false)
        {
            if (DirtyTracker.ayiu(this))
            {
                return;
            }

            if (previousValue != null && ChangeDetector.ayri(EstadoKeyMapperLegacy.ayti(previousValue), this))
            {
                ChangeDetector2.ayrk(EstadoKeyMapperLegacy.ayti(previousValue), this);
            }

            if (EstadoAccessorLegacy.aymg(this) != null)
            {
                ClientesAdder.ayrm(EstadoKeyMapperLegacy.ayti(EstadoAccessorLegacy.aymg(this)), this);
                EstadoIdSetterLegacy.aytk(this, EstadoIdConverter.ayle(EstadoAccessorLegacy.aymg(this)));
            }
            else if (!skipKeys)
            {
                EstadoIdSetterLegacy.aytk(this, null);
            }
        }

        private void SetHeaderTable(Encabezados_Mesas previousValue, bool skipKeys = false)
        {
            if (DirtyTracker.ayiu(this))
            {
                return;
            }

            if (previousValue != null && ChangeDetector.ayri(MesaKeyMapper.aytm(previousValue), this))
            {
                ChangeDetector2.ayrk(MesaKeyMapper.aytm(previousValue), this);
            }

            if (MesaAccessor.aylw(this) != null)
            {
                ClientesAdder.ayrm(MesaKeyMapper.aytm(MesaAccessor.aylw(this)), this);
                MesaIdSetter.ayto(this, MesaIdConverter.ayly(MesaAccessor.aylw(this)));
            }
            else if (!skipKeys)
            {
                MesaIdSetter.ayto(this, null);
            }
        }

        private void SetHeaderType(Encabezados_Tipos previousValue, bool skipKeys = false)
        {
            if (DirtyTracker.ayiu(this))
            {
                return;
            }

            if (previousValue != null && ChangeDetector.ayri(TipoKeyMapper.aytq(previousValue), this))
            {
                ChangeDetector2.ayrk(TipoKeyMapper.aytq(previousValue), this);
            }

            if (TipoAccessor2.aykw(this) != null)
            {
                ClientesAdder.ayrm(TipoKeyMapper.aytq(TipoAccessor2.aykw(this)), this);
                TipoIdSetter2.ayts(this, TipoIdConverter.ayky(TipoAccessor2.aykw(this)));
            }
            else if (!skipKeys)
            {
                TipoIdSetter2.ayts(this, null);
            }
        }

        private void SetHeaderPaymentMethod(FacturacionElectronica_MediosPagoContado previousValue, bool skipKeys = false)
        {
            if (DirtyTracker.ayiu(this))
            {
                return;
            }

            if (previousValue != null && ChangeDetector.ayri(MedioPagoKeyMapper.aytu(previousValue), this))
            {
                ChangeDetector2.ayrk(MedioPagoKeyMapper.aytu(previousValue), this);
            }

            if (MedioPagoAccessor.ayng(this) != null)
            {
                ClientesAdder.ayrm(MedioPagoKeyMapper.aytu(MedioPagoAccessor.ayng(this)), this);
                MedioPagoIdSetter.aytw(this, MedioPagoIdConverter.ayni(MedioPagoAccessor.ayng(this)));
            }
            else if (!skipKeys)
            {
                MedioPagoIdSetter.aytw(this, null);
            }
        }

        private void SetHeaderSupplierState(FacturacionElectronica_Proveedores_Estados previousValue, bool skipKeys = false)
        {
            if (DirtyTracker.ayiu(this))
            {
                return;
            }

            if (previousValue != null && ChangeDetector.ayri(ProveedorEstadoKeyMapper.ayty(previousValue), this))
            {
                ChangeDetector2.ayrk(ProveedorEstadoKeyMapper.ayty(previousValue), this);
            }

            if (ProveedorEstadoAccessor.ayms(this) != null)
            {
                ClientesAdder.ayrm(ProveedorEstadoKeyMapper.ayty(ProveedorEstadoAccessor.ayms(this)), this);
                ProveedorEstadoIdSetter.ayua(this, ProveedorEstadoIdConverter.aymu(ProveedorEstadoAccessor.ayms(this)));
            }
            else if (!skipKeys)
            {
                ProveedorEstadoIdSetter.ayua(this, null);
            }
        }

        /// <summary>
        /// Works on the same supplier-state type as SetHeaderSupplierState but through a second
        /// link and its own key field. Changing one link never touches the other's list or key.
        /// </summary>
        private void SetHeaderSupplierStateAlt(FacturacionElectronica_Proveedores_Estados previousValue, bool skipKeys = false)
        {
            if (DirtyTracker.ayiu(this))
            {
                return;
            }

            if (previousValue != null && ChangeDetector.ayri(ProveedorEstadoKeyMapperAlt.ayuc(previousValue), this))
            {
                ChangeDetector2.ayrk(ProveedorEstadoKeyMapperAlt.ayuc(previousValue), this);
            }

            if (ProveedorEstadoAccessorAlt.aymy(this) != null)
            {
                ClientesAdder.ayrm(ProveedorEstadoKeyMapperAlt.ayuc(ProveedorEstadoAccessorAlt.aymy(this)), this);
                ProveedorEstadoIdSetterAlt.ayue(this, ProveedorEstadoIdConverter.aymu(ProveedorEstadoAccessorAlt.aymy(this)));
            }
            else if (!skipKeys)
            {
                ProveedorEstadoIdSetterAlt.ayue(this, null);
            }
        }

        /// <summary>
        /// Supplier link. Keeps the same leave-old, join-new, copy-key order as the other setters.
        /// </summary>
        private void SetHeaderSupplier(FacturacionElectronica_Proveedores previousValue, bool skipKeys = false)
        {
            if (DirtyTracker.ayiu(this))
            {
                return;
            }

            if (previousValue != null && ChangeDetector.ayri(ProveedorKeyMapper.ayug(previousValue), this))
            {
                ChangeDetector2.ayrk(ProveedorKeyMapper.ayug(previousValue), this);
            }

            if (ProveedorAccessor.aymo(this) != null)
            {
                ClientesAdder.ayrm(ProveedorKeyMapper.ayug(ProveedorAccessor.aymo(this)), this);
                ProveedorIdSetter.ayui(this, ProveedorIdConverter.axxe(ProveedorAccessor.aymo(this)));
            }
            else if (!skipKeys)
            {
                ProveedorIdSetter.ayui(this, null);
            }
        }
        #endregion
    }
}
