/*
 * Forwards the user id to Common.MaximosYMinimosUpdateAlertas and returns its flag and two int
 * lists. On failure, the error object's ControlarError receives the procedure, id, stack and
 * message, and null is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public Tuple<bool, List<int>, List<int>> MaximosYMinimosUpdateAlertas(int idUsuario)
        {
            try
            {
                return new Common().MaximosYMinimosUpdateAlertas(idUsuario);
            }
            catch (Exception ex)
            {
                error.ControlarError(error.GetProcedimiento(ex.StackTrace), error.GetId(ex), ex.StackTrace, error.GetMensaje(ex));
                return null;
            }
        }
    }
}
