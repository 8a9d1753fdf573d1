/*
 * Forwards GenerarInmuebleProp to a BP_PH_Inmueble_Propietario built with _myName, passing
 * Constantes.NatividadDB as its first argument, and on any exception logs the full message through
 * Lansazo.Utilidades.Log.Error and returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using Lansazo.Utilidades;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public bool GenerarInmuebleProp(int idInmueble, int IdCliente, DateTime fecha, int idEncab)
        {
            try
            {
                return new BP_PH_Inmueble_Propietario(_myName).GenerarInmuebleProp(Constantes.NatividadDB, idInmueble, IdCliente, fecha, idEncab);
            }
            catch (Exception ex)
            {
                Lansazo.Utilidades.Log.Error(Constantes.NombreTransaccionSistema, ex.ToFullExceptionMessage(), zMensajes.ObjetivoErrorEnExcepcion, ex.ToString());
                return false;
            }
        }
    }
}
