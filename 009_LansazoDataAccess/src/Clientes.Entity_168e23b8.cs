using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
namespace Lansazo.DataAccess
{
    public partial class Clientes: IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Moves this customer from the old zone's customer list to the new one and keeps the zone
        /// key in step with the reference. With skipKeys true, a null reference leaves the key as
        /// it is.
        /// </summary>
        private void SetZona1(Clientes_Zona1 previousValue, bool skipKeys = false)
        {
            // Returns before any list or key change while the object is being deserialized, so
            // loaded lists and key values are kept exactly as received.
            if (ChangeTracking.IsDeserializing(this))
                return;
            // Detach from the old zone's customer list only if this customer is still in it, so a
            // list that was already cleared elsewhere is not touched twice.
            if (previousValue != null && CollectionContainsChecker.Contains(ZonaKeyProvider.Get(previousValue), this))
            {
                CollectionRelationRemover.Remove(ZonaKeyProvider.Get(previousValue), this);
            }
            if (this.Clientes_Zona1 != null)
            {
                // The new list is written before the key is copied, so the key always matches a
                // zone that already lists this customer.
                CollectionRelationWriter.Add(ZonaKeyProvider.Get(this.Clientes_Zona1), this);
                Zona1IdSetter.Set(this, Zona1IdExtractor.Get(this.Clientes_Zona1));
            } else if (!skipKeys)
            {
                Zona1IdSetter.Set(this, null);
            }
        }
        private void SetZona2(Clientes_Zona2 previousValue, bool skipKeys = false)
        {
            if (ChangeTracking.IsDeserializing(this))
                return;
            if (previousValue != null && CollectionContainsChecker.Contains(Zona2KeyProvider.Get(previousValue), this))
            {
                CollectionRelationRemover.Remove(Zona2KeyProvider.Get(previousValue), this);
            }
            if (this.Clientes_Zona2 != null)
            {
                CollectionRelationWriter.Add(Zona2KeyProvider.Get(this.Clientes_Zona2), this);
                Zona2IdSetter.Set(this, Zona2IdExtractor.Get(this.Clientes_Zona2));
            } else if (!skipKeys)
            {
                Zona2IdSetter.Set(this, null);
            }
        }
        private void SetZona3(Clientes_Zona3 previousValue, bool skipKeys = false)
        {
            if (ChangeTracking.IsDeserializing(this))
                return;
            if (previousValue != null && CollectionContainsChecker.Contains(Zona3KeyProvider.Get(previousValue), this))
            {
                CollectionRelationRemover.Remove(Zona3KeyProvider.Get(previousValue), this);
            }
            if (this.Clientes_Zona3 != null)
            {
                CollectionRelationWriter.Add(Zona3KeyProvider.Get(this.Clientes_Zona3), this);
                Zona3IdSetter.Set(this, Zona3IdExtractor.Get(this.Clientes_Zona3));
            } else if (!skipKeys)
            {
                Zona3IdSetter.Set(this, null);
            }
        }
        /// <summary>
        /// Same list and key rules as the zone setters, for the account reference.
        /// </summary>
        private void SetCuentas(Cuentas previousValue, bool skipKeys = false)
        {
            if (ChangeTracking.IsDeserializing(this))
                return;
            if (previousValue != null && CollectionContainsChecker.Contains(AccountKeyProvider.Get(previousValue), this))
            {
                CollectionRelationRemover.Remove(AccountKeyProvider.Get(previousValue), this);
            }
            if (this.Cuentas != null)
            {
                CollectionRelationWriter.Add(AccountKeyProvider.Get(this.Cuentas), this);
                AccountIdSetter2.Set(this, AccountIdExtractor.Get(this.Cuentas));
            } else if (!skipKeys)
            {
                AccountIdSetter2.Set(this, null);
            }
        }
        /// <summary>
        /// One-to-one link: the employee record points back at a single customer, so there is no
        /// list and no key to keep here.
        /// </summary>
        private void SetEmpleados(Clientes_Empleados previousValue)
        {
            if (ChangeTracking.IsDeserializing(this))
                return;
            // Reference comparison: the old employee record is detached only while it still points
            // at this customer, so a record already moved to another customer keeps its new owner.
            if (previousValue != null && (object)EmpleadosKeyProvider.Get(previousValue) == (object)this)
            {
                EmpleadosSetter.Set(previousValue, null);
            }
            if (this.Clientes_Empleados != null)
            {
                // The new record is pointed at this customer even when it was already linked
                // elsewhere; that owner's reference is not cleared here.
                EmpleadosSetter.Set(this.Clientes_Empleados, this);
            }
        }
        private void SetRiesgosDeterioro(IFRS_Riesgos_Deterioro previousValue, bool skipKeys = false)
        {
            if (ChangeTracking.IsDeserializing(this))
                return;
            if (previousValue != null && CollectionContainsChecker.Contains(RiskKeyProvider.Get(previousValue), this))
            {
                CollectionRelationRemover.Remove(RiskKeyProvider.Get(previousValue), this);
            }
            if (this.IFRS_Riesgos_Deterioro != null)
            {
                CollectionRelationWriter.Add(RiskKeyProvider.Get(this.IFRS_Riesgos_Deterioro), this);
                RiskIdSetter.Set(this, RiskIdExtractor.Get(this.IFRS_Riesgos_Deterioro));
            } else if (!skipKeys)
            {
                RiskIdSetter.Set(this, null);
            }
        }
        /// <summary>
        /// Same one-to-one rule as the employee link, applied to the commercial data record.
        /// </summary>
        private void SetInfoComercial(Clientes_InfoComercial previousValue)
        {
            if (ChangeTracking.IsDeserializing(this))
                return;
            if (previousValue != null && (object)InfoComercialKeyProvider.Get(previousValue) == (object)this)
            {
                InfoComercialSetter.Set(previousValue, null);
            }
            if (this.Clientes_InfoComercial != null)
            {
                InfoComercialSetter.Set(this.Clientes_InfoComercial, this);
            }
        }
        private void SetListas(Inventarios_Listas previousValue, bool skipKeys = false)
        {
            if (ChangeTracking.IsDeserializing(this))
                return;
            if (previousValue != null && CollectionContainsChecker.Contains(ListKeyProvider.Get(previousValue), this))
            {
                CollectionRelationRemover.Remove(ListKeyProvider.Get(previousValue), this);
            }
            if (this.Inventarios_Listas != null)
            {
                CollectionRelationWriter.Add(ListKeyProvider.Get(this.Inventarios_Listas), this);
                // The price list id comes from a resolver rather than a plain id read, unlike the
                // other references.
                ListIdSetter.Set(this, InventoryListIdResolver.Get(this.Inventarios_Listas));
            } else if (!skipKeys)
            {
                ListIdSetter.Set(this, null);
            }
        }
        private void SetPaises(Paises previousValue, bool skipKeys = false)
        {
            if (ChangeTracking.IsDeserializing(this))
                return;
            if (previousValue != null && CollectionContainsChecker.Contains(CountryKeyProvider.Get(previousValue), this))
            {
                CollectionRelationRemover.Remove(CountryKeyProvider.Get(previousValue), this);
            }
            if (this.Paises != null)
            {
                CollectionRelationWriter.Add(CountryKeyProvider.Get(this.Paises), this);
                CountryIdSetter.Set(this, CountryIdExtractor.Get(this.Paises));
            } else if (!skipKeys)
            {
                CountryIdSetter.Set(this, null);
            }
        }
    }
}
