/*
 * Keeps both sides of each navigation association of a header in step. Each private method takes
 * the related object that was replaced. It takes this header out of that object's back-collection
 * and adds it to the current related object's collection. It then copies the related object's key
 * into the matching foreign-key property. Every method returns at once while IsDeserializing is
 * true, and sets its foreign key to null when the reference is cleared, unless skipKeys is true.
 */
using System.ComponentModel;

namespace Lansazo.DataAccess
{
    public partial class Encabezados : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Asociaciones de navegación primaria
        /// <summary>
        /// Pairs Encabezados_Estados with its Encabezados collection and IdEstado. For example,
        /// moving from state A to state B takes this header out of A.Encabezados, adds it to
        /// B.Encabezados and sets IdEstado to B.IdEstado.
        /// </summary>
        private void SetHeaderState(Encabezados_Estados previousValue, bool skipKeys = false)
        {
            // Leaves collections and keys untouched while the object is deserializing.
            if (IsDeserializing)
            {
                return;
            }

            // A null previousValue means there was no earlier association. The Contains check lets
            // Remove run only when this header is actually listed.
            if (previousValue != null && previousValue.Encabezados.Contains(this))
            {
                previousValue.Encabezados.Remove(this);
            }

            if (this.Encabezados_Estados != null)
            {
                this.Encabezados_Estados.Encabezados.Add(this);
                IdEstado = this.Encabezados_Estados.IdEstado;
            }
            else if (!skipKeys)
            {
                IdEstado = null;
            }
        }

        /// <summary>
        /// Uses the same related type as SetHeaderState, but through the second association. Mixing
        /// the two up would file the header in the wrong list and overwrite the wrong key, because
        /// this one uses Encabezados1 and writes IdEstadoMesa from IdEstado.
        /// </summary>
        private void SetHeaderStatus(Encabezados_Estados previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Encabezados1.Contains(this))
            {
                previousValue.Encabezados1.Remove(this);
            }

            if (this.Encabezados_Estados1 != null)
            {
                this.Encabezados_Estados1.Encabezados1.Add(this);
                IdEstadoMesa = this.Encabezados_Estados1.IdEstado;
            }
            else if (!skipKeys)
            {
                IdEstadoMesa = null;
            }
        }

        /// <summary>
        /// Table association: the header moves between Encabezados_Mesas.Encabezados collections,
        /// and IdMesa follows the current table.
        /// </summary>
        private void SetHeaderTable(Encabezados_Mesas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Encabezados.Contains(this))
            {
                previousValue.Encabezados.Remove(this);
            }

            if (this.Encabezados_Mesas != null)
            {
                this.Encabezados_Mesas.Encabezados.Add(this);
                IdMesa = this.Encabezados_Mesas.IdMesa;
            }
            else if (!skipKeys)
            {
                IdMesa = null;
            }
        }

        /// <summary>
        /// Type association, kept in the Encabezados_Tipos.Encabezados collection and mirrored into
        /// IdTipo.
        /// </summary>
        private void SetHeaderType(Encabezados_Tipos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Encabezados.Contains(this))
            {
                previousValue.Encabezados.Remove(this);
            }

            if (this.Encabezados_Tipos != null)
            {
                this.Encabezados_Tipos.Encabezados.Add(this);
                IdTipo = this.Encabezados_Tipos.IdTipo;
            }
            else if (!skipKeys)
            {
                IdTipo = null;
            }
        }

        /// <summary>
        /// Payment-method association. FeIdMedPago takes IdMedPago from the current
        /// FacturacionElectronica_MediosPagoContado, or becomes null when the reference is cleared
        /// and skipKeys is false.
        /// </summary>
        private void SetHeaderPaymentMethod(FacturacionElectronica_MediosPagoContado previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Encabezados.Contains(this))
            {
                previousValue.Encabezados.Remove(this);
            }

            if (this.FacturacionElectronica_MediosPagoContado != null)
            {
                this.FacturacionElectronica_MediosPagoContado.Encabezados.Add(this);
                FeIdMedPago = this.FacturacionElectronica_MediosPagoContado.IdMedPago;
            }
            else if (!skipKeys)
            {
                FeIdMedPago = null;
            }
        }

        /// <summary>
        /// First of two associations to FacturacionElectronica_Proveedores_Estados. It uses the
        /// Encabezados collection and stores the state's IdEstado in FeIdEstadoDian.
        /// </summary>
        private void SetHeaderSupplierState(FacturacionElectronica_Proveedores_Estados previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Encabezados.Contains(this))
            {
                previousValue.Encabezados.Remove(this);
            }

            if (this.FacturacionElectronica_Proveedores_Estados != null)
            {
                this.FacturacionElectronica_Proveedores_Estados.Encabezados.Add(this);
                FeIdEstadoDian = this.FacturacionElectronica_Proveedores_Estados.IdEstado;
            }
            else if (!skipKeys)
            {
                FeIdEstadoDian = null;
            }
        }

        /// <summary>
        /// Second association to the same state type. It goes through Encabezados1 and
        /// FeIdEstadoProveedor, so a header can point to two different states of that type.
        /// </summary>
        private void SetHeaderSupplierStateAlt(FacturacionElectronica_Proveedores_Estados previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Encabezados1.Contains(this))
            {
                previousValue.Encabezados1.Remove(this);
            }

            if (this.FacturacionElectronica_Proveedores_Estados1 != null)
            {
                this.FacturacionElectronica_Proveedores_Estados1.Encabezados1.Add(this);
                FeIdEstadoProveedor = this.FacturacionElectronica_Proveedores_Estados1.IdEstado;
            }
            else if (!skipKeys)
            {
                FeIdEstadoProveedor = null;
            }
        }

        /// <summary>
        /// Supplier association, kept in FacturacionElectronica_Proveedores.Encabezados and
        /// mirrored into FeIdProveedor.
        /// </summary>
        private void SetHeaderSupplier(FacturacionElectronica_Proveedores previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Encabezados.Contains(this))
            {
                previousValue.Encabezados.Remove(this);
            }

            if (this.FacturacionElectronica_Proveedores != null)
            {
                this.FacturacionElectronica_Proveedores.Encabezados.Add(this);
                FeIdProveedor = this.FacturacionElectronica_Proveedores.IdProveedor;
            }
            else if (!skipKeys)
            {
                FeIdProveedor = null;
            }
        }
        #endregion
    }
}
