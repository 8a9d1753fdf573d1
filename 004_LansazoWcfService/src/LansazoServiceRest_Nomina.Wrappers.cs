using System;
using System.Data.Entity;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.General;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public bool NominaTiposContratosDuplicada(int IdTipo)
        {
            // A failed check returns false, which reads as "not duplicated"; callers relying on
            // this to block duplicates get no signal that the check did not run.
            try { return new Common().NominaTiposContratosDuplicada(IdTipo); }
            catch (Exception ex) { Log.Error("NominaTiposContratosDuplicada", LogUtilities.Excepcion(ex, " : ")); return false; };
        }

        /// <summary>
        /// On error this returns 0, the same value a caller might treat as "no records", so a
        /// failure here cannot be told apart from that case by the result alone.
        /// </summary>
        public int NominaTiposContratosMaxima()
        {
            try { return new Common().NominaTiposContratosMaxima(); }
            catch (Exception ex) { Log.Error("NominaTiposContratosMaxima", LogUtilities.Excepcion(ex, " : ")); return 0; };
        }

        public bool NominaContratoDuplicada(int IdCont)
        {
            try { return new Common().NominaContratoDuplicada(IdCont); }
            catch (Exception ex) { Log.Error("NominaContratoDuplicada", LogUtilities.Excepcion(ex, " : ")); return false; };
        }

        public int NominaContratoMaxima()
        {
            try { return new Common().NominaContratoMaxima(); }
            catch (Exception ex) { Log.Error("NominaContratoMaxima", LogUtilities.Excepcion(ex, " : ")); return 0; };
        }

        public int Nomina_BasesItemsMaxima()
        {
            try { return new Common().Nomina_BasesItemsMaxima(); }
            catch (Exception ex) { Log.Error("Nomina_BasesItemsMaxima", LogUtilities.Excepcion(ex, " : ")); return 0; };
        }

        public bool Nomina_BasesItemsDuplicada(int IdBaseItem)
        {
            try { return new Common().Nomina_BasesItemsDuplicada(IdBaseItem); }
            catch (Exception ex) { Log.Error("Nomina_BasesItemsDuplicada", LogUtilities.Excepcion(ex, " : ")); return false; };
        }

        public int ContratosMaxima()
        {
            try { return new Common().ContratosMaxima(); }
            catch (Exception ex) { Log.Error("ContratosMaxima", LogUtilities.Excepcion(ex, " : ")); return 0; };
        }

        public bool ContratosDuplicada(int IdCont)
        {
            try { return new Common().ContratosDuplicada(IdCont); }
            catch (Exception ex) { Log.Error("ContratosDuplicada", LogUtilities.Excepcion(ex, " : ")); return false; };
        }
    }
}
