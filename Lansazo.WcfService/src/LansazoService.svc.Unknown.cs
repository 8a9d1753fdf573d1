/*
 * Forwards three operations to a new Common instance on each call: a payroll download by detail
 * id, an electronic-invoice check on an imported header, and a client-association import. Any
 * exception is logged through BLUtilidades.Error, and the method returns null or false instead.
 */
using System;
using System.Collections.Generic;
using Lansazo.General;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public RespuestaDocumentos DescargarNomina(int idDetalle)
        {
            try{ return new Common().DescargarNomina(idDetalle); }
            catch (Exception ex){
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})",BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                return null;}
        }

        public bool EncabezadoImport_ValidateFactElec(Encabezados encImp)
        {
            try
            {
                return new Common().EncabezadoImport_ValidateFactElec(encImp);
            }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));

                // Callers receive the same false whether Common answered false or an exception
                // occurred.
                return false;
            }
        }

        public List<EntidadBaseUI> ImportarClientesAsociacion(List<EntidadBaseUI> liCliAs, out string arreglo)
        {
            try
            { return new Common().ImportarClientesAsociacion(liCliAs, out arreglo); }
            catch (Exception ex)
            {
                BLUtilidades.Error(string.Format("Error al ejecutar el {0}. ({1} - {2})", 
                    BRHelpers.GetCurrentMethod(), ex.Message, ex.StackTrace));
                // An out parameter must be definitely assigned on every return path, and the try
                // may have thrown before Common set it. It is set to null here so the method
                // compiles, and the caller gets null for both the list and the string.
                arreglo = null;
                return null;
            }
        }
    }
}
