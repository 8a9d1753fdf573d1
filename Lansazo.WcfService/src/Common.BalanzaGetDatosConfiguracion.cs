/*
 * Loads the scale set up for one workstation, found by its name and MAC address, and lays the
 * workstation's own settings over the scale's values. All reads are no-tracking and happen inside
 * one MainEntities context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Lansazo.DataAccess;
using System.Net.Mail;
using Lansazo.General;
using System.ServiceModel.Activation;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Data.Entity.Core.Objects;

using System.Reflection.Emit;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// RETORNAR LA CONFIGURACION DE LA BALANZA POR EQUIPO
        /// </summary>
        public List<Inventarios_Balanzas> BalanzaGetDatosConfiguracion(String nomEquipo, String macAdress)
        {
            List<Inventarios_Balanzas> inv;
            using (MainEntities db = new MainEntities())
            {
                // Both nomEquipo and macAdress must match; if several rows match, the first one is
                // used.
                var balanzaPorEquipo = db.Inventarios_Balanzas_PorEquipo.AsNoTracking().Where(x => x.NomEquipo == nomEquipo && x.MACEquipo == macAdress).ToList();
                // First throws InvalidOperationException when no row matches, so an unregistered
                // workstation ends in an exception rather than an empty list.
                Int32 idBalanza = (Int32)balanzaPorEquipo.First().IdBalanza;
                // balanzas stays a query, so First and ToList below each run it against the
                // database.
                var balanzas = db.Inventarios_Balanzas.AsNoTracking().Include(ResourceStrings.GetString(60021)).Where(x => x.IdBalanza == idBalanza);
                var Balanza_PorEquipo = balanzas.First();
                var xx = balanzaPorEquipo.First();

                // A workstation value replaces the scale's only when it is set: strings when
                // non-empty, other fields when not null.
                Balanza_PorEquipo.BalProductoCodigo = !String.IsNullOrEmpty(xx.BalProductoCodigo) ? xx.BalProductoCodigo : Balanza_PorEquipo.BalProductoCodigo;
                Balanza_PorEquipo.BalInicioCodigoProd = xx.BalInicioCodigoProd != null ? xx.BalInicioCodigoProd : Balanza_PorEquipo.BalInicioCodigoProd;
                Balanza_PorEquipo.BalFinCodigoProd = xx.BalFinCodigoProd != null ? xx.BalFinCodigoProd : Balanza_PorEquipo.BalFinCodigoProd;
                Balanza_PorEquipo.BalLongitudCodigoProd = xx.BalLongitudCodigoProd != null ? xx.BalLongitudCodigoProd : Balanza_PorEquipo.BalLongitudCodigoProd;
                Balanza_PorEquipo.BalPesoDecimales = xx.BalPesoDecimales != null ? xx.BalPesoDecimales : Balanza_PorEquipo.BalPesoDecimales;
                Balanza_PorEquipo.BalPesoInicio = xx.BalPesoInicio != null ? xx.BalPesoInicio : Balanza_PorEquipo.BalPesoInicio;
                Balanza_PorEquipo.LoteNroSerie = !String.IsNullOrEmpty(xx.LoteNroSerie) ? xx.LoteNroSerie : Balanza_PorEquipo.LoteNroSerie;
                Balanza_PorEquipo.IdInventario = xx.IdInventario != null ? (Int32)xx.IdInventario : Balanza_PorEquipo.IdInventario;
                Balanza_PorEquipo.IdLote = xx.IdLote != null ? (Int32)xx.IdLote : Balanza_PorEquipo.IdLote;
                // Marks the entity Unchanged so the overrides are not seen as pending edits.
                Balanza_PorEquipo.MarkAsUnchanged();
                inv = balanzas.ToList();
            }

            return inv;
        }
    }
}
