/*
 * Handles insert, update and delete of VEncabezados_NoRef records. Each operation marks the
 * object's tracking state with MarkObjectTracker and then adds the result of setValues() to
 * ZDatos.Empresa.VEncabezados, so the mark is the only thing that tells the three apart. Any
 * exception fills the caller's ZTratarError with code 5001 and the exception message.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public int insertarVEncabezados(VEncabezados_NoRef p_VEncabezados, ref ZTratarError pTratarError)
        {
            int consecutivoInsertado = 0;
            try
            {
                // The state is set on p_VEncabezados before setValues() is called, so the value
                // handed to Add is produced after the mark.
                MarkObjectTracker.MarkAsAdded(p_VEncabezados);
                ZDatos.Empresa.VEncabezados.Add(p_VEncabezados.setValues());
            }
            catch (Exception ex)
            {
                // pTratarError is passed by ref, so the code and message written here reach the
                // caller. It is written only on failure, so after a success it still holds
                // whatever the caller passed in.
                pTratarError.codigoError = 5001;
                pTratarError.informacionError = ex.Message;
                return 0;
            }
            return consecutivoInsertado;
        }

        public bool actualizarVEncabezados(VEncabezados_NoRef p_VEncabezados, ref ZTratarError pTratarError)
        {
            try
            {
                // Makes the same Add call as insert and delete. Only this mark differs between the
                // three operations.
                MarkObjectTracker.MarkAsModified(p_VEncabezados);
                ZDatos.Empresa.VEncabezados.Add(p_VEncabezados.setValues());
                return true;
            }
            catch (Exception ex)
            {
                pTratarError.codigoError = 5001;
                pTratarError.informacionError = ex.Message;
                return false;
            }
        }

        public bool eliminarVEncabezados(VEncabezados_NoRef p_VEncabezados, ref ZTratarError pTratarError)
        {
            try
            {
                // Deletion goes through Add as well, with the Deleted mark set on the object just
                // before it.
                MarkObjectTracker.MarkAsDeleted(p_VEncabezados);
                ZDatos.Empresa.VEncabezados.Add(p_VEncabezados.setValues());
                return true;
            }
            catch (Exception ex)
            {
                pTratarError.codigoError = 5001;
                pTratarError.informacionError = ex.Message;
                return false;
            }
        }
    }
}
