using System;

namespace Lansazo.WcfService
{
    // The back end of LansazoServiceRest.Generales.EstadoResultados.cs under its version's names: the one back end that holds
    // that logic is Common (GUIDE), as LansazoServiceRest.BackEnd.Wrappers.cs gives the other versions' names.
    public partial class LansazoServiceRest
    {
        // new Sistema(SessionConn(true)) / new MovimientosInventarios(SessionConn(true)): a new Common.
        private Common SessionConn(bool proxy) => new Common();

        // Operacion(esTi, c => { c.EspecialesTituloSaveChanges_UPDATE(esTi); }): the work on the client's row
        // runs on the back end; the operation has been done once the work has run (true), and an exception
        // goes on to the caller's catch, which logs it and answers false.
        private bool Operacion<T>(T registro, Action<Common> trabajo)
        {
            trabajo(new Common());
            return true;
        }
    }
}
