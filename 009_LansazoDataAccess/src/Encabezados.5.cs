using System;
using System.ComponentModel;
namespace Lansazo.DataAccess
{
    public partial class Encabezados : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Keeps both ends of the Clientes link and TerceroId in step after the Clientes property
        /// changes; previousValue is the customer it pointed to before.
        /// </summary>
        private void LinkClienteRecord(Clientes previousValue, bool preserveForeignKey = false)
        {
            // Deserialization restores navigation properties and keys as they were stored, so
            // relinking here would add duplicate collection entries or overwrite saved keys.
            if ((_deserializing))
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
                this.TerceroId = item.ClavePrimaria;
            }
            else if ((!preserveForeignKey))
            {
                this.TerceroId = null;
            }

        }
        /// <summary>
        /// Same rule as the Clientes link, but for the second customer relation, kept in
        /// Encabezados1 and TerceroId1.
        /// </summary>
        private void LinkClienteCode(Clientes previousValue, bool preserveForeignKey = false)
        {
            if ((_deserializing))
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
                this.TerceroId1 = item.ClavePrimaria;
            }
            else if ((!preserveForeignKey))
            {
                this.TerceroId1 = null;
            }

        }
        /// <summary>
        /// Unlike the other customer links, clearing Clientes2 never resets TerceroId2; the key
        /// keeps its last value.
        /// </summary>
        private void RefreshClienteNumber(Clientes previousValue)
        {
            if (_deserializing)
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
                TerceroId2 = item.ClavePrimaria;
            }

        }
        /// <summary>
        /// Fourth customer relation, kept in Encabezados3 and TerceroId3, with the same null and
        /// preserveForeignKey rules.
        /// </summary>
        private void LinkClienteReference(Clientes previousValue, bool preserveForeignKey = false)
        {
            if ((_deserializing))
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
                this.TerceroId3 = item.ClavePrimaria;
            }
            else if ((!preserveForeignKey))
            {
                this.TerceroId3 = null;
            }

        }
        /// <summary>
        /// Same pattern for the contact link; ContactoId becomes null when the contact is cleared
        /// unless preserveForeignKey is set.
        /// </summary>
        private void LinkContactoRecord(Clientes_Contactos previousValue, bool preserveForeignKey = false)
        {
            if (_deserializing)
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
                this.ContactoId = item.ClavePrimaria;
            }
            else if (!preserveForeignKey)
            {
                this.ContactoId = null;
            }

        }
        /// <summary>
        /// Same pattern for the address link and DireccionId.
        /// </summary>
        private void LinkDireccionRecord(Clientes_Direcciones previousValue, bool preserveForeignKey = false)
        {
            if ((_deserializing))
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
                this.DireccionId = item.ClavePrimaria;
            }
            else if ((!preserveForeignKey))
            {
                this.DireccionId = null;
            }

        }
        /// <summary>
        /// Same pattern for the clinical history link and HistoriaId.
        /// </summary>
        private void LinkHistoriaRecord(Clientes_Historia_Clinica previousValue, bool preserveForeignKey = false)
        {
            if ((_deserializing))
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
                this.HistoriaId = item.ClavePrimaria;
            }
            else if ((!preserveForeignKey))
            {
                this.HistoriaId = null;
            }

        }
        /// <summary>
        /// A null Documentos leaves DocumentoId untouched, so the header keeps its document key
        /// after the link is dropped.
        /// </summary>
        private void RefreshDocumentoNumber(Documentos previousValue)
        {
            if (_deserializing)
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
                DocumentoId = item.ClavePrimaria;
            }

        }
        /// <summary>
        /// A null Empresas leaves EmpresaId untouched, as with the document link.
        /// </summary>
        private void RefreshEmpresaNumber(Empresas previousValue)
        {
            if (_deserializing)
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
                EmpresaId = item.ClavePrimaria;
            }

        }
        /// <summary>
        /// Same pattern for the vehicle repair link; ReparacionId is cleared unless
        /// preserveForeignKey is set.
        /// </summary>
        private void LinkReparacionRecord(Reparacion_Automotores previousValue, bool preserveForeignKey = false)
        {
            if ((_deserializing))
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
                this.ReparacionId = item.ClavePrimaria;
            }
            else if ((!preserveForeignKey))
            {
                this.ReparacionId = null;
            }

        }
    }
}
