/*
 * These private methods keep both ends of each of the client's navigation links consistent after
 * one of its reference properties changes. Each takes the value held before the change and reads
 * the new value from the property, so the property must already be assigned when it runs. For
 * collection links (zones, account, risk, price list, country) it removes the client from the old
 * object's Clientes, adds it to the new one's, and copies the new object's key into the matching
 * foreign-key property. For the two one-to-one links it moves a single back-reference and copies
 * no key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
namespace Lansazo.DataAccess
{
    public partial class Clientes: IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Example: changing Clientes_Zona1 from zone A to zone B removes this client from
        /// A.Clientes, adds it to B.Clientes and sets IdZona1 to B's IdZona1. With skipKeys true,
        /// clearing the reference keeps the existing IdZona1.
        /// </summary>
        private void SetZona1(Clientes_Zona1 previousValue, bool skipKeys = false)
        {
            // While IsDeserializing is true the method does nothing, leaving collections and keys
            // as they are being restored.
            if (IsDeserializing)
                return;
            // The Contains check means a client already absent from the old collection causes no
            // Remove call.
            if (previousValue != null && previousValue.Clientes.Contains(this))
            {
                previousValue.Clientes.Remove(this);
            }
            if (this.Clientes_Zona1 != null)
            {
                this.Clientes_Zona1.Clientes.Add(this);
                IdZona1 = this.Clientes_Zona1.IdZona1;
            } else if (!skipKeys)
            {
                // The key becomes null only when the link is cleared and skipKeys is false.
                IdZona1 = null;
            }
        }
        private void SetZona2(Clientes_Zona2 previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
                return;
            if (previousValue != null && previousValue.Clientes.Contains(this))
            {
                previousValue.Clientes.Remove(this);
            }
            if (this.Clientes_Zona2 != null)
            {
                this.Clientes_Zona2.Clientes.Add(this);
                IdZona2 = this.Clientes_Zona2.IdZona2;
            } else if (!skipKeys)
            {
                IdZona2 = null;
            }
        }
        private void SetZona3(Clientes_Zona3 previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
                return;
            if (previousValue != null && previousValue.Clientes.Contains(this))
            {
                previousValue.Clientes.Remove(this);
            }
            if (this.Clientes_Zona3 != null)
            {
                this.Clientes_Zona3.Clientes.Add(this);
                IdZona3 = this.Clientes_Zona3.IdZona3;
            } else if (!skipKeys)
            {
                IdZona3 = null;
            }
        }
        private void SetCuentas(Cuentas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
                return;
            if (previousValue != null && previousValue.Clientes.Contains(this))
            {
                previousValue.Clientes.Remove(this);
            }
            if (this.Cuentas != null)
            {
                this.Cuentas.Clientes.Add(this);
                // The key kept on the client is IdCuentaCree, taken from the account's IdCuenta.
                IdCuentaCree = this.Cuentas.IdCuenta;
            } else if (!skipKeys)
            {
                IdCuentaCree = null;
            }
        }
        /// <summary>
        /// One-to-one link: unlike the collection links it takes no skipKeys and changes no key
        /// property on the client.
        /// </summary>
        private void SetEmpleados(Clientes_Empleados previousValue)
        {
            if (IsDeserializing)
                return;
            // The old object's back-reference is cleared only if it still points at this client,
            // so an object already linked to another client keeps that link.
            if (previousValue != null && previousValue.Clientes == this)
            {
                previousValue.Clientes = null;
            }
            if (this.Clientes_Empleados != null)
            {
                this.Clientes_Empleados.Clientes = this;
            }
        }
        private void SetRiesgosDeterioro(IFRS_Riesgos_Deterioro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
                return;
            if (previousValue != null && previousValue.Clientes.Contains(this))
            {
                previousValue.Clientes.Remove(this);
            }
            if (this.IFRS_Riesgos_Deterioro != null)
            {
                // Adding without a Contains check relies on the collection's own handling of a
                // client already present.
                this.IFRS_Riesgos_Deterioro.Clientes.Add(this);
                IdRiesgo = this.IFRS_Riesgos_Deterioro.IdRiesgo;
            } else if (!skipKeys)
            {
                IdRiesgo = null;
            }
        }
        /// <summary>
        /// Same one-to-one pattern as SetEmpleados, for the commercial-info record.
        /// </summary>
        private void SetInfoComercial(Clientes_InfoComercial previousValue)
        {
            if (IsDeserializing)
                return;
            if (previousValue != null && previousValue.Clientes == this)
            {
                previousValue.Clientes = null;
            }
            if (this.Clientes_InfoComercial != null)
            {
                this.Clientes_InfoComercial.Clientes = this;
            }
        }
        private void SetListas(Inventarios_Listas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
                return;
            if (previousValue != null && previousValue.Clientes.Contains(this))
            {
                previousValue.Clientes.Remove(this);
            }
            if (this.Inventarios_Listas != null)
            {
                this.Inventarios_Listas.Clientes.Add(this);
                IdLista = this.Inventarios_Listas.IdLista;
            } else if (!skipKeys)
            {
                IdLista = null;
            }
        }
        private void SetPaises(Paises previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
                return;
            if (previousValue != null && previousValue.Clientes.Contains(this))
            {
                previousValue.Clientes.Remove(this);
            }
            if (this.Paises != null)
            {
                this.Paises.Clientes.Add(this);
                IdPais = this.Paises.IdPais;
            } else if (!skipKeys)
            {
                // As in the other collection setters, a cleared country link with skipKeys true
                // leaves IdPais as it was.
                IdPais = null;
            }
        }
    }
}
