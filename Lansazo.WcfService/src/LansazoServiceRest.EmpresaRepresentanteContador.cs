/*
 * Returns the text that Common.EmpresaRepresentanteContador gives for IdEmpresa; any exception is
 * logged with its message and stack, and the caller gets null instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public String EmpresaRepresentanteContador(int IdEmpresa)
        {
            try
            {
                var GetDataCommon = new Common();
                return GetDataCommon.EmpresaRepresentanteContador(IdEmpresa);
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }
    }
}
