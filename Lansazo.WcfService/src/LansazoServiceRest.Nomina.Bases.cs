/*
 * REST wrappers over Common for payroll bases and configurations. Each method builds a new Common,
 * passes its arguments through and returns Common's answer, turning optional numeric strings into
 * nullable ints first. Any exception is logged through LansazoAppLogs with the innermost
 * exception's message, a method tag and the stack trace. It is then answered with a fallback
 * value: false, 0 or null.
 */
#pragma warning restore CS1591 // Falta el comentario XML de elementos visibles públicamente

using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public bool NominaBasesInsert(int IdNominaBaseNuevo, string NomNominaBaseNuevo, string IdNominaBase)
        {
            try
            {
                // IdNominaBase arrives as text: null or empty becomes null, and anything else goes
                // through int.Parse. A value such as "a1" therefore throws FormatException, which
                // the catch turns into false.
                return new Common().NominaBasesInsert(IdNominaBaseNuevo, NomNominaBaseNuevo, (string.IsNullOrEmpty(IdNominaBase)) ? null : int.Parse(IdNominaBase));
            }
            catch (Exception ex)
            {
                // GetBaseException follows InnerException to the innermost exception, so the
                // logged message is the root cause's while the stack trace is the outer
                // exception's.
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.Services#NominaBasesInsert", ex.StackTrace);
                return false;
            }
        }

        public bool NominaBasesDelete(int idBase)
        {
            try
            {
                return new Common().NominaBasesDelete(idBase);
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.Services#NominaBasesInsert", ex.StackTrace);
                return false;
            }
        }

        public int NominaBasesMaxima()
        {
            try
            {
                return new Common().NominaBasesMaxima();
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaBasesMaxima", ex.StackTrace);
                // The answer on failure is 0, so a caller cannot tell a failure from a maximum
                // that really is 0.
                return 0;
            }
        }
        public bool NominaConfiguracionesDeleteAll(int IdConfig)
        {
            try
            {
                return new Common().NominaConfiguracionesDeleteAll(IdConfig);
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaConfiguracionesDelete", ex.StackTrace);
                return false;
            }
        }

        public List<DataAccess.NominaBasesItemsPersonalizadosAndPorContratoUI> NominaBasesItemsPersonalizadaGet(string IdBase, int IdConfig, int idPlantilla, string operacion)
        {
            try
            {
                // IdBase and operacion each map empty to null and anything else to int.Parse. For
                // example, IdBase "" and operacion "2" reach Common as null and 2.
                return new Common().NominaBasesItemsPersonalizadaGet((string.IsNullOrEmpty(IdBase)) ? null : int.Parse(IdBase), IdConfig, idPlantilla, (string.IsNullOrEmpty(operacion)) ? null : int.Parse(operacion));
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaBasesItemsPersonalizadaGet", ex.StackTrace);
                // Failure is signalled by null rather than an empty list, so callers must check
                // for null before iterating.
                return null;
            }
        }

        public List<DataAccess.EntidadBaseUI> NominaBasesFillCombos()
        {
            try
            {
                return new Common().NominaBasesFillCombos();
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaBasesFillCombos", ex.StackTrace);
                return null;
            }
        }

        public int NominaBasesPersonalizadasMaximo()
        {
            try
            {
                return new Common().NominaBasesPersonalizadasMaximo();
            }
            catch (Exception ex)
            {
                LansazoAppLogs.LogException(ex.GetBaseException().Message, "Lansazo.Services.LansazoService#NominaBasesPersonalizadasMaximo", ex.StackTrace);
                return 0;
            }
        }
    }
}
