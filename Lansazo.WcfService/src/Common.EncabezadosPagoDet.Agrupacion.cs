using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Security;
using System.ServiceModel;
using System.Xml.Serialization;
using Lansazo.DataAccess;
using Lansazo.General;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        #region Operaciones Encabezados_PagosDet_FormasPagos

        /// <summary>
        /// Filters stack with AND, so each non-empty argument narrows the result further. Empty
        /// strings add no filter.
        /// </summary>
        public IEnumerable<Encabezados_PagoDet_FormasPago> Encabezados_PagosDet_FormasPagoFind(
            bool todos, string agrupacion, string tipoTarj,
            string codigo, string descripcion)
        {
            int intCode = 0;
            string strCriteria = "";
            List<ObjectParameter> oParams = new List<ObjectParameter>();
            if (!todos || strCriteria.Length > 0)
            {
                if (codigo.Length > 0)
                {
                    strCriteria += " and De.IdFormaPago = @pprmIdFormPag ";
                    intCode = codigo.ToIntX();
                    oParams.Add(new ObjectParameter("pprmIdFormPag", intCode));
                }

                if (descripcion.Length > 0)
                {
                    // Descripcion is compared with equality rather than a pattern, so only the
                    // exact stored text matches.
                    strCriteria += " and De.Descripcion = @pprmDesc ";
                    oParams.Add(new ObjectParameter("pprmDesc", descripcion));
                }

                // agrupacion and tipoTarj go through the same ToIntX conversion as codigo. They
                // filter on IdGrup and IdTarj respectively.
                if (agrupacion.Length > 0)
                {
                    int intGrupId = 0;
                    intGrupId = agrupacion.ToIntX();
                    strCriteria += " and De.IdGrup = @pprmGrup ";
                    oParams.Add(new ObjectParameter("pprmGrup", intGrupId));
                }

                if (tipoTarj.Length > 0)
                {
                    int intTarj = 0;
                    intTarj = tipoTarj.ToIntX();
                    strCriteria += " and De.IdTarj = @pprmTarj ";
                    oParams.Add(new ObjectParameter("pprmTarj", intTarj));
                }
            }

            Lansazo.DataAccess.MainEntities ctx = GetMainEntities();
            try
            {
                if (todos || strCriteria.Length <= 0)
                {
                    // ToList runs the query now, while the context is still open. It is disposed
                    // in the finally block, so a lazy result would fail when read.
                    return ctx.Encabezados_PagoDet_FormasPago.OrderBy(dfor => dfor.IdFormaPago)
                        .ToList();
                }
                else
                {
                    // The filtered rows are read without tracking, since the context is discarded
                    // right after.
                    var stronglyTypedSet = CreateNoTrackingSet<Encabezados_PagoDet_FormasPago>(ctx);
                    stronglyTypedSet.MergeOption = MergeOption.NoTracking;
                    IEnumerable<Encabezados_PagoDet_FormasPago> retVal =
                        stronglyTypedSet.Where(strCriteria, oParams.ToArray())
                            .OrderBy(dfor => dfor.IdFormaPago).ToList();

                    return retVal;
                }
            }
            finally
            {
                ctx?.Dispose();
            }
        }

        #endregion Operaciones Encabezados_PagosDet_FormasPagos

        #region Operaciones Encabezados_PagosDet_Agrupacion

        public int Encabezados_PagosDet_AgrupacionMaxima()
        {
            Lansazo.DataAccess.MainEntities ctx = GetMainEntities();
            try
            {
                // DefaultIfEmpty makes an empty table yield 0, so the first code is 1. If the
                // highest IdAgrup is 7, this returns 8.
                return (((from agrup in ctx.Encabezados_PagoDet_Agrupacion
                          select agrup.IdAgrup).DefaultIfEmpty()).Max() + 1);
            }
            finally
            {
                ctx?.Dispose();
            }
        }

        public EntidadBaseUI Encabezados_PagosDet_AgrupacionSaveChanges(Encabezados_PagoDet_Agrupacion forPag)
        {
            EntidadBaseUI retVal = new EntidadBaseUI();
            retVal.IdEntidad = 0;
            // 0 != 0 is false, so the result starts with no error and IdEntidad 0. IdEntidad is
            // not changed afterwards on any path.
            retVal.Error = 0 != 0;
            Lansazo.DataAccess.MainEntities ctx = GetMainEntities();
            try
            {
                // ApplyChanges takes the entity as sent by the client. SaveChanges then writes
                // whatever state it carries.
                ctx.ApplyChanges(forPag);
                // Only SaveChanges is guarded. An exception thrown by ApplyChanges reaches the
                // caller after the finally block disposes the context.
                try
                {
                    ctx.SaveChanges();
                }
                catch (Exception ex)
                {
                    retVal.Error = 1 != 0;
                    // The failure is reported through Error and the text LogError returns, instead
                    // of being rethrown. A save that writes zero rows still counts as success
                    // here.
                    retVal.MsgErrorInterno = ctx.LogError(this, ex);
                }
            }
            finally
            {
                ctx?.Dispose();
            }
            return retVal;
        }

        public bool Encabezados_PagosDet_AgrupacionDuplicada(int IdAgrp)
        {
            bool retVal = 0 != 0;
            var ctxPar = new { id = IdAgrp };
            Lansazo.DataAccess.MainEntities ctx = GetMainEntities();
            try
            {
                // True when at least one group already has this IdAgrup.
                if (ctx.Encabezados_PagoDet_Agrupacion.Where(tag => tag.IdAgrup == ctxPar.id).Count() > 0)
                {
                    retVal = 1 != 0;
                }
            }
            finally
            {
                ctx?.Dispose();
            }
            return retVal;
        }

        public IEnumerable<Encabezados_PagoDet_Agrupacion> Encabezados_PagosDet_AgrupacionFind(
            bool todos, string codigo, string descripcion)
        {
            int intCode = 0;
            string strCriteria = "";
            List<ObjectParameter> oParams = new List<ObjectParameter>();
            if (!todos || strCriteria.Length > 0)
            {
                if (codigo.Length > 0)
                {
                    strCriteria += " and de.IdAgrup = @pprmIdAgrup ";
                    intCode = codigo.ToIntX();
                    oParams.Add(new ObjectParameter("pprmIdAgrup", intCode));
                }

                if (descripcion.Length > 0)
                {
                    strCriteria += " and de.Descripcion = @pprmDesc ";
                    oParams.Add(new ObjectParameter("pprmDesc", descripcion));
                }
            }

            Lansazo.DataAccess.MainEntities ctx = GetMainEntities();
            try
            {
                if (todos || strCriteria.Length <= 0)
                {
                    // The query is materialised before the finally block disposes the context.
                    return ctx.Encabezados_PagoDet_Agrupacion.OrderBy(dfor => dfor.IdAgrup).ToList();
                }
                else
                {
                    var stronglyTypedSet = CreateNoTrackingSet<Encabezados_PagoDet_Agrupacion>(ctx);
                    stronglyTypedSet.MergeOption = MergeOption.NoTracking;
                    IEnumerable<Encabezados_PagoDet_Agrupacion> retVal =
                        stronglyTypedSet.Where(strCriteria, oParams.ToArray())
                            .OrderBy(agr => agr.IdAgrup).ToList();
                    return retVal;
                }
            }
            finally
            {
                ctx?.Dispose();
            }
        }

        public IEnumerable<Encabezados_PagoDet_Agrupacion> Encabezados_PagosDet_AgrupacionGet(int[] ids)
        {
            // A code listed more than once in ids still yields its row a single time, since
            // Contains only tests membership.
            var ctxPar = new { ids = ids };
            Lansazo.DataAccess.MainEntities ctx = GetMainEntities();
            try
            {
                // Ids not found are skipped, and an empty array gives an empty list. The order is
                // not fixed, since there is no OrderBy.
                return (from agrup in ctx.Encabezados_PagoDet_Agrupacion
                        where ctxPar.ids.Contains(agrup.IdAgrup)
                        select agrup).ToList();
            }
            finally
            {
                ctx?.Dispose();
            }
        }

        #endregion Operaciones Encabezados_PagosDet_Agrupacion

        #region Funciones Varias

        public decimal EncPagoTotalFormasPago(int idEncab)
        {
            // Despite its name, count holds the header id whose payment lines are summed.
            var ctxPar = new { count = idEncab };
            Lansazo.DataAccess.MainEntities ctx = GetMainEntities();
            // Casting each term to decimal? lets Sum yield null when the header has no payment
            // lines, and ?? turns that into 0 instead of an exception.
            try
            {
                // Each line adds ValorPago times FactorSuma. A missing ValorPago counts as 0 and a
                // missing FactorSuma as 1. Lines of 100 with factor 1, 40 with factor -1 and 25
                // with no factor total 100 - 40 + 25 = 85.
                return ctx.Encabezados_PagoDet.Where(pagdet => pagdet.IdEncab == ctxPar.count)
                    .Sum(ped => (decimal?)((ped.ValorPago ?? 0m) * (ped.FactorSuma ?? 1))) ?? 0m;
            }
            finally
            {
                ctx?.Dispose();
            }
        }
        #endregion Funciones Varias
    }
}
