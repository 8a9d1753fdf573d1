/*
 * Exposes asset-accounting saves and queries, plus production type and process catalog lookups, as
 * one part of a partial service class that implements four service interfaces. The three save
 * methods differ only in the callback they pass to EjecutarGrabarGenerico, which sets the change
 * mark on the accounting movement before the helper's int result is returned. The query methods
 * turn string parameters into typed filters, call a new Common instance each time, and copy or
 * convert every returned row into a NoRef result type. Each public method wraps its work in a try
 * block: an exception raised while the try runs is logged with the method name and message, and
 * the caller gets 0 or null instead.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : IZSR_ActivosFijos, IZSR_Produccion, IZSR_ProduccionAgrup1, IZSR_ProduccionAgrup2
    {
        /// <summary>
        /// Creates an asset accounting movement through the generic save helper, which receives the
        /// movement and a callback that marks it as added. Any exception is logged and 0 is
        /// returned, so callers must treat 0 as failure.
        /// </summary>
        public int ActivosContabSaveChanges_CREATE(Lansazo.DataAccess.Inventarios_ActivosFijos_MovContable_NoRef ActContab)
        {
            try
            {
                // The lambda is the only part that differs between create, update and delete. When
                // it runs and what the returned int means are decided by EjecutarGrabarGenerico.
                return this.EjecutarGrabarGenerico(ActContab, (act) =>
                {
                    // The added mark is what separates this path from the update and delete
                    // variants, which receive the same movement type.
                    act.MarkAsAdded();
                });
            }
            catch (Exception ex)
            {
                // The method name comes from reflection at run time, so this entry reads
                // ActivosContabSaveChanges_CREATE. Only ex.Message is written, so the stack trace
                // and inner exceptions are not in the log.
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                // Returning instead of rethrowing means the service call itself completes
                // normally, and the client learns of the failure only from the number.
                return 0;
            }
        }

        /// <summary>
        /// Update variant: same helper as the create, but the entity is marked modified. A failure
        /// returns 0.
        /// </summary>
        public int ActivosContabSaveChanges_UPDATE(Lansazo.DataAccess.Inventarios_ActivosFijos_MovContable_NoRef ActContab)
        {
            try
            {
                // Same helper call as the create path; the whole movement object is passed
                // unchanged.
                return this.EjecutarGrabarGenerico(ActContab, (act) =>
                {
                    // Only the change mark differs from the create path.
                    act.MarkAsModified();
                });
            }
            catch (Exception ex)
            {
                // Logged under ActivosContabSaveChanges_UPDATE via the same reflection lookup.
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                return 0;
            }
        }
        /// <summary>
        /// Delete variant: the entity is marked deleted and saved through the same helper. A
        /// failure returns 0.
        /// </summary>
        public int ActivosContabSaveChanges_DELETE(Lansazo.DataAccess.Inventarios_ActivosFijos_MovContable_NoRef ActContab)
        {
            try
            {
                // The delete still hands the full movement object to the helper, not just an
                // identifier.
                return this.EjecutarGrabarGenerico(ActContab, (act) =>
                {
                    // Marking deleted is the only step this method adds before the helper runs.
                    act.MarkAsDeleted();
                });
            }
            catch (Exception ex)
            {
                // Logged under ActivosContabSaveChanges_DELETE.
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Returns asset totals per agrupador for a date, account filter and grouping flag. fecha,
        /// cuentas and esAgrup reach Common.GetActivosFijosAgrupados unchanged, and only idActivo
        /// is converted. Each row is then copied field by field into
        /// GetActivosFijosAgrup_Result_NoRef.
        /// </summary>
        public List<GetActivosFijosAgrup_Result_NoRef> GetActivosFijosAgrupados(string fecha, string idActivo, string cuentas, bool esAgrup)
        {
            try
            {
                // A null or empty idActivo becomes a null int?, so the query is not restricted to
                // one asset. A non-empty value goes through ToInt, and the result is cast to int?
                // only after conversion.
                var id_act_temp = idActivo.Esta_NuloOVacio() ? null : (int?)idActivo.ToInt();

                // ToList runs the query and the copy inside the try, so database and mapping
                // errors are logged here. A new Common per call means nothing is shared between
                // calls. A property added to the result type must also be assigned here, or it
                // stays at its default value.
                return new Common().GetActivosFijosAgrupados(fecha, id_act_temp, cuentas, esAgrup).Select(x => new GetActivosFijosAgrup_Result_NoRef()
                {
                    Fecha = x.Fecha,
                    Agrupador = x.Agrupador,
                    CantAgrup = x.CantAgrup,

                    CompraAct = x.CompraAct,
                    DeprAcum = x.DeprAcum,
                    Recl = x.Recl,

                    CompPreop = x.CompPreop,
                    Balance = x.Balance,
                    DecretoPreOp = x.DecretoPreOp,

                    idProy = x.idProy,
                    Preopera = x.Preopera,
                    ANIIF = x.ANIIF,
                    FAQ = x.FAQ,
                    AD = x.AD,
                    Balance_Prev = x.Balance_Prev,
                    Reexpresion = x.Reexpresion,

                    VNG_Reexpresionadas = x.VNG_Reexpresionadas,
                    VNG_NO_Reexpresionadas = x.VNG_NO_Reexpresionadas
                }).ToList();
            }
            catch (Exception ex)
            {
                // Only the message is logged; the parameters that caused the failure are not
                // recorded.
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                // A query with no matching rows yields an empty list, so null is what marks a
                // failure.
                return null;
            }
        }

        /// <summary>
        /// Detail counterpart of GetActivosFijosAgrupados with the same four parameters. Each row
        /// from Common.GetActivosFijosDet is copied into GetActivosFijosDet_Result_NoRef. The
        /// copied fields cover account and third-party data, classification codes with their
        /// descriptions, depreciation dates and values, vehicle data, project assignments, and
        /// monthly balance columns.
        /// </summary>
        public List<GetActivosFijosDet_Result_NoRef> GetActivosFijosDet(string fecha, string idActivo, string cuentas, bool esAgrup)
        {
            try
            {
                // Same idActivo handling as GetActivosFijosAgrupados: empty means no single-asset
                // filter.
                var id_act_temp = idActivo.Esta_NuloOVacio() ? null : (int?)idActivo.ToInt();

                // Each property is copied to the property of the same name, with no conversion or
                // computed value. ToList forces the whole result to be read before the try exits,
                // so a failure in any row discards the entire list.
                return new Common().GetActivosFijosDet(fecha, id_act_temp, cuentas, esAgrup).Select(x => new GetActivosFijosDet_Result_NoRef()
                {
                    idCuenta = x.idCuenta,
                    nitcuenta = x.nitcuenta,
                    idtercero = x.idtercero,
                    descripcion = x.descripcion,
                    saldo = x.saldo,
                    Fecha = x.Fecha,
                    agrupador = x.agrupador,
                    nombreagrup = x.nombreagrup,
                    idPlantillaAg = x.idPlantillaAg,
                    descripPlantAg = x.descripPlantAg,
                    cuentAgrup = x.cuentAgrup,
                    TBalance = x.TBalance,
                    descTipoBalance = x.descTipoBalance,
                    TResultados = x.TResultados,
                    descTipoResulta = x.descTipoResulta,
                    OTrosRes = x.OTrosRes,
                    descTipoOResul = x.descTipoOResul,
                    CObligaciones = x.CObligaciones,
                    descTipoCObli = x.descTipoCObli,
                    Estadoral = x.Estadoral,
                    descEstado = x.descEstado,
                    NIIF = x.NIIF,
                    descNiif = x.descNiif,
                    Comentarios = x.Comentarios,
                    idActivoFijo = x.idActivoFijo,
                    Liquidacion = x.Liquidacion,
                    descLiquidacion = x.descLiquidacion,
                    Activos = x.Activos,
                    Pre = x.Pre,
                    DeprPeriodo = x.DeprPeriodo,
                    VSalvamento = x.VSalvamento,

                    VidaUtil = x.VidaUtil,
                    VidaUtilNIIF = x.VidaUtilNIIF,
                    FAdquisicion = x.FAdquisicion,
                    FAdquisicionNIIF = x.FAdquisicionNIIF,
                    FInicioDep = x.FInicioDep,
                    FInicioDepNIIF = x.FInicioDepNIIF,
                    FultimaDep = x.FultimaDep,
                    Gas = x.Gas,
                    Ajust = x.Ajust,
                    Registro7a = x.Registro7a,

                    Cargada = x.Cargada,
                    ObserLansazo = x.ObserLansazo,
                    Clase = x.Clase,
                    descClase = x.descClase,
                    MetCalculo = x.MetCalculo,
                    descMetCalculo = x.descMetCalculo,
                    Deter = x.Deter,
                    descDeter = x.descDeter,
                    NitInicialPre = x.NitInicialPre,
                    descNitIniPre = x.descNitIniPre,
                    NitPreop = x.NitPreop,
                    descNitPrePer = x.descNitPrePer,
                    ConPrecioBase = x.ConPrecioBase,
                    ValorIntangible = x.ValorIntangible,
                    Porcentaje = x.Porcentaje,
                    descPorcent = x.descPorcent,
                    TipoAct = x.TipoAct,
                    descTipoAct = x.descTipoAct,
                    Depreciable = x.Depreciable,
                    DimP = x.DimP,
                    DimL = x.DimL,
                    UMedida = x.UMedida,
                    descUMed = x.descUMed,
                    Establecimiento = x.Establecimiento,
                    descEstableci = x.descEstableci,
                    DepartCiudad = x.DepartCiudad,
                    CodigoCiudad = x.CodigoCiudad,
                    ModeloVehic = x.ModeloVehic,
                    Color = x.Color,
                    Marca = x.Marca,
                    Tipo = x.Tipo,
                    Placa = x.Placa,
                    Serie = x.Serie,
                    Chasis = x.Chasis,
                    NoMotor = x.NoMotor,
                    NoLicenciaTran = x.NoLicenciaTran,
                    cilindraje = x.cilindraje,
                    enPrestamo = x.enPrestamo,
                    Marca_Matricula = x.Marca_Matricula,
                    Placa_SeriKit = x.Placa_SeriKit,
                    Inventario = x.Inventario,
                    Reaval_Acumulada = x.Reaval_Acumulada,
                    Reaval_Ejercicio = x.Reaval_Ejercicio,
                    Ult_Fecha_Reaval = x.Ult_Fecha_Reaval,
                    DeprAcumFecha = x.DeprAcumFecha,
                    Resp_Proy1Id = x.Resp_Proy1Id,
                    AsigProy1 = x.AsigProy1,
                    Resp_Proy2Id = x.Resp_Proy2Id,
                    AsigProy2 = x.AsigProy2,
                    cptoinventario = x.cptoinventario,
                    IdDoc = x.IdDoc,
                    Fec_Transaccion = x.Fec_Transaccion,
                    Numero = x.Numero,
                    DescripCtoInv = x.DescripCtoInv,
                    ManejarEnProy = x.ManejarEnProy,
                    b_1_MT = x.b_1_MT,
                    b_2_MT = x.b_2_MT,
                    b_3_MT = x.b_3_MT,
                    b_4_MT = x.b_4_MT,
                    b_5_MT = x.b_5_MT,
                    b_6_MT = x.b_6_MT,
                    b_7_MT = x.b_7_MT,
                    b_8_MT = x.b_8_MT,
                    b_9_MT = x.b_9_MT,
                    b_10_MT = x.b_10_MT,
                    b_11_MT = x.b_11_MT,
                    b_12_MT = x.b_12_MT,
                    b_13_MT = x.b_13_MT,
                    b_14_MT = x.b_14_MT,
                    b_15_MT = x.b_15_MT,
                    b_16_MT = x.b_16_MT,
                    b_17_MT = x.b_17_MT,
                    b_18_MT = x.b_18_MT,
                    b_19_MT = x.b_19_MT,
                    b_20_MT = x.b_20_MT,
                    Val_TotalesMensuales = x.Val_TotalesMensuales,
                    Val_TotalesAnuales = x.Val_TotalesAnuales,
                    Val_TotalesDifAct = x.Val_TotalesDifAct,
                    Val_TotalesDifDep = x.Val_TotalesDifDep,
                    Val_DifAct = x.Val_DifAct,
                    Val_DifDep = x.Val_DifDep,
                    b_balance_Enero = x.b_balance_Enero,
                    b_balance_Febrero = x.b_balance_Febrero,
                    b_balance_Marzo = x.b_balance_Marzo,
                    b_balance_Abril = x.b_balance_Abril,
                    b_balance_Mayo = x.b_balance_Mayo,
                    b_balance_Junio = x.b_balance_Junio,
                    b_balance_Julio = x.b_balance_Julio,
                    b_balance_Agosto = x.b_balance_Agosto,
                    b_balance_Septiembre = x.b_balance_Septiembre,
                    b_balance_Octubre = x.b_balance_Octubre,
                    b_balance_Noviembre = x.b_balance_Noviembre,
                    b_balance_Diciembre = x.b_balance_Diciembre




                }).ToList();
            }
            catch (Exception ex)
            {
                // The log entry does not say which row or field failed, only the exception
                // message.
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                // Null on failure, an empty list when no rows match, the same as the grouped
                // query.
                return null;
            }
        }

        #region Produccion_Tipos

        /// <summary>
        /// Returns production types selected by a '*'-separated id list, each converted through
        /// ConvertirANoRef. The outer Select is returned without ToList, so rows are converted
        /// while the caller enumerates them.
        /// </summary>
        public IEnumerable<Produccion_Tipos_NoRef> ProduccionTiposGet(string ids)
        {
            try
            {
                // An empty or null ids string passes null rather than an empty array, so the
                // catalog call receives no filter. Otherwise ids are separated by '*', for example
                // "3*7*12" becomes {3, 7, 12}; a non-numeric piece such as "3**7" makes int.Parse
                // throw, which is logged and turns the whole call into null.
                return new Common().ProduccionTiposGet(
                ids.Esta_NuloOVacio() ? null : ids.Split('*').Select(int.Parse).ToArray())
                .Select(x => x.ConvertirANoRef());
            }
            catch (Exception ex)
            {
                // Parsing errors and failures inside Common.ProduccionTiposGet end here, because
                // the id array is built eagerly with ToArray.
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                // Null signals failure to the caller; an id list that matches nothing would give
                // an empty sequence instead.
                return null;
            }
        }

        /// <summary>
        /// Obtiene lista de tipos de producción.
        /// </summary>
        /// <param name="todos">si es true retorne todos los registros</param>
        /// <param name="codigo">filtro de codigo</param>
        /// <param name="descripcion">filtro de descripcion</param>
        public IEnumerable<Produccion_Tipos_NoRef> ProduccionTiposFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                // ToList materializes the rows inside the try, so conversion errors are logged
                // here, unlike ProduccionTiposGet.
                return new Common().ProduccionTiposFind(todos, codigo, descripcion).Select(x => x.ConvertirANoRef()).ToList();
            }
            catch (Exception ex)
            {
                // Because of the ToList above, both query and conversion failures are logged under
                // ProduccionTiposFind.
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                // Callers must check for null before enumerating, since failure is not reported as
                // an empty list.
                return null;
            }
        }

        #endregion Produccion_Tipos

        #region Produccion_Procesos

        /// <summary>
        /// Returns production processes by a '*'-separated id list, mirroring ProduccionTiposGet
        /// for the process catalog.
        /// </summary>
        public IEnumerable<Produccion_Procesos_NoRef> ProduccionProcesosGet(string ids)
        {
            try
            {
                // Same '*'-separated id format as ProduccionTiposGet, with null meaning no filter.
                // The Select here is not materialized, so rows are converted only when the caller
                // enumerates the result, after this try block has returned; a conversion failure
                // at that point is not caught or logged here.
                return new Common().ProduccionProcesosGet(
                ids.Esta_NuloOVacio() ? null : ids.Split('*').Select(int.Parse).ToArray())
                .Select(x => x.ConvertirANoRef());
            }
            catch (Exception ex)
            {
                // Logged under ProduccionProcesosGet; for example "5*x" fails in int.Parse during
                // ToArray and ends here.
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                // Null on failure, so callers cannot enumerate the result without checking it
                // first.
                return null;
            }
        }

        #endregion Produccion_Procesos
    }
}
