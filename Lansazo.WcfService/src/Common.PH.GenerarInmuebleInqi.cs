/*
 * Reads and writes property data linked to clients: it lists a client's properties for selection
 * lists, reads and replaces a property's linked clients, and creates movement headers for a
 * property from two price-list entries. Each method opens its own MainEntities context and
 * disposes it before returning, so no state is shared between calls and they can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Builds two groups. Properties whose IdInquilinio equals the id come first with VActiva
        /// true. Properties reached through the client's PH_Inmuebles4 collection are appended with
        /// VActiva false. Null owner or tenant ids become 0, and a property found by both routes
        /// appears twice.
        /// </summary>
        public IEnumerable<PHTercerosUI> PHInmueblesByInqFillsCombos(int IdInqilino)
        {
            var retorno = new List<PHTercerosUI>();
            using (var db = new MainEntities())
            {
                retorno = db.PH_Inmuebles.Where(m => m.IdInquilinio == IdInqilino).Select(m => new PHTercerosUI()
                {
                    Codigo = m.IdInmueble,
                    Descripcion = m.Direccion,
                    IdPropietario = m.IdPropietario ?? 0,
                    IdInquilino = m.IdInquilinio ?? 0,
                    VActiva = true
                }).ToList();
            }
            // A separate context is used here. The query yields one collection per client matching
            // the id, and the nested loops flatten those collections into the result.
            using (var cx = new MainEntities())
            {
                var data = cx.Clientes.Where(z => z.IdCliente == IdInqilino).Select(z => z.PH_Inmuebles4).ToList();
                foreach (var item in data)
                {
                    foreach (var prop in item)
                    {
                        retorno.Add(new PHTercerosUI()
                        {
                            Codigo = prop.IdInmueble,
                            Descripcion = prop.Direccion,
                            IdPropietario = prop.IdPropietario.GetValueOrDefault(),
                            IdInquilino = prop.IdInquilinio.GetValueOrDefault(),
                            VActiva = false
                        });
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Only IdCliente is copied from each client in the property's Clientes3 collection. An
        /// IdInmueble that matches nothing gives an empty sequence.
        /// </summary>
        public IEnumerable<EntidadBaseUI> PHCodeudorSelect(int IdInmueble)
        {
            using (var db = new MainEntities())
            {
                var data = db.PH_Inmuebles.Where(m => m.IdInmueble == IdInmueble).Select(m => m.Clientes3).ToList();
                var codeudores = new List<EntidadBaseUI>();
                foreach (var item in data)
                {
                    foreach (var det in item)
                    {
                        codeudores.Add(new EntidadBaseUI()
                        {
                            Id = det.IdCliente,
                        });
                    }
                }
                return codeudores.ToList();
            }
        }

        /// <summary>
        /// The Codeudores string is passed to the mapped PHCodeudoresUpdate call unchanged. The
        /// integer output parameter Result is read afterwards: a nonzero value means true and 0
        /// means false.
        /// </summary>
        public bool PHCodeudoresUpdate(int IdInmueble, string Codeudores)
        {
            var retorno = false;
            using (Lansazo.DataAccess.MainEntities db = new DataAccess.MainEntities())
            {
                var respuesta = new System.Data.Entity.Core.Objects.ObjectParameter("Result", typeof(int));
                db.PHCodeudoresUpdate(IdInmueble, Codeudores, respuesta);
                if (Convert.ToBoolean(respuesta.Value))
                {
                    retorno = true;
                }
            }
            return retorno;
        }

        public bool GenerarInmuebleInqi(int idInmueble, int IdCliente, DateTime fecha, int idEncab)
        {
            Encabezados_Mov encabezado = null;

            // An id of 0 is rejected before any price list or database work is done.
            if (idInmueble == 0)
                return false;

            // Keys 250 and 251 each produce at most one header below.
            int[] listaDcto = { 250, 251 };
            var listaPrecios = obtenerListaPrecios(listaDcto);
            var arrayListaPred = listaPrecios.Select(c => c.Key).ToArray();

            using (var db = new MainEntities())
            {
                // First throws if no property has this id.
                var inmueble = db.PH_Inmuebles.Where(o => o.IdInmueble == idInmueble).First();

                if (listaPrecios.Count(l => l.Key == 250) > 0)
                {
                    // The first header takes the property's CodigoContableIngresos as its account.
                    // Null account codes become 0.
                    encabezado = new Encabezados_Mov()
                    {
                        IdEncabezado = idEncab,
                        IdLista = int.Parse(listaPrecios[250]),
                        IdTipoMov = 1,
                        IdMoneda = 1,
                        IdCuenta = inmueble.CodigoContableIngresos.GetValueOrDefault(),
                        CodigoContable = inmueble.CuentaContable.GetValueOrDefault(),
                        IdCentroCosto = 1,
                        IdAuxiliar = 1,
                        IdPrefijo = 1,
                        Activo = true,
                        IdCliente = IdCliente,
                        IdInmueble = idInmueble,
                        FechaRelacionada = fecha
                    };
                    // A failed save returns false before the second header is attempted.
                    if (!this.Save(encabezado))
                        return false;
                }
                // The second header requires both TieneAsit and key 251. It uses
                // CodigoContableIngresosAsit but the same IdEncabezado, client, property and date
                // as the first. If this save fails, false is returned even though the first header
                // was already passed to Save.
                if (inmueble.TieneAsit && listaPrecios.Count(l => l.Key == 251) > 0)
                {
                    encabezado = new Encabezados_Mov()
                    {
                        IdEncabezado = idEncab,
                        IdLista = int.Parse(listaPrecios[251]),
                        IdTipoMov = 1,
                        IdMoneda = 1,
                        IdCuenta = inmueble.CodigoContableIngresosAsit.GetValueOrDefault(),
                        CodigoContable = inmueble.CuentaContable.GetValueOrDefault(),
                        IdCentroCosto = 1,
                        IdAuxiliar = 1,
                        IdPrefijo = 1,
                        Activo = true,
                        IdCliente = IdCliente,
                        IdInmueble = idInmueble,
                        FechaRelacionada = fecha
                    };
                    if (!this.Save(encabezado))
                        return false;
                }
            }

            // This is also reached when neither key exists and nothing was saved.
            return true;
        }

    }
}
