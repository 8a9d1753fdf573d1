using System;
using System.ComponentModel;
namespace Lansazo.DataAccess
{
    public partial class Encabezados : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Keeps both ends of the Clientes link and IdCliente1 in step after the Clientes property
        /// changes; previousValue is the customer it pointed to before.
        /// </summary>
        private void LinkClienteRecord(Clientes previousValue, bool preserveForeignKey = false)
        {
            // Deserialization restores navigation properties and keys as they were stored, so
            // relinking here would add duplicate collection entries or overwrite saved keys.
            if (IsDeserializing)
            {
                return;
            }

            if ((previousValue != null))
            {
                // The Contains check lets this run when the old side was already detached, with no
                // removal attempted.
                if ((previousValue).Encabezados.Contains(this))
                {
                    (previousValue).Encabezados.Remove(this);
                }
            }

            var item = Clientes;
            if ((item != null))
            {
                // The new side is added before the key is copied, so the foreign key always
                // matches the customer now referenced.
                item.Encabezados.Add(this);
                this.IdCliente1 = item.IdCliente;
            }

        }
        /// <summary>
        /// Same rule as the Clientes link, but for the second customer relation, kept in
        /// Encabezados1 and IdCliente2.
        /// </summary>
        private void LinkClienteCode(Clientes previousValue, bool preserveForeignKey = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if ((previousValue != null))
            {
                if ((previousValue).Encabezados1.Contains(this))
                {
                    (previousValue).Encabezados1.Remove(this);
                }
            }

            var item = Clientes1;
            if ((item != null))
            {
                item.Encabezados1.Add(this);
                this.IdCliente2 = item.IdCliente;
            }
            else if ((!preserveForeignKey))
            {
                this.IdCliente2 = null;
            }

        }
        /// <summary>
        /// Unlike the other customer links, clearing Clientes2 never resets IdClienteVend; the key
        /// keeps its last value.
        /// </summary>
        private void RefreshClienteNumber(Clientes previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                if ((previousValue).Encabezados2.Contains(this))
                {
                    (previousValue).Encabezados2.Remove(this);
                }
            }

            var item = Clientes2;
            if (item != null)
            {
                item.Encabezados2.Add(this);
                IdClienteVend = item.IdCliente;
            }

        }
        /// <summary>
        /// Fourth customer relation, kept in Encabezados3 and IdClienteProp, with the same null and
        /// preserveForeignKey rules.
        /// </summary>
        private void LinkClienteReference(Clientes previousValue, bool preserveForeignKey = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if ((previousValue != null))
            {
                if ((previousValue).Encabezados3.Contains(this))
                {
                    (previousValue).Encabezados3.Remove(this);
                }
            }

            var item = Clientes3;
            if ((item != null))
            {
                item.Encabezados3.Add(this);
                this.IdClienteProp = item.IdCliente;
            }
            else if ((!preserveForeignKey))
            {
                this.IdClienteProp = null;
            }

        }
        /// <summary>
        /// Same pattern for the contact link; IdContacto becomes null when the contact is cleared
        /// unless preserveForeignKey is set.
        /// </summary>
        private void LinkContactoRecord(Clientes_Contactos previousValue, bool preserveForeignKey = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                if ((previousValue).Encabezados.Contains(this))
                {
                    (previousValue).Encabezados.Remove(this);
                }
            }

            var item = Clientes_Contactos;
            if (item != null)
            {
                item.Encabezados.Add(this);
                this.IdContacto = item.IdContacto;
            }
            else if (!preserveForeignKey)
            {
                this.IdContacto = null;
            }

        }
        /// <summary>
        /// Same pattern for the address link and IdCliente1_IdDir.
        /// </summary>
        private void LinkDireccionRecord(Clientes_Direcciones previousValue, bool preserveForeignKey = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if ((previousValue != null))
            {
                if ((previousValue).Encabezados.Contains(this))
                {
                    (previousValue).Encabezados.Remove(this);
                }
            }

            var item = Clientes_Direcciones;
            if ((item != null))
            {
                item.Encabezados.Add(this);
                this.IdCliente1_IdDir = item.IdClienteDir;
            }
            else if ((!preserveForeignKey))
            {
                this.IdCliente1_IdDir = null;
            }

        }
        /// <summary>
        /// Same pattern for the clinical history link and IdHistoriaClinica.
        /// </summary>
        private void LinkHistoriaRecord(Clientes_Historia_Clinica previousValue, bool preserveForeignKey = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if ((previousValue != null))
            {
                if ((previousValue).Encabezados.Contains(this))
                {
                    (previousValue).Encabezados.Remove(this);
                }
            }

            var item = Clientes_Historia_Clinica;
            if ((item != null))
            {
                item.Encabezados.Add(this);
                this.IdHistoriaClinica = item.IdHistoriaClinica;
            }
            else if ((!preserveForeignKey))
            {
                this.IdHistoriaClinica = null;
            }

        }
        /// <summary>
        /// A null Documentos leaves IdDocumento untouched, so the header keeps its document key
        /// after the link is dropped.
        /// </summary>
        private void RefreshDocumentoNumber(Documentos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                if ((previousValue).Encabezados.Contains(this))
                {
                    (previousValue).Encabezados.Remove(this);
                }
            }

            var item = Documentos;
            if (item != null)
            {
                item.Encabezados.Add(this);
                IdDocumento = item.IdDocumento;
            }

        }
        /// <summary>
        /// A null Empresas leaves IdEmpresa untouched, as with the document link.
        /// </summary>
        private void RefreshEmpresaNumber(Empresas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null)
            {
                if ((previousValue).Encabezados.Contains(this))
                {
                    (previousValue).Encabezados.Remove(this);
                }
            }

            var item = Empresas;
            if (item != null)
            {
                item.Encabezados.Add(this);
                IdEmpresa = item.IdEmpresa;
            }

        }
        /// <summary>
        /// Same pattern for the vehicle repair link; IdAutomotor is cleared unless
        /// preserveForeignKey is set.
        /// </summary>
        private void LinkReparacionRecord(Reparacion_Automotores previousValue, bool preserveForeignKey = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if ((previousValue != null))
            {
                if ((previousValue).Encabezados.Contains(this))
                {
                    (previousValue).Encabezados.Remove(this);
                }
            }

            var item = Reparacion_Automotores;
            if ((item != null))
            {
                item.Encabezados.Add(this);
                this.IdAutomotor = item.IdAutomotor;
            }
            else if ((!preserveForeignKey))
            {
                this.IdAutomotor = null;
            }

        }
    }
}
