/*
 * Exposes the max/min service operations by passing each call's arguments unchanged to a new
 * Common instance and returning its result, so no state is kept on LansazoService or shared
 * between calls. Every failure takes the same path: the exception is written to the log, then a
 * typed WCF fault is thrown whose detail holds the message, the error string, the operation name
 * and the stack trace, and whose reason is the exception message. Both save operations run the
 * same Common save, and only the non-V2 one converts the result to EntidadBaseUI.
 */
using System;
using System.Collections.Generic;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_MaximosYMinimos that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<VMaximosYMinimos> MaximosyMinimosFind(bool todos, string IdInventario, string IdBodega, string IdLote)
        {
            // If Common returns a deferred sequence, any error raised while it is enumerated
            // happens after this method has returned, so this catch does not handle it.
            try
            {
                // IdInventario, IdBodega and IdLote are strings here, unlike the int keys of the
                // duplicate check, and go to Common without parsing or validation.
                return new Common().MaximosyMinimosFind(todos, IdInventario, IdBodega, IdLote);
            }
            catch (Exception exc)
            {
                // The log entry is written before the throw, so the server keeps a record even
                // though the client only receives the fault.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // Because the catch takes any Exception, the client always receives this one fault
                // type, never the original exception type, and the operation name string records
                // which operation failed.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "MaximosyMinimosFind", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<VMaximosYMinimos> MaximosyMinimosGet(int[] ids)
        {
            try
            {
                // A null or empty ids array is passed on as is, so what comes back in that case is
                // decided by Common.
                return new Common().MaximosyMinimosGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "MaximosyMinimosGet", exc.StackTrace), exc.Message);
            }
        }

        public ModificacionUI_V2 MaximosyMinimosSaveChanges_V2(Inventarios_MaximosYMinimos maximo)
        {
            try
            {
                // This is the same Common save that MaximosyMinimosSaveChanges calls, but its
                // ModificacionUI_V2 result is returned without conversion.
                return new Common().MaximosyMinimosSaveChanges(maximo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The fault names the _V2 operation, so these failures can be told apart from
                // those of the non-V2 save, which runs the same Common method.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "MaximosyMinimosSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        public bool MaximosYMinimosDuplicado(int idIventario, int idBodega, int IdLote, string NumSerial, bool esBod, bool esLot, bool esSerial, int IdMaximo)
        {
            try
            {
                return new Common().MaximosYMinimosDuplicado(idIventario, idBodega, IdLote, NumSerial, esBod, esLot, esSerial, IdMaximo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "MaximosYMinimosDuplicado", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Inventarios_MaximosYMinimos> MaximosyMinimosGetByInventario(int[] idInv)
        {
            try
            {
                return new Common().MaximosyMinimosGetByInventario(idInv);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "MaximosyMinimosGetByInventario", exc.StackTrace), exc.Message);
            }
        }

        public ModificacionUI_V2 MaximosYMinimosDeleteALL_V2(int IdMaximo)
        {
            try
            {
                // The whole delete result is returned, while the bool MaximosYMinimosDeleteALL
                // calls the same Common method and keeps only its HubieronErrores check.
                return new Common().MaximosYMinimosDeleteALL(IdMaximo);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "MaximosYMinimosDeleteALL_V2", exc.StackTrace), exc.Message);
            }
        }

        public bool UsuariosMaximosYMinimosUpdate(int idmaximo, string usuarios, bool esRol)
        {
            try
            {
                // usuarios goes through as a single string together with esRol, and the bool
                // returned is Common's own answer.
                return new Common().UsuariosMaximosYMinimosUpdate(idmaximo, usuarios, esRol);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "UsuariosMaximosYMinimosUpdate", exc.StackTrace), exc.Message);
            }
        }

        public Inventarios_MaximosYMinimos MaxMinPrincipal(int idInv)
        {
            try
            {
                return new Common().MaxMinPrincipal(idInv);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "MaxMinPrincipal", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI MaximosyMinimosSaveChanges(Inventarios_MaximosYMinimos maximo)
        {
            try
            {
                // The conversion runs inside the try, so a failure in
                // General.ConvertFromNewV2ToEntidadBaseUI is logged and faulted exactly like a
                // failure in the save itself.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().MaximosyMinimosSaveChanges(maximo));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "MaximosyMinimosSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
