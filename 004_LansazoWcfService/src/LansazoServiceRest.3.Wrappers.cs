using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Pick-list entries for units of measure. Returns null after logging if loading fails.
        /// </summary>
        public IEnumerable<CombosUI> UnidadesDIANFillsCombos()
        {
            try
            {
                var ds = new Common();
                return new Common().UnidadesDIANFillsCombos();
            }
            catch (Exception e)
            {
                // Logs the message and the stack as one line. Callers get null, never the
                // exception.
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        /// <summary>
        /// Returns 0 when the query fails, so 0 also means "error" to the caller.
        /// </summary>
        public int EmpresasMaxima()
        {
            try
            {
                var GetDataCommon = new Common();
                return new Common().EmpresasMaxima();
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return 0;
            }
        }

        /// <summary>
        /// esOcul defaults to false and is passed to Empresas.Fills unchanged.
        /// </summary>
        public IEnumerable<EmpresasUI> EmpresasFillsCombos(bool esOcul = false)
        {
            try
            {
                var GetDataCommon = new Common();
                return new Common().EmpresasFillsCombos(esOcul);
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        public IEnumerable<EmpresasUI> EmpresasFillsCombosById(int idEmpresa)
        {
            try
            {
                var GetDataCommon = new Common();
                return new Common().EmpresasFillsCombosById(idEmpresa);
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> EmpresasFactElectProve()
        {
            try
            {
                var GetDataCommon = new Common();
                return new Common().EmpresasFactElectProve();
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        /// <summary>
        /// idTipoResol defaults to the string "0" when the caller omits it.
        /// </summary>
        public IEnumerable<CombosUI> EmpresasFactElectEnvio(int idProveedor, string idTipoResol = "0")
        {
            try
            {
                var GetDataCommon = new Common();
                return new Common().EmpresasFactElectEnvio(idProveedor, idTipoResol);
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }
    }
}
