using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.Web;
using System.ServiceModel.Web;
using System.Web.Script.Serialization;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using Lansazo.Utilidades;
using System.Data.Entity;
using System.Collections;
using System.Net.Http;
using System.Data.SqlClient;
using System.Collections.Concurrent;
using System.Security.Cryptography;
using static Lansazo.DataAccess.VTiposProductosExt;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// In WMS mode product data is prepared before saving and any error from that step stops
        /// the save; SaveChanges returning zero is reported as code 104, exceptions as code 105.
        /// </summary>
        public ModificacionUI_V2 ListasPreciosSaveChanges(Inventarios_Precios precios)
        {
            var resultado = UtilUI_V2.CrearModificacion();
            UtilUI_V2.SetIsError(resultado, false);
            UtilUI_V2.SetMensaje(resultado, "");
            try
            {
                if (WMSUtilDAL.esWMS(this))
                {
                    resultado = __ListasPreciosPoupulateProductosDatosMayorMenorWhenChanges(precios);
                    if (UtilUI_V2.GetIsError(resultado)) return resultado;
                }

                using (var clsMain = UtilDAL.GetMainEntities())
                {
                    clsMain.ApplyChanges(precios);
                    if (clsMain.SaveChanges() > 0)
                    {
                    }
                    else
                    {
                        resultado = UtilUI_V2.CrearModificacion(104, "Ningún cambio ha sido aplicado");
                    }
                }
            }
            catch (Exception ex)
            {
                Helpers.Log(string.Concat("Guardar(): ", ex.TargetSite.Name, "\r\nDesde: System.WcfService\r\n", ex.ToNetErrorString()));
                var error = UtilDAL.GetMsgError(this, ex);
                resultado = UtilUI_V2.CrearModificacion(105, string.IsNullOrEmpty(error) ? ex.ToNetErrorString() : error);
            }
            return resultado;
        }
        public IEnumerable<GetListaPrecioPorInventario_Result> GetlistasPreciosPorInventario(int idInventario)
        {
            using (var clsMain = UtilDAL.GetMainEntities())
            {
                return clsMain.GetListaPrecioPorInventario(idInventario).ToList();
            }
        }
        public ModificacionUI_V2 EncabezadosMovSaveChanges(Encabezados_Mov encMov)
        {
            var resultado = UtilUI_V2.CrearModificacion();
            UtilUI_V2.SetIsError(resultado, false);
            UtilUI_V2.SetMensaje(resultado, "");
            try
            {
                // A missing, zero or negative ConsModelDef is forced to 1 before validation and
                // saving, so both always see a positive value.
                if (encMov.ConsModelDef.ToDecimal() <= 0) encMov.ConsModelDef = 1;

                var esWMS = WMSUtilDAL.esWMS(this);
                if (esWMS)
                {
                    // In WMS mode the header is validated first; an error result is returned as is
                    // and nothing is saved.
                    resultado = encModVer(encMov);
                    if (UtilUI_V2.GetIsError(resultado)) return resultado;
                }

                using (var clsMain = UtilDAL.GetMainEntities())
                {
                    ((IObjectContextAdapter)clsMain).ObjectContext.SavingChanges += OnEncabezadosMovSavingChanges;

                    clsMain.ApplyChanges(encMov);
                    if (clsMain.SaveChanges() > 0)
                    {
                        // IdEncab is read after SaveChanges so the caller gets the key the store
                        // assigned to a new header.
                        resultado.Ids.Add(encMov.IdEncab);
                    }
                    else
                    {
                        // SaveChanges returning zero is reported as error code 104 rather than as
                        // success.
                        resultado = UtilUI_V2.CrearModificacion(104, "Ningún cambio ha sido aplicado");
                    }
                }
            }
            catch (Exception ex)
            {
                Helpers.Log(string.Concat("Guardar(): ", ex.TargetSite.Name, "\r\nDesde: System.WcfService\r\n", ex.ToNetErrorString()));

                var error = UtilDAL.GetMsgError(this, ex);

                // Code 105 carries the message from GetMsgError when there is one, otherwise the
                // full exception text.
                resultado = UtilUI_V2.CrearModificacion(105, string.IsNullOrEmpty(error) ? ex.ToNetErrorString() : error);
            }
            return resultado;
        }

        public IEnumerable<VEncabezadosMov> VEncabezadosMovGet(int[] ids)
        {
            using (var clsMainViews = UtilDAL.GetMainEntitiesViews())
            {
                // ARITHABORT is set on the same context just before the view query; the ToList
                // below runs inside the using block so the query executes before the context is
                // disposed.
                clsMainViews.Database.ExecuteSqlCommand("SET ARITHABORT ON");
                return clsMainViews.VEncabezadosMov.AsNoTracking().Where(i => ids.Contains(i.IdEncab)).ToList();
            }
        }

        public IEnumerable<Encabezados_Mov> EncabezadosMovGet(int[] ids)
        {
            using (var clsMain = UtilDAL.GetMainEntities())
            {
                var consulta = clsMain.Encabezados_Mov.AsNoTracking().Where(i => ids.Contains(i.IdEncab));
                // The ordering by IdEncab is applied in memory after loading; an empty match
                // returns an empty list without ordering.
                return consulta.Count() > 0 ? consulta.ToList().OrderBy(f => f.IdEncab) : consulta.ToList();
            }
        }

        public IEnumerable<Encabezados_Mov> EncabezadosMovGetWithChild(int idEncab)
        {
            using (var clsMain = UtilDAL.GetMainEntities())
            {
                // Only visible headers are returned, with their Documentos and each document's
                // DocumentosNC loaded eagerly.
                var consulta = clsMain.Encabezados_Mov.AsNoTracking().Include("Documentos.DocumentosNC").Where(i => i.IdEncab == idEncab && i.EsVisible);
                return consulta.Count() > 0 ? consulta.ToList().OrderBy(f => f.IdEncab) : consulta.ToList();
            }
        }
        public IEnumerable<Encabezados_Mov> EncabezadosMovFinanciarGet(int ids)
        {
            using (var clsMain = UtilDAL.GetMainEntities())
            {
                // Unlike EncabezadosMovGetWithChild, this does not filter on EsVisible.
                return clsMain.Encabezados_Mov.AsNoTracking().Include("Documentos.DocumentosNC").Where(i => i.IdEncab == ids).ToList();
            }
        }

        public int CopiarDocumentos(int idEncabBasado, int idMoneda, string Nota, DateTime fecha, DateTime fechaVence,
            int? idDocumento, int? idCliente1, int? idCliente2, bool? esvisible, int? IdPago, string IdEncabMovs,
            int? IdVende, bool esCont)
        {
            // -1 is returned when the procedure leaves the output parameter null.
            int value = -1;
            System.Data.Entity.Core.Objects.ObjectParameter messageError = new System.Data.Entity.Core.Objects.ObjectParameter("__MessageErrorFromSP",
                typeof(int));
            using (var clsMain = UtilDAL.GetMainEntities())
            {
                System.Data.Entity.Core.Objects.ObjectParameter messageErrorMsg = new System.Data.Entity.Core.Objects.ObjectParameter("__MessageErrorFromSPMsg",
                typeof(int));

                // The business class id is supplied here rather than by the caller; the
                // procedure's outputs arrive through the two ObjectParameters after the call.
                clsMain.MovimientosCopiarDocumentos(idEncabBasado, idMoneda, Nota, fecha, fechaVence, idDocumento, idCliente1, idCliente2, esvisible,
                        IdPago, UtilDAL.GetClaseEmpresarialIdFromThisOrExeFile(this), messageErrorMsg, messageError, IdEncabMovs, IdVende, esCont);

                if (messageError.Value != null)
                {
                    // The output parameter is declared as int, so its value is unboxed as int and
                    // taken as the new document id.
                    value = (int)messageError.Value;
                }
            }
            return value;
        }

        public IEnumerable<Encabezados_MovEspecial> Encabezados_MovEspecialGet(int[] ids)
        {
            using (var clsMain = UtilDAL.GetMainEntities())
            {
                return clsMain.Encabezados_MovEspecial.AsNoTracking().Where(i => ids.Contains(i.IdEncabMov)).ToList();
            }
        }

        public bool Encabezados_MovEspecialSaveChanges(Encabezados_MovEspecial encMovEsp)
        {
            using (var clsMain = UtilDAL.GetMainEntities())
            {
                clsMain.ApplyChanges(encMovEsp);
                // True only when at least one row was written; exceptions are not caught here and
                // reach the caller.
                return clsMain.SaveChanges() > 0;
            }
        }
    }
}
