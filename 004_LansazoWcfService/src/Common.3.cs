using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.ServiceProcess;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Net.Http.Headers;
using System.Net.Http;
using Newtonsoft.Json;
using System.Security.Principal;
using System.Security.Claims;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using System.Data.Entity;
using System.IO.Compression;
using System.Data;
using System.Web;
using System.Diagnostics;

namespace Lansazo.WcfService
{
    public partial class Common
    {


        #region Balanzas
        private Lansazo.DataAccess.ModificacionUI_V2 ValidateBalanza(Lansazo.DataAccess.Inventarios_Balanzas balanza)
        {
            var resultado = new Lansazo.DataAccess.ModificacionUI_V2() { Codigo = 0, Mensaje = "" };

            Lansazo.DataAccess.ModificacionUI_V2 valido = General.ValidateSystemRecord<Lansazo.DataAccess.Inventarios_Balanzas>(balanza, (x) => x.IdBalanza == balanza.IdBalanza, (x) => this.BalanzasDuplicada(balanza.IdBalanza), balanza.ChangeTracker.State);

            if (valido.Codigo != 0)
            {
                return valido;
            }

            if (balanza.ChangeTracker.State == Lansazo.DataAccess.EntityStateLocal.Deleted)
            {
                return resultado;
            }

            if (balanza.IdBalanza == 0)
            {
                resultado.Codigo = 102;
                resultado.Mensaje = "El código de la balanza es inválido";
                return resultado;
            }

            if (string.IsNullOrEmpty(balanza.Descripcion))
            {
                resultado.Codigo = 103;
                resultado.Mensaje = "La descripción de la balanza es obligatoria";
                return resultado;
            }

            if (!(string.IsNullOrWhiteSpace(balanza.Puerto) || balanza.Puerto.All(char.IsDigit) || balanza.Puerto.StartsWith("COM")))
            {
                resultado.Codigo = 103;
                resultado.Mensaje = "El puerto de la balanza es inválido";
                return resultado;
            }

            if (balanza.ChangeTracker.State == Lansazo.DataAccess.EntityStateLocal.Modified && DAL.Inventarios.BalanzaEnUso(this, balanza.IdBalanza))
            {
                resultado.Codigo = 104;
                resultado.Mensaje = "No puedes modificar balanzas en uso.";
                return resultado;
            }

            return resultado;
        }

