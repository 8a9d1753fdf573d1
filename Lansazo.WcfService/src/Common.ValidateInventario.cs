/*
 * Checks an inventory record before it is saved and returns the first failing rule as an IdError
 * code and message, or 0 with an empty message when all rules pass. HacerModificacionInventarios
 * runs first, and its nonzero IdError is returned as is; a deleted record then passes. Field rules
 * follow in a fixed order, then the header and point-of-sale lookups. Last, when a weight unit is
 * set, the configured gram and karat units are compared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceProcess;
using System.Threading.Tasks;
using Lansazo.DataAccess;
using Lansazo.Utilidades;
using ObjectState = Lansazo.DataAccess.EntityStateLocal;
using System.Configuration;
using System.Runtime.Caching;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        private ModificacionUI_V2 ValidateInventario(Inventarios vInventario)
        {
            ModificacionUI_V2 valid = new ModificacionUI_V2(), inner;
            valid.IdError = 0;
            valid.Mensaje = "";

            inner = HacerModificacionInventarios(vInventario);
            if (inner.IdError != 0)
                return inner;

            if (vInventario.ChangeTracker.State == ObjectState.Deleted)
                return valid;

            if (String.IsNullOrEmpty(vInventario.Comprobante_IdComprobanteNumero))
            {
                valid.IdError = 102;
                valid.Mensaje = Mensajes.ValorIngresadoDebeSerUnEnteroPositivoMayorUno;
                return valid;
            }

            if (vInventario.LetraRM == null || vInventario.LetraRM == "")
            {
                valid.IdError = 103;
                valid.Mensaje = Mensajes.DebeSeleccionarCertificado;
                return valid;
            }

            // Certificado false gives 107, even though LetraRM was already required above with
            // code 103; both use DebeSeleccionarCertificado.
            if (vInventario.Certificado == false)
            {
                valid.IdError = 107;
                valid.Mensaje = Mensajes.DebeSeleccionarCertificado;
                return valid;
            }

            if (vInventario.HallmarkValor == false)
            {
                // A null PesoGramosHallmark counts as 0, so it fails with 108 whenever
                // HallmarkValor is false.
                if ((vInventario.PesoGramosHallmark ?? 0) <= 0)
                {
                    valid.IdError = 108;
                    valid.Mensaje = Mensajes.CorregirPesoHallmark;
                    return valid;
                }
            }

            if (vInventario.HallmarkUnidad == false)
            {
                if (vInventario.PesoGramosUnidad <= 0)
                {
                    valid.IdError = 109;
                    valid.Mensaje = Mensajes.CorregirPesoUnidades;
                    return valid;
                }
            }

            // ValidarEncabezadoInventario returning true is the failure case (122), and for added
            // records ValidarPuntoVenta returning true gives 104.
            if (ValidarEncabezadoInventario(vInventario.Descripcion, vInventario.Comprobante_IdComprobanteNumero))
            {
                valid.IdError = 122;
                valid.Mensaje = Mensajes.PuntoVentaNoConfiguradoEnNroComprobantes;
                return valid;
            }

            if (vInventario.ChangeTracker.State == ObjectState.Added)
            {
                if (ValidarPuntoVenta(vInventario.Comprobante_IdComprobanteNumero))
                {
                    valid.IdError = 104;
                    valid.Mensaje = Mensajes.ElPuntoVentaNoExisteEnEmpleados_Puntoventa;
                    return valid;
                }
            }

            if (vInventario.IdUnidadPeso != null)
            {
                var units = this.UnidadesGet();

                // Units are found by a lowercase substring match of their description against
                // Mensajes.gramo and Mensajes.quilates, and the first match of each is used.
                UnidadesUI grams = units.FirstOrDefault(x => x.Descripcion.ToLower().IndexOf(Mensajes.gramo) != -1);
                UnidadesUI karat = units.FirstOrDefault(x => x.Descripcion.ToLower().IndexOf(Mensajes.quilates) != -1);

                int? idUnitByDefault = karat.IdUnidad;

                if (idUnitByDefault == null)
                {
                    valid.IdError = 124;
                    valid.Mensaje = Mensajes.UnidadesDeMedidaMalConfigurada;
                    return valid;
                }

                // idUnitKaratDesc holds the id of the gram unit, and idUnitByDefault holds the id
                // of the karat unit.
                int? idUnitKaratDesc = grams.IdUnidad;

                if (idUnitKaratDesc == null)
                {
                    valid.IdError = 125;
                    valid.Mensaje = Mensajes.UnidadesDeMedidaNoConfiguradaCorrectamenteParaVariarElPesoEnQuilates;
                    return valid;
                }


                // Different ids give 123 with an empty message. For example, gram unit 3 and karat
                // unit 5 fail, while the same unit for both passes.
                if (idUnitKaratDesc != idUnitByDefault)
                {
                    valid.IdError = 123;
                    return valid;
                }
            }

            return valid;
        }
    }
}
