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
                return this.EjecutarGrabarGenerico(ActContab, (act) =>
                {
                    act.MarkAsAdded();
                });
            }
            catch (Exception ex)
            {
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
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
                return this.EjecutarGrabarGenerico(ActContab, (act) =>
                {
                    act.MarkAsModified();
                });
            }
            catch (Exception ex)
            {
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
                return this.EjecutarGrabarGenerico(ActContab, (act) =>
                {
                    act.MarkAsDeleted();
                });
            }
            catch (Exception ex)
            {
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                return 0;
            }
        }

        #region Produccion_Tipos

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
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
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
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                return null;
            }
        }

        #endregion Produccion_Tipos

        #region Produccion_Procesos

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
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                return null;
            }
        }

        #endregion Produccion_Procesos
    }
}
