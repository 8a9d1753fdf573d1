/*
 * Groups payroll operations: settling payroll, copying and deleting templates and bases, and
 * reading lookup lists. Each method opens its own MainEntities context for a single call. Writes
 * go through context methods that report back in ObjectParameter outputs. GetLiquidarNomina and
 * GetLiquidarNominaAndUpdatePlantilla make the same settlement call. The second also updates
 * contract templates when the "exito" output is 1. Read methods call ToList inside the using
 * block, and the Insert and Delete methods turn exceptions or the output flag into a Boolean.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Returns the new header id taken from the idEncabNuevo output, or -1 when that output
        /// stays null. It also returns -1 when the call throws, because the exception is only
        /// traced with its stack trace and not rethrown.
        /// </summary>
        public Int32 GetLiquidarNomina(Int32? idEmpresa, Int32? idCliente1, Boolean? esAnulado, Boolean? esBloqueado, Boolean? esRevisado, Boolean? esImpreso, DateTime fecha,
                DateTime fechaIni, DateTime fechFin, Int32 idMoneda, Decimal Cantidad, Nullable<Int32> IdEncab, String IdEmpleado,
                Decimal? ValorBase, Decimal? AuxTransporte, String diasLiquidar, Boolean esNew,
                Boolean esFondoSolid, Boolean esAuxDed, Boolean EsHorasExt)
        {
            Int32 retVal = -1;
            try
            {
                ObjectParameter nuevoId = new ObjectParameter("idEncabNuevo", typeof(Int32));
                using (MainEntities cx = new MainEntities())
                {
                    ObjectParameter ReferenceNumeroDoc = new ObjectParameter("exito", typeof(Int32));
                    cx.GetLiquidarNomina(idMoneda, fecha, fechaIni, fechFin, idEmpresa, 0, idCliente1, esAnulado, esBloqueado, esRevisado, esImpreso, Environment.UserDomainName + "\\" + Environment.UserName, Cantidad, IdEncab, IdEmpleado, ValorBase, AuxTransporte, diasLiquidar, esFondoSolid, esAuxDed, EsHorasExt, esNew, ReferenceNumeroDoc, nuevoId);
                    if (nuevoId.Value != null)
                    {
                        retVal = (int)nuevoId.Value;
                    }
                }
            }
            catch (Exception ex)
            {
                GblGen.TraceIt(GblGen._("Error get Liquidar Nomina:  ") + ex.StackTrace);
            }
            return retVal;
        }
        /// <summary>
        /// Has no try/catch, unlike GetLiquidarNomina, so exceptions from either context call reach
        /// the caller.
        /// </summary>
        public Int32 GetLiquidarNominaAndUpdatePlantilla(Int32? idEmpresa, Int32? idCliente1, Boolean? esAnulado, Boolean? esBloqueado, Boolean? esRevisado, Boolean? esImpreso, DateTime fecha,
                DateTime fechaIni, DateTime fechFin, Int32 idMoneda, Decimal Cantidad, Nullable<Int32> IdEncab, String IdEmpleado,
                Decimal? ValorBase, Decimal? AuxTransporte, String diasLiquidar, Boolean esNew,
                Boolean esFondoSolid, Boolean esAuxDed, Boolean EsHorasExt, String idContratos, Boolean esIdPlantillaQuincenal)
        {
            Int32 retVal = -1;
            ObjectParameter nuevoId = new ObjectParameter("idEncabNuevo", typeof(Int32));
            using (MainEntities cx = new MainEntities())
            {
                ObjectParameter ReferenceNumeroDocPlantilla = new ObjectParameter("exito", typeof(Int32));
                ObjectParameter ReferenceNumeroDoc = new ObjectParameter("exito", typeof(Int32));
                cx.GetLiquidarNomina(idMoneda, fecha, fechaIni, fechFin, idEmpresa, 0, idCliente1, esAnulado, esBloqueado, esRevisado, esImpreso, Environment.UserDomainName + "\\" + Environment.UserName, Cantidad, IdEncab, IdEmpleado, ValorBase, AuxTransporte, diasLiquidar, esFondoSolid, esAuxDed, EsHorasExt, esNew, ReferenceNumeroDoc, nuevoId);
                if (nuevoId.Value != null)
                {
                    retVal = (int)nuevoId.Value;
                }
                // Convert.ToInt32 turns a null output into 0, so the template update runs only
                // when the settlement reported exactly 1. The returned id does not show whether
                // the update ran.
                if (Convert.ToInt32(ReferenceNumeroDoc.Value) == 1)
                {
                    // Runs on the same context as the settlement and passes idContratos through as
                    // the raw string received.
                    cx.UpdateNomina_ContratosIdPlantilla(idContratos, esIdPlantillaQuincenal, ReferenceNumeroDocPlantilla);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Maps IdPlantilla to Codigo, NomPlantilla to Descripcion and EsEspecial to VActiva for
        /// combo binding.
        /// </summary>
        public IEnumerable<EntidadBaseUI> NominaPlantillasFillsCombos()
        {
            using (MainEntities ctx = new MainEntities())
            {
                // ToList runs the query before the using block disposes the context. A deferred
                // query enumerated later would find the context already disposed.
                return ctx.Nomina_Plantillas.Select(q => new Lansazo.DataAccess.EntidadBaseUI { Codigo = q.IdPlantilla, Descripcion = q.NomPlantilla, VActiva = q.EsEspecial }).ToList();
            }
        }
        public IEnumerable<EntidadBaseUI> NominaTipoSalarioFillsCombos()
        {
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.Nomina_Contratos_TipoSalario.Select(q => new Lansazo.DataAccess.EntidadBaseUI { Codigo = q.IdTipoSalario, Descripcion = q.DesTipoSalario }).ToList();
            }
        }
        /// <summary>
        /// Returns the rows whose id appears in the array. An empty array yields an empty list, and
        /// duplicate ids in the array do not duplicate rows.
        /// </summary>
        public List<Nomina_Contratos_TipoSalario> NominaTipoSalarioGet(Int32[] IdTipoSalario)
        {
            using (MainEntities db = new MainEntities())
            {
                return db.Nomina_Contratos_TipoSalario.Where(p => IdTipoSalario.Contains(p.IdTipoSalario)).ToList();
            }
        }
        /// <summary>
        /// Copies template IdPlantillaBase under the new id and name, and IdPlantillaBase may be
        /// null. Any exception is swallowed and reported only as false, with no trace.
        /// </summary>
        public Boolean NominaPlantillasInsert(Int32 IdPlantillaNuevo, String NomPlantillaNuevo, Int32? IdPlantillaBase)
        {
            try
            {
                using (MainEntities ctx = new MainEntities())
                {
                    ctx.NominaPlantillasCopiar(IdPlantillaNuevo, IdPlantillaBase, NomPlantillaNuevo);
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Same filtering rule as NominaTipoSalarioGet: only ids present in the array are returned.
        /// </summary>
        public List<Nomina_Plantillas> NominaPlantillasGet(Int32[] IdPlantillas)
        {
            using (MainEntities db = new MainEntities())
            {
                return db.Nomina_Plantillas.Where(p => IdPlantillas.Contains(p.IdPlantilla)).ToList();
            }
        }
        /// <summary>
        /// Only an output value of 1 gives true, and any other value gives false.
        /// </summary>
        public Boolean NominaPlantillasDelete(Int32 idPlantilla)
        {
            Boolean retVal = false;
            using (MainEntities ctx = new MainEntities())
            {

                ObjectParameter countRegDetails = new ObjectParameter("exito", typeof(Int32));
                                                ctx.NominaPlantillasDelete(idPlantilla, countRegDetails);
                // If the output comes back null, this unboxing cast throws instead of returning
                // false.
                switch ((Int32)countRegDetails.Value)
                {
                    case 1:
                        retVal = true;
                        break;
                    default:
                        retVal = false;
                        break;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Proposes the next template id as the current maximum plus one. For example, ids {1, 4,
        /// 7} give 8, and an empty table gives 1 through DefaultIfEmpty(0).
        /// </summary>
        public Int32 NominaPlantillasMaxima()
        {
            using (MainEntities ctx = new MainEntities())
            {
                return ctx.Nomina_Plantillas.Select(q => q.IdPlantilla).DefaultIfEmpty(0).Max() + 1;
            }
        }

        /// <summary>
        ///     Insert nuevos registros a NominaBases
        /// </summary>
        public bool NominaBasesInsert(int IdNominaBaseNuevo, string NomNominaBaseNuevo, int? IdNominaBase)
        {
            // Same pattern as NominaPlantillasInsert: the copy runs from IdNominaBase, and any
            // exception becomes false without being traced.
            try
            {
                using (MainEntities ctx = new MainEntities())
                {
                    ctx.NominaBasesItemsCopiar(IdNominaBaseNuevo, IdNominaBase, NomNominaBaseNuevo);
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        ///     Eliminar registros de NominaBases 
        /// </summary>
        public Boolean NominaBasesDelete(Int32 idBase)
        {
            Boolean retVal = false;
            using (MainEntities ctx = new MainEntities())
            {

                ObjectParameter countRegDetails = new ObjectParameter("exito", typeof(Int32));

                ctx.NominaBasesDelete(idBase, countRegDetails);
                // Same rule as NominaPlantillasDelete: only 1 means success, and a null output
                // makes the cast throw.
                switch ((Int32)countRegDetails.Value)
                {
                    case 1:
                        retVal = true;
                        break;
                    default:
                        retVal = false;
                        break;
                }
            }
            return retVal;
        }



    }
}
