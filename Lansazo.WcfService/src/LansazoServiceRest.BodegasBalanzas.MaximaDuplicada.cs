/*
 * Answers duplicate checks for one Bodegas or Balanzas id, and the maximum values for Bodegas,
 * Balanzas and BalanzasTramas, each through one call to a new Common. On an exception each method
 * hands it to Mensajes.ExcepcionInmediata with an empty message, the innermost-exception flag set,
 * ocultarExcepcion false and no remote handler URL. It then answers false for the checks and 0 for
 * the maxima.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public bool BodegasDuplicada(int IdBod)
        {
            try
            {
                return new Common().BodegasDuplicada(IdBod);
            }
            catch (Exception e)
            {
                // If ExcepcionInmediata returns, false comes back just as it does for a negative
                // check, so the caller cannot tell the two apart by value.
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);

                return false;
            }
        }

        public int BodegasMaxima()
        {
            try
            {
                return new Common().BodegasMaxima();
            }
            catch (Exception e)
            {
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);

                // A failure yields 0, the same value a caller would get for a real maximum of 0.
                return 0;
            }
        }

        public bool BalanzasDuplicada(int IdBal)
        {
            try
            {
                return new Common().BalanzasDuplicada(IdBal);
            }
            catch (Exception e)
            {
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);

                return false;
            }
        }

        public int BalanzasMaxima()
        {
            try
            {
                return new Common().BalanzasMaxima();
            }
            catch (Exception e)
            {
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);

                return 0;
            }
        }

        public int BalanzasTramasMaxima()
        {
            try
            {
                return new Common().BalanzasTramasMaxima();
            }
            catch (Exception e)
            {
                Mensajes.ExcepcionInmediata("", e, excepcionMasInterna: true, ocultarExcepcion: false, urlExceptionHandlingRemoto: null);

                return 0;
            }
        }
    }
}
