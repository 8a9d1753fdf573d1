/*
 * Keeps both ends of a header's associations in step when one of its navigation values changes.
 * Each collection fixup drops this header from the old record's Encabezados list, adds it to the
 * new record's list if it is not already there, and copies the new record's key into the header's
 * foreign key, or clears that key when the navigation is now null and skipKeys is false. All
 * fixups return at once while IsDeserializing is true, so nothing is relinked or rekeyed during
 * deserialization. OnNavigationPropertyChanged raises PropertyChanged for a navigation without
 * changing the header's state.
 */
using System.ComponentModel;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// The association fixups that Encabezados.Navigation.FacturacionElectronica.cs calls and no other file holds, in the form of
    /// those in Encabezados.Fixup.ClientesDocumentos.cs and Encabezados.Fixup.EstadosProveedores.cs: leave the old record's list, join the new
    /// one, then copy its key.
    /// </summary>
    public partial class Encabezados : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// previousValue is the record the navigation held before the change. With skipKeys true,
        /// clearing the navigation leaves FeIdOperacion as it was, e.g. 5 stays 5.
        /// </summary>
        private void FixupFacturacionElectronica_TipoOperacion(FacturacionElectronica_TipoOperacion previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check means an old record that never listed this header is left
            // untouched.
            if (previousValue != null && previousValue.Encabezados.Contains(this))
            {
                previousValue.Encabezados.Remove(this);
            }

            if (FacturacionElectronica_TipoOperacion != null)
            {
                // Guards against listing the same header twice when the navigation is set again to
                // the record it already holds.
                if (!FacturacionElectronica_TipoOperacion.Encabezados.Contains(this))
                {
                    FacturacionElectronica_TipoOperacion.Encabezados.Add(this);
                }

                // The key follows the new record, e.g. a record with IdOperacion 3 sets
                // FeIdOperacion to 3.
                FeIdOperacion = FacturacionElectronica_TipoOperacion.IdOperacion;
            }
            else if (!skipKeys)
            {
                // Reached only when the navigation is null and keys are not skipped, so the header
                // no longer points at any operation type.
                FeIdOperacion = null;
            }
        }

        /// <summary>
        /// Same steps as the operation-type fixup, for the property record: list membership, then
        /// IdInmueble from PH_Inmuebles or null.
        /// </summary>
        private void FixupPH_Inmuebles(PH_Inmuebles previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Encabezados.Contains(this))
            {
                previousValue.Encabezados.Remove(this);
            }

            if (PH_Inmuebles != null)
            {
                if (!PH_Inmuebles.Encabezados.Contains(this))
                {
                    PH_Inmuebles.Encabezados.Add(this);
                }

                IdInmueble = PH_Inmuebles.IdInmueble;
            }
            else if (!skipKeys)
            {
                IdInmueble = null;
            }
        }

        /// <summary>
        /// Same steps for the branch: list membership, then IdSucursal from Sucursales or null.
        /// </summary>
        private void FixupSucursales(Sucursales previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Encabezados.Contains(this))
            {
                previousValue.Encabezados.Remove(this);
            }

            if (Sucursales != null)
            {
                if (!Sucursales.Encabezados.Contains(this))
                {
                    Sucursales.Encabezados.Add(this);
                }

                IdSucursal = Sucursales.IdSucursal;
            }
            else if (!skipKeys)
            {
                IdSucursal = null;
            }
        }

        /// <summary>
        /// Same steps for the payment form: list membership, then IdFormaPago from FormasPago or
        /// null.
        /// </summary>
        private void FixupFormasPago(FormasPago previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Encabezados.Contains(this))
            {
                previousValue.Encabezados.Remove(this);
            }

            if (FormasPago != null)
            {
                if (!FormasPago.Encabezados.Contains(this))
                {
                    FormasPago.Encabezados.Add(this);
                }

                IdFormaPago = FormasPago.IdFormaPago;
            }
            else if (!skipKeys)
            {
                IdFormaPago = null;
            }
        }

        /// <summary>
        /// Same steps for the currency: list membership, then IdMoneda from Monedas or null.
        /// </summary>
        private void FixupMonedas(Monedas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Encabezados.Contains(this))
            {
                previousValue.Encabezados.Remove(this);
            }

            if (Monedas != null)
            {
                if (!Monedas.Encabezados.Contains(this))
                {
                    Monedas.Encabezados.Add(this);
                }

                IdMoneda = Monedas.IdMoneda;
            }
            else if (!skipKeys)
            {
                IdMoneda = null;
            }
        }

        /// <summary>
        /// Same steps for the prefix: list membership, then IdPrefijo from Prefijos or null.
        /// </summary>
        private void FixupPrefijos(Prefijos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Encabezados.Contains(this))
            {
                previousValue.Encabezados.Remove(this);
            }

            if (Prefijos != null)
            {
                if (!Prefijos.Encabezados.Contains(this))
                {
                    Prefijos.Encabezados.Add(this);
                }

                IdPrefijo = Prefijos.IdPrefijo;
            }
            else if (!skipKeys)
            {
                IdPrefijo = null;
            }
        }

        /// <summary>
        /// Same steps for the income type: list membership, then FeIdTipoIngreso from
        /// FacturacionElectronica_TipoIngreso or null.
        /// </summary>
        private void FixupFacturacionElectronica_TipoIngreso(FacturacionElectronica_TipoIngreso previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Encabezados.Contains(this))
            {
                previousValue.Encabezados.Remove(this);
            }

            if (FacturacionElectronica_TipoIngreso != null)
            {
                if (!FacturacionElectronica_TipoIngreso.Encabezados.Contains(this))
                {
                    FacturacionElectronica_TipoIngreso.Encabezados.Add(this);
                }

                FeIdTipoIngreso = FacturacionElectronica_TipoIngreso.IdTipoIngreso;
            }
            else if (!skipKeys)
            {
                FeIdTipoIngreso = null;
            }
        }

        /// <summary>
        /// Works on the Encabezados1 lists and only moves list membership; no key is copied or
        /// cleared, so there is no skipKeys parameter.
        /// </summary>
        private void FixupDocumentos1(Documentos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Encabezados1.Contains(this))
            {
                previousValue.Encabezados1.Remove(this);
            }

            if (Documentos1 != null)
            {
                if (!Documentos1.Encabezados1.Contains(this))
                {
                    Documentos1.Encabezados1.Add(this);
                }
            }
        }

        /// <summary>
        /// A navigation change is raised to the listeners but does not mark the header Modified:
        /// the keys that go with it do that.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            // Reading the handler once into a local means a listener removed between the null
            // check and the call cannot leave a null to invoke.
            var handler = propertyChangedHandler;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// One-to-one link: instead of a list, the special record's single Encabezados reference is
        /// moved.
        /// </summary>
        private void FixupEncabezadosEspecial(EncabezadosEspecial previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The old special record is detached only while it still points at this header, so a
            // record already taken by another header keeps that link.
            if (previousValue != null && ReferenceEquals(previousValue.Encabezados, this))
            {
                previousValue.Encabezados = null;
            }

            if (EncabezadosEspecial != null)
            {
                // Sets the back reference so the special record points at this header; no key is
                // copied here.
                EncabezadosEspecial.Encabezados = this;
            }
        }
    }
}
