/*
 * Exposes synchronization table, parameter and server-range operations, together with InterfazPos
 * item handling and a Nomina_NE_Encabezados save. All of them are thin forwards to a new Common
 * per call. Except for UpdateEstadosAllFactElectronica, failures are swallowed the same way: an
 * error line is logged through MLogger and a sentinel is returned (null for references, false for
 * bools, 0 for ints). A caller therefore cannot tell a caught exception from a genuine null, false
 * or 0 from Common. UpdateEstadosAllFactElectronica has no try/catch and is marked Obsolete with
 * error set to true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;
using System.Data.SqlClient;
using System.IO;
using System.Web;
using System.Security;
using System.Collections;
using System.Net.Security;
using System.Xml.Serialization;
using System.Data.Entity.Validation;
using System.Data.Entity.Infrastructure;
using System.Collections.Concurrent;
using Newtonsoft.Json;

using Newtonsoft.Json.Linq;



namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// A caught exception yields 0, the same value a genuine zero result from Common would
        /// give, so 0 alone does not prove success.
        /// </summary>
        public int SyncTablaMaximo()
        {
            try
            {
                return new Common().SyncTablaMaximo();
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return 0;
            }
        }

        /// <summary>
        /// esRango is forwarded as is, and the sequence is returned without being materialized
        /// here.
        /// </summary>
        public IEnumerable<EntidadBaseUI> SyncTablasFillsCombos(bool esRango)
        {
            try
            {
                return new Common().SyncTablasFillsCombos(esRango);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        /// <summary>
        /// The whole list goes to Common in one call; false covers both a save Common rejected and
        /// a caught exception.
        /// </summary>
        public bool SyncParametrosSaveChanges(List<SyncParametros> par)
        {
            try
            {
                return new Common().SyncParametrosSaveChanges(par);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return false;
            }
        }

        /// <summary>
        /// codigo is a string here, while SyncParametrosFindOrDefault takes an int; neither is
        /// converted in this layer.
        /// </summary>
        public List<SyncParametros> SyncParametrosFind(bool todos, string codigo, bool esActivo)
        {
            try
            {
                return new Common().SyncParametrosFind(todos, codigo, esActivo);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        /// <summary>
        /// On a caught exception the result is null, not defaultValue, so callers relying on the
        /// default still have to handle null.
        /// </summary>
        public string SyncParametrosFindOrDefault(int codigo, string defaultValue)
        {
            try
            {
                return new Common().SyncParametrosFindOrDefault(codigo, defaultValue);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        /// <summary>
        /// A null or empty ids array is forwarded unchanged; null means the exception path was
        /// taken.
        /// </summary>
        public IEnumerable<SyncServidoresRangos> SyncServidoresRangosGet(int[] ids)
        {
            try
            {
                return new Common().SyncServidoresRangosGet(ids);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
        public IEnumerable<SyncServidoresRangos>  SyncServidoresRangosGetAll()
        {
            try
            {
                return new Common().SyncServidoresRangosGetAll();
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
        /// <summary>
        /// IdServidor and IdTabla arrive as strings even though the related range methods use ints,
        /// and they are not converted here.
        /// </summary>
        public List<SyncServidoresRangos> SyncServidoresRangosFind(bool todos, string IdServidor, string IdTabla)
        {
            try
            {
                return new Common().SyncServidoresRangosFind(todos, IdServidor, IdTabla);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
        /// <summary>
        /// The argument order is connectionString, ident, NomTabla, identSup, ColKey.
        /// SyncServidoresRangosSetIdent uses the same order but SyncServidoresRangosGetIdent does
        /// not, so arguments cannot simply be copied between them.
        /// </summary>
        public EntidadBaseUI SyncServidoresRangosAplicarRango(string connectionString, int ident, string NomTabla, int identSup, string ColKey)
        {
            try
            {
                return new Common().SyncServidoresRangosAplicarRango(connectionString, ident, NomTabla, identSup, ColKey);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        /// <summary>
        /// identSup is optional, so SyncServidoresRangosGetIdent(cs, "Tabla", "Id", true) forwards
        /// identSup = 0.
        /// </summary>
        public EntidadBaseUI SyncServidoresRangosGetIdent(string connectionString, string NomTabla, string ColKey, bool EsIdentMax, int identSup = 0)
        {
            try
            {
                return new Common().SyncServidoresRangosGetIdent(connectionString, NomTabla, ColKey, EsIdentMax, identSup);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
        public EntidadBaseUI SyncServidoresRangosSetIdent(string connectionString, int ident, string NomTabla, int identSup, string ColKey)
        {
            try
            {
                return new Common().SyncServidoresRangosSetIdent(connectionString, ident, NomTabla, identSup, ColKey);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
        /// <summary>
        /// Saves a single SyncParametros, unlike SyncParametrosSaveChanges, which takes a list and
        /// returns bool; here failure shows as null.
        /// </summary>
        public EntidadBaseUI SynParametrosSaveIndividualChange(SyncParametros par)
        {
            try
            {
                return new Common().SynParametrosSaveIndividualChange(par);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
        /// <summary>
        /// Returns Common's ModificacionUI, or null when an exception was caught and logged.
        /// </summary>
        public ModificacionUI NomElectronicaEncabezadosSaveChanges(Nomina_NE_Encabezados encabezado)
        {
            try
            {
                return new Common().NomElectronicaEncabezadosSaveChanges(encabezado);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        public EntidadBaseUI SyncServidoresRangosSaveChanges(SyncServidoresRangos ServidoresRangos)
        {
            try
            {
                return new Common().SyncServidoresRangosSaveChanges(ServidoresRangos);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
        public int SyncServidoresRangosMaximo()
        {
            try
            {
                return new Common().SyncServidoresRangosMaximo();
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return 0;
            }
        }
        /// <summary>
        /// A caught exception gives false, which reads the same as a false answer from Common.
        /// </summary>
        public bool SyncServidoresRangosDuplicado(int IdServRang)
        {
            try
            {
                return new Common().SyncServidoresRangosDuplicado(IdServRang);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return false;
            }
        }
        public bool SyncServidoresRangosActivo(int IdServ, int IdTabla, int idRango)
        {
            try
            {
                return new Common().SyncServidoresRangosActivo(IdServ, IdTabla, idRango);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return false;
            }
        }
        /// <summary>
        /// idAgrup may be null and is forwarded as null; failure gives 0.
        /// </summary>
        public int InterfazPosItemsOrdenMaxima(int Usu, int Tipo, int? idAgrup)
        {
            try
            {
                return new Common().InterfazPosItemsOrdenMaxima(Usu, Tipo, idAgrup);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return 0;
            }
        }

        public bool UpdateItemPos(VItemsPos item)
        {
            try
            {
                return new Common().UpdateItemPos(item);

            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return false;
            }
        }

        /// <summary>
        /// Takes the same VItemsPos type as UpdateItemPos; which rows are removed is decided inside
        /// Common.
        /// </summary>
        public bool ItemPosDeleteALL(VItemsPos item)
        {
            try
            {

                return new Common().ItemPosDeleteALL(item);

            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return false;
            }
        }

        /// <summary>
        /// Because the error flag is true, any C# code referencing this method fails to compile.
        /// With no try/catch, an exception from Common leaves the method instead of being logged.
        /// </summary>
        [Obsolete("Metodo obsoleto, ya no se debe usar.", true)]
        public void UpdateEstadosAllFactElectronica(string diasSincronizacion)
        {
            new Common().UpdateEstadosAllFactElectronica(diasSincronizacion);
        }

        public int SyncEstadosMaximo()
        {
            try
            {
                return new Common().SyncEstadosMaximo();
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return 0;
            }
        }

        /// <summary>
        /// Null on failure; an empty byte array from Common passes through unchanged and is
        /// distinct from that null.
        /// </summary>
        public byte[] OpenFileSyncLog()
        {
            try
            {
                return new Common().OpenFileSyncLog();
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
        public IEnumerable<VItemsPos> InterfazPosItemsGet(int idUsuario, int? tipo, int? idAgrup)
        {
            try
            {
                return new Common().InterfazPosItemsGet(idUsuario, tipo, idAgrup);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }

        /// <summary>
        /// Takes the same filters as InterfazPosItemsGet but returns VItemsPosImagen entries; null
        /// on failure.
        /// </summary>
        public IEnumerable<VItemsPosImagen> InterfazPosItemsGetImagen(int idUsuario, int? tipo, int? idAgrup)
        {
            try
            {
                return new Common().InterfazPosItemsGetImagen(idUsuario, tipo, idAgrup);
            }
            catch (Exception exc)
            {
                MLogger.LogError(Traductor.Utilidades("Error - ", "Error - ") + ProcedimientoGetID() + "-" + Error(exc));
                return null;
            }
        }
    }
}
