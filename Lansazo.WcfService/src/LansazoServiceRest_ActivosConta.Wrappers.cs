/*
 * Handles asset-to-accounting matching, production types and production processes for the REST
 * service by forwarding each call to a new Common instance. Every public method wraps its call in
 * a try/catch that logs the method name and exception message through UtilidadesLog.Error and
 * returns a fallback: false for bool results, 0 for counters, and null for objects and lists. A
 * failure therefore reads the same as a negative answer. Saves of production types and processes
 * go through a private ApplyChange helper. It copies the incoming NoRef object onto a fresh
 * entity, lets the caller's action set its change state, and saves it through Common.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Takes int ids, while ActivosMatchDeleteAll takes the same pair as strings. Neither
        /// method parses or checks its ids; they reach Common unchanged.
        /// </summary>
        public bool ActivosMatchManual(int idProy, int idContab)
        {
            try
            {
                return new Common().ActivosMatchManual(idProy, idContab);
            }
            catch (Exception ex)
            {
                // GetCurrentMethod is evaluated inside this wrapper's catch block, so the log
                // names this wrapper rather than the Common method that failed. Only ex.Message is
                // written, not the stack trace.
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The ids arrive as strings and are not parsed or validated here, so any conversion is
        /// left to Common.ActivosMatchDeleteAll.
        /// </summary>
        public bool ActivosMatchDeleteAll(string idProy, string idContab)
        {
            try
            {
                return new Common().ActivosMatchDeleteAll(idProy, idContab);
            }
            catch (Exception ex)
            {
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// The list, header id and client id go to Common unchanged, and a null or empty list is
        /// not screened here.
        /// </summary>
        public bool ActivosFijosMatchPendientes(List<Lansazo.DataAccess.ProyeccionesPendientesUI> Proy, int IdEncab, int IdCliente)
        {
            try
            {
                return new Common().ActivosFijosMatchPendientes(Proy, IdEncab, IdCliente);
            }
            catch (Exception ex)
            {
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// This method does not pass the incoming header to Common. It builds a new Encabezados
        /// entity, flags it as added, copies the NoRef values onto it and passes that entity, so
        /// Common always receives a header in the added state. On failure it returns null, which
        /// callers must tell apart from an empty list.
        /// </summary>
        public List<int> ActivosFijosMatchPendientesByAgrup(List<List<Lansazo.DataAccess.ProyeccionesPendientesUI>> encContList, Encabezados_NoRef enc)
        {
            try
            {
                var newEnc = new Lansazo.DataAccess.Encabezados();
                newEnc.MarkAsAdded();

                enc.CopyTo(newEnc);

                return new Common().ActivosFijosMatchPendientesByAgrup(encContList, newEnc);
            }
            catch (Exception ex)
            {
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                return null;
            }
        }

        public bool ActivosContabDelete(VActivos_FijosContables contab)
        {
            try
            {
                return new Common().ActivosContabDelete(contab);
            }
            catch (Exception ex)
            {
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns 0 when Common throws, so a caller cannot tell a failure from a real result of 0.
        /// </summary>
        public int ProduccionTiposMaxima()
        {
            try
            {
                return new Common().ProduccionTiposMaxima();
            }
            catch (Exception ex)
            {
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Shared by the three production type save wrappers. It creates an empty Produccion_Tipos
        /// and copies the NoRef fields onto it. It then runs add_update to set the added, modified
        /// or deleted state and saves through Common. Exceptions are caught here, logged with
        /// ErrorDetalle and turned into null, so the wrappers' own catch blocks see only what is
        /// raised outside this try.
        /// </summary>
        private Lansazo.DataAccess.EntidadBaseUI ProduccionTiposApplyChange(
                    Lansazo.DataAccess.Produccion_Tipos_NoRef tipoNr,
                    Action<Lansazo.DataAccess.Produccion_Tipos> add_update)
        {
            try
            {
                var tipo = new Lansazo.DataAccess.Produccion_Tipos();

                tipoNr.CopyTo(tipo);

                add_update(tipo);

                return new Common().ProduccionTiposSaveChanges(tipo);
            }
            catch (Exception e)
            {
                Lansazo.DefenseIntegration.UtilidadesLog.Error(e.ErrorDetalle());
                return null;
            }
        }

        /// <summary>
        /// Passes an action that calls MarkAsAdded. The UPDATE and DELETE variants below differ
        /// only in the Mark call their action makes.
        /// </summary>
        public Lansazo.DataAccess.EntidadBaseUI ProduccionTiposSaveChanges_CREATE(Lansazo.DataAccess.Produccion_Tipos_NoRef tipo)
        {
            try
            {
                return this.ProduccionTiposApplyChange(tipo, (a) =>
                {
                    a.MarkAsAdded();
                });
            }
            catch (Exception ex)
            {
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                return null;
            }
        }

        public Lansazo.DataAccess.EntidadBaseUI ProduccionTiposSaveChanges_UPDATE(Lansazo.DataAccess.Produccion_Tipos_NoRef tipo)
        {
            try
            {
                return this.ProduccionTiposApplyChange(tipo, (a) =>
                {
                    a.MarkAsModified();
                });
            }
            catch (Exception ex)
            {
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                return null;
            }
        }

        public Lansazo.DataAccess.EntidadBaseUI ProduccionTiposSaveChanges_DELETE(Lansazo.DataAccess.Produccion_Tipos_NoRef tipo)
        {
            try
            {
                return this.ProduccionTiposApplyChange(tipo, (a) =>
                {
                    a.MarkAsDeleted();
                });
            }
            catch (Exception ex)
            {
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns false on failure, which reads the same as a false answer from Common.
        /// </summary>
        public bool ProduccionTiposDuplicado(int IdTipo)
        {
            try
            {
                return new Common().ProduccionTiposDuplicado(IdTipo);
            }
            catch (Exception ex)
            {
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns null when Common throws, rather than an empty list.
        /// </summary>
        public List<EntidadBaseUI> ProduccionTiposFillCombos()
        {
            try
            {
                return new Common().ProduccionTiposFillCombos();
            }
            catch (Exception ex)
            {
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Follows the same 0-on-failure rule as ProduccionTiposMaxima.
        /// </summary>
        public int ProduccionProcesosMaxima()
        {
            try
            {
                return new Common().ProduccionProcesosMaxima();
            }
            catch (Exception ex)
            {
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Mirrors ProduccionTiposApplyChange for Produccion_Procesos. It creates a fresh entity,
        /// copies the NoRef object onto it with CopyTo, lets the action set the state, then calls
        /// ProduccionProcesosSaveChanges. Its own catch logs ErrorDetalle and returns null.
        /// </summary>
        private Lansazo.DataAccess.EntidadBaseUI ProduccionProcesosApplyChange(
            Lansazo.DataAccess.Produccion_Procesos_NoRef procesoNr,
            Action<Lansazo.DataAccess.Produccion_Procesos> add_update)
        {
            try
            {
                var proceso = new Lansazo.DataAccess.Produccion_Procesos();

                procesoNr.CopyTo(proceso);

                add_update(proceso);

                return new Common().ProduccionProcesosSaveChanges(proceso);
            }
            catch (Exception e)
            {
                Lansazo.DefenseIntegration.UtilidadesLog.Error(e.ErrorDetalle());
                return null;
            }
        }

        /// <summary>
        /// The CREATE, UPDATE and DELETE wrappers differ only in which Mark call their action makes
        /// on the copied process.
        /// </summary>
        public Lansazo.DataAccess.EntidadBaseUI ProduccionProcesosSaveChanges_CREATE(Lansazo.DataAccess.Produccion_Procesos_NoRef proceso)
        {
            try
            {
                return this.ProduccionProcesosApplyChange(proceso, (a) =>
                {
                    a.MarkAsAdded();
                });
            }
            catch (Exception ex)
            {
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                return null;
            }
        }

        public Lansazo.DataAccess.EntidadBaseUI ProduccionProcesosSaveChanges_UPDATE(Lansazo.DataAccess.Produccion_Procesos_NoRef proceso)
        {
            try
            {
                return this.ProduccionProcesosApplyChange(proceso, (a) =>
                {
                    a.MarkAsModified();
                });
            }
            catch (Exception ex)
            {
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                return null;
            }
        }

        public Lansazo.DataAccess.EntidadBaseUI ProduccionProcesosSaveChanges_DELETE(Lansazo.DataAccess.Produccion_Procesos_NoRef proceso)
        {
            try
            {
                return this.ProduccionProcesosApplyChange(proceso, (a) =>
                {
                    a.MarkAsDeleted();
                });
            }
            catch (Exception ex)
            {
                Lansazo.DefenseIntegration.UtilidadesLog.Error("ERROR EN LANSAZO.SERVICE \n" + " METODO: " + System.Reflection.MethodInfo.GetCurrentMethod().Name + "\n Exception:" + ex.Message);
                return null;
            }
        }
    }
}
