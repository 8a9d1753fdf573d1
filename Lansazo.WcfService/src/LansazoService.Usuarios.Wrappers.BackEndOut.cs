/*
 * Forwards the user combo-filling request to a new Common with its three arguments unchanged, and
 * turns any exception into a logged fault that names UsuariosFillsCombos.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public IEnumerable<EntidadBaseUI> UsuariosFillsCombos(bool todos, string esRol, string esEspecial)
        {
            try
            {
                // esRol and esEspecial are strings and reach Common exactly as given, null
                // included.
                return new Common().UsuariosFillsCombos(todos, esRol, esEspecial);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosFillsCombos", exc.StackTrace), exc.Message);
            }
        }

    }
}
