/*
 * Exposes the permission operations of the service contract as thin pass-throughs. Each one builds
 * a new Common, hands over its arguments unchanged and returns Common's result as is. No field or
 * other state is shared between these operations, so they can be called in any order and each call
 * stands alone. Unlike the operations that return null, false or 0 on error, these report a
 * failure to the client as a FaultException<LansazoException> whose detail names the failing
 * operation, so a client must catch that fault rather than test the return value.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_PermisosInterfacesUsuarios that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// Takes no arguments, so the list returned depends only on what Common reads; nothing is
        /// filtered or cached here.
        /// </summary>
        public IEnumerable<Permisos_Interfaces> PermisosInterfacesFind()
        {
            try
            {
                return new Common().PermisosInterfacesFind();
            }
            catch (Exception exc)
            {
                // Logging comes before the throw so the failure is recorded on the server while
                // the client sees only the fault; if CreateLog itself throws, that exception
                // leaves the method instead of the fault.
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The detail carries the message, the ToErrorString text, this operation's name as
                // a literal and the stack trace, and exc.Message also becomes the fault reason;
                // renaming the method means updating the literal too, or faults will name a method
                // that no longer exists.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosInterfacesFind", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> PermisosInterfacesFillsCombos()
        {
            try
            {
                return new Common().PermisosInterfacesFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosInterfacesFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The entity from the client goes to Common unchanged, null included, and the
        /// EntidadBaseUI that Common returns is passed back without conversion.
        /// </summary>
        public EntidadBaseUI PermisosInterfacesSaveChanges(Permisos_Interfaces permisosInterfaces)
        {
            try
            {
                return new Common().PermisosInterfacesSaveChanges(permisosInterfaces);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosInterfacesSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<CombosUI2> PermisosInterfacesFillsCombosByKeys()
        {
            try
            {
                return new Common().PermisosInterfacesFillsCombosByKeys();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosInterfacesFillsCombosByKeys", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<VPermisosTotales> PermisosUsuariosFind(bool todos, string idUsuario, string esEspecial)
        {
            try
            {
                return new Common().PermisosUsuariosFind(todos, idUsuario, esEspecial);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosUsuariosFind", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI PermisosUsuariosSaveChange(Permisos_InterfacesPorUsuario permisosUsuarios)
        {
            try
            {
                return new Common().PermisosUsuariosSaveChange(permisosUsuarios);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosUsuariosSaveChange", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// numinterfaz is forwarded without a range check, so zero or negative values reach Common
        /// as given.
        /// </summary>
        public string getInterfazVideo(int numinterfaz)
        {
            try
            {
                return new Common().getInterfazVideo(numinterfaz);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "getInterfazVideo", exc.StackTrace), exc.Message);
            }
        }

        public string getNomClaseInterfaz(int id)
        {
            try
            {
                return new Common().getNomClaseInterfaz(id);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "getNomClaseInterfaz", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The grid object is sent to Common and whatever object Common returns goes back; over WCF
        /// the client receives it as a newly deserialized object, not its own instance.
        /// </summary>
        public Permisos_ControlesPorUsuarios_Grid verifUsuariosGrid(Permisos_ControlesPorUsuarios_Grid liPer)
        {
            try
            {
                return new Common().verifUsuariosGrid(liPer);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "verifUsuariosGrid", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// A false result here is Common's own answer and not an error marker, because any
        /// exception becomes a fault instead.
        /// </summary>
        public bool PermisosUsuariosGridSaveChanges(Permisos_ControlesPorUsuarios_Grid per)
        {
            try
            {
                return new Common().PermisosUsuariosGridSaveChanges(per);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosUsuariosGridSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// As with the grid save, false comes only from Common; a failure surfaces as a
        /// FaultException&lt;LansazoException&gt; carrying the name PermisosPorControlSaveChanges.
        /// </summary>
        public bool PermisosPorControlSaveChanges(PermisosControlesUI perCon)
        {
            try
            {
                return new Common().PermisosPorControlSaveChanges(perCon);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "PermisosPorControlSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