        public Lansazo.DataAccess.ModificacionUI_V2 BalanzasSaveChanges(Lansazo.DataAccess.Inventarios_Balanzas balanza)
        {
            var resultado = new Lansazo.DataAccess.ModificacionUI_V2() { Codigo = 0, Mensaje = "" };

            try
            {
                if (this.ValidateAccess())
                {
                    resultado = this.ValidateBalanza(balanza);

                    if (resultado.Codigo != 0)
                    {
                        return resultado;
                    }
                }

                using (var db = new Lansazo.DataAccess.MainEntities())
                {
                    db.ApplyChanges(balanza);

                    if (db.SaveChanges() <= 0)
                    {
                        return new Lansazo.DataAccess.ModificacionUI_V2() { Codigo = 105, Mensaje = "No hay cambios en guardar" };
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("service.BalanzasSaveChanges:" + ex.GetType().ToString() + ";" + ex.Message);
                var razon = this.GetValidExceptionForClient(ex);
                resultado = new Lansazo.DataAccess.ModificacionUI_V2() { Codigo = 106, Mensaje = String.IsNullOrWhiteSpace(razon) ? ex.Message : razon };
            }

            return resultado;
        }

        public bool BalanzasDuplicada(int IdBal)
        {
            bool resultado = false;

            using (var db = new Lansazo.DataAccess.MainEntities())
            {
                resultado = db.Inventarios_Balanzas.Where(x => x.IdBalanza == IdBal).Count() > 0;
            }

            return resultado;
        }

        public int BalanzasMaxima()
        {
            using (var db = new Lansazo.DataAccess.MainEntities())
            {
                return ((int?)db.Inventarios_Balanzas.Select(x => x.IdBalanza).DefaultIfEmpty().Max() ?? 0) + 1;
            }
        }
        #endregion

        #region BalanzasTramas
        public int BalanzasTramasMaxima()
        {
            using (var db = new Lansazo.DataAccess.MainEntities())
            {
                return ((int?)db.Inventarios_Balanzas_Tramas.Select(x => x.IdTrama).DefaultIfEmpty().Max() ?? 0) + 1;
            }
        }
        public IEnumerable<Lansazo.DataAccess.Inventarios_Balanzas_Tramas> BalanzasTramasGet(int[] ids)
        {
            using (var db = new Lansazo.DataAccess.MainEntities())
            {
                return db.Inventarios_Balanzas_Tramas.Where(x => ids.Contains(x.IdBalanza)).ToList();
            }
        }
        public int BalanzasTramasSaveChanges(Lansazo.DataAccess.Inventarios_Balanzas_Tramas BalTra)
        {
            using (var db = new Lansazo.DataAccess.MainEntities())
            {
                db.ApplyChanges(BalTra);

                if (db.SaveChanges() <= 0)
                {
                    return 0;
                }

                return BalTra.IdTrama;
            }
        }
        #endregion

        #region InventariosBalanzas
        public int InventariosBalanzasSaveChanges(Lansazo.DataAccess.Inventarios_Balanzas_Tramas BalTra)
        {
            using (var db = new Lansazo.DataAccess.MainEntities())
            {
                db.ApplyChanges(BalTra);

                if (db.SaveChanges() <= 0)
                {
                    return 0;
                }

                return BalTra.IdTrama;
            }
        }
        #endregion
        #region Unidades
        public IEnumerable<Lansazo.DataAccess.Inventarios_Unidades> UnidadesGet(int[] ids)
        {

            using (var db = new Lansazo.DataAccess.MainEntities())
            {
                return db.Inventarios_Unidades.Where(x => ids.Contains(x.IdUnidad)).ToList();
            }
        }
        public Lansazo.DataAccess.ModificacionUI_V2 UnidadesValidate(Lansazo.DataAccess.Inventarios_Unidades unidad)
        {
            var resultado = new Lansazo.DataAccess.ModificacionUI_V2() { Codigo = 0, Mensaje = "" };

            Lansazo.DataAccess.ModificacionUI_V2 valido = General.ValidateSystemRecord<Lansazo.DataAccess.Inventarios_Unidades>(unidad, (x) => x.IdUnidad == 13, (x) => x.IdUnidad == 0, unidad.ChangeTracker.State);

            if (valido.Codigo != 0)
            {
                return valido;
            }

            if (unidad.ChangeTracker.State == Lansazo.DataAccess.EntityStateLocal.Deleted)
            {
                return resultado;
            }

            if (unidad.IdUnidad == 0)
            {
                resultado.Codigo = 102;
                resultado.Mensaje = "El simbolo es inválido";
                return resultado;
            }

            if (string.IsNullOrEmpty(unidad.Simbolo))
            {
                resultado.Codigo = 103;
                resultado.Mensaje = "El simbolo esta repetido";
                return resultado;
            }

            if (string.IsNullOrEmpty(unidad.Descripcion))
            {
                resultado.Codigo = 103;
                resultado.Mensaje = "La Descripcion esta repetida";
                return resultado;
            }

            if (unidad.Cantidad <= 0)
            {
                resultado.Codigo = 107;
                resultado.Mensaje = "La cantidad de venta de la unidad nunca puede ser menor o igual a cero.";
                return resultado;
            }

            if (unidad.UnidadesXPedido == 0)
            {
                resultado.Codigo = 108;
                resultado.Mensaje = "La cantidad de Unidades por Pedido y la cantidad de Pedidos por Unidad no pueden ser cero a la vez.";
                return resultado;
            }

            if (unidad.Precio == 0)
            {
                resultado.Codigo = 109;
                resultado.Mensaje = "El precio de la unidad nunca puede ser menor o igual a cero.";
                return resultado;
            }


            if (unidad.ChangeTracker.State != Lansazo.DataAccess.EntityStateLocal.Modified)
            {
                return resultado;
            }

            if (DAL.Inventarios.bEsAbasto(this, unidad.IdUnidad))
            {
                resultado.Codigo = 104;
                resultado.Mensaje = "No puedes modificar unidades de sistema.";
                return resultado;
            }

            return resultado;
        }
        #endregion
    }
}
