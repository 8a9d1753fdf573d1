/*
 * Forwards vehicle maintenance, grouping and machine-time requests to a new Common per call and
 * returns what Common gives back. Errors are handled differently from the audit wrappers. The
 * exception is written with Conexion.LogFile.SaveExeptionLog, as one string made of a prefix
 * naming the operation, the message, a separator and the RefExpErrors output. It is then
 * swallowed, so the client gets an ordinary reply holding null, false or 0 instead of a fault.
 * Because the plain and _V2 save forms call the same Common method, a change in Common's save
 * logic reaches both.
 */
using System;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The vehicle maintenance operations of IZS_Automotores that no SOAP file wrapped (their REST wrappers are in
    /// LansazoServiceRest.Automotores.Mantenimientos.cs and .GestionBaseDeDatos.VersionesLicencias.cs), in the pattern
    /// of their neighbours in LansazoService.Plantillas.Automotores.cs: each forwards to Common; the older forms
    /// without _V2 convert the reply as AutomotoresSaveChanges and ReparacionMarcasSaveChanges do.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// The reply is an EntidadBaseUI, so clients of this operation never see the
        /// ModificacionUI_V2 directly.
        /// </summary>
        public EntidadBaseUI MantenimientosTiposSaveChanges(Reparacion_Automotores_Mant_Tipos TipoMant)
        {
            try
            {
                // Common is called inside the conversion call, so an exception from either one
                // lands in the same catch and yields null.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().MantenimientosTiposSaveChanges(TipoMant));
            }
            catch (Exception ex)
            {
                // The prefix names the class and operation, so each log entry can be traced to
                // this method; every wrapper in this file writes the same layout.
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/MantenimientosTiposSaveChanges: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Returns Common's ModificacionUI_V2 unconverted; a null reply may come either from Common
        /// or from the catch block below, and only the log says which.
        /// </summary>
        public ModificacionUI_V2 MantenimientosTiposSaveChanges_V2(Reparacion_Automotores_Mant_Tipos TipoMant)
        {
            try
            {
                return new Common().MantenimientosTiposSaveChanges(TipoMant);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/MantenimientosTiposSaveChanges_V2: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Passes the int id to Common and returns its flag; when Common throws, the logged
        /// exception is replaced by false.
        /// </summary>
        public bool MantenimientosTiposDuplicada(int TipoMant)
        {
            try
            {
                return new Common().MantenimientosTiposDuplicada(TipoMant);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/MantenimientosTiposDuplicada: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return false;
            }
        }

        public IEnumerable<Reparacion_Automotores_Mant_Tipos> MantenimientosTiposFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().MantenimientosTiposFind(todos, codigo, descripcion);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/MantenimientosTiposFind: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Returns Common's maximum as an int; on failure the reply is 0.
        /// </summary>
        public int MantenimientosTiposMaxima()
        {
            try
            {
                return new Common().MantenimientosTiposMaxima();
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/MantenimientosTiposMaxima: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return 0;
            }
        }

        /// <summary>
        /// Returns Common's EntidadBaseUI items directly, with no ConvertFromNewV2 step; the catch
        /// returns null.
        /// </summary>
        public IEnumerable<EntidadBaseUI> MantenimientosTiposFillsCombos()
        {
            try
            {
                return new Common().MantenimientosTiposFillsCombos();
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/MantenimientosTiposFillsCombos: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// The ids array is handed to Common as is, so a null or empty array is treated however
        /// Common treats it; the wrapper adds no check.
        /// </summary>
        public IEnumerable<Reparacion_Automotores_Agrup> AutomotoresAgrupGet(int[] ids)
        {
            try
            {
                return new Common().AutomotoresAgrupGet(ids);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/AutomotoresAgrupGet: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Same shape as MantenimientosTiposSaveChanges: Common's ModificacionUI_V2 reply is
        /// converted, and an exception leaves the caller with null.
        /// </summary>
        public EntidadBaseUI AutomotoresAgrupSaveChanges(Reparacion_Automotores_Agrup Agrup)
        {
            try
            {
                // As in the other converting saves, the converter runs only after Common returns
                // normally.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().AutomotoresAgrupSaveChanges(Agrup));
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/AutomotoresAgrupSaveChanges: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        public ModificacionUI_V2 AutomotoresAgrupSaveChanges_V2(Reparacion_Automotores_Agrup Agrup)
        {
            try
            {
                return new Common().AutomotoresAgrupSaveChanges(Agrup);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/AutomotoresAgrupSaveChanges_V2: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Returns Common's flag for the given int, or false after a logged exception.
        /// </summary>
        public bool AutomotoresAgrupDuplicada(int Agrup)
        {
            try
            {
                return new Common().AutomotoresAgrupDuplicada(Agrup);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/AutomotoresAgrupDuplicada: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return false;
            }
        }

        /// <summary>
        /// Unlike MantenimientosTiposFind, this search also takes an id string; all four filters go
        /// to Common untouched.
        /// </summary>
        public IEnumerable<Reparacion_Automotores_Agrup> AutomotoresAgrupFind(bool todos, string id, string codigo, string descripcion)
        {
            try
            {
                return new Common().AutomotoresAgrupFind(todos, id, codigo, descripcion);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/AutomotoresAgrupFind: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Like MantenimientosTiposMaxima, the catch returns 0.
        /// </summary>
        public int AutomotoresAgrupMaxima()
        {
            try
            {
                return new Common().AutomotoresAgrupMaxima();
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/AutomotoresAgrupMaxima: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return 0;
            }
        }

        /// <summary>
        /// Looks up by the vehicle key as a string, while MantenimientosGetById below takes an int;
        /// both return the same entity type.
        /// </summary>
        public IEnumerable<Reparacion_Automotores_Mantenimientos> MantenimientosGet(string idAuto)
        {
            try
            {
                return new Common().MantenimientosGet(idAuto);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/MantenimientosGet: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Keyed by an int maintenance type id rather than a vehicle key; null is returned after an
        /// exception.
        /// </summary>
        public IEnumerable<Reparacion_Automotores_Mantenimientos> MantenimientosGetById(int IdTipoMant)
        {
            try
            {
                return new Common().MantenimientosGetById(IdTipoMant);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/MantenimientosGetById: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// The one save here without a _V2 pair: Common's result is returned directly as
        /// EntidadBaseUI, with no General.ConvertFromNewV2ToEntidadBaseUI step.
        /// </summary>
        public EntidadBaseUI MantenimientosSaveChanges(Reparacion_Automotores_Mantenimientos mant)
        {
            try
            {
                return new Common().MantenimientosSaveChanges(mant);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/MantenimientosSaveChanges: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Takes a whole Encabezados object and returns Common's flag; an exception is logged and
        /// reported to the caller as false.
        /// </summary>
        public bool GenerarTiempoMaquina(Encabezados enc)
        {
            try
            {
                return new Common().GenerarTiempoMaquina(enc);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/GenerarTiempoMaquina: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return false;
            }
        }

        /// <summary>
        /// Searches maintenance registros by string filters and returns null after an exception,
        /// not an empty list.
        /// </summary>
        public IEnumerable<Reparacion_Automotores_Mantenimientos_Registros> MantenimientosRegFind(bool todos, string IdAutomotor, string IdTipoMant)
        {
            try
            {
                return new Common().MantenimientosRegFind(todos, IdAutomotor, IdTipoMant);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/MantenimientosRegFind: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// The converting form of the registro save; its catch is the same as in the other save
        /// wrappers and yields null.
        /// </summary>
        public EntidadBaseUI MantenimientosRegSaveChanges(Reparacion_Automotores_Mantenimientos_Registros mantReg)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().MantenimientosRegSaveChanges(mantReg));
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/MantenimientosRegSaveChanges: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// Same Common call as MantenimientosRegSaveChanges, returned without conversion.
        /// </summary>
        public ModificacionUI_V2 MantenimientosRegSaveChanges_V2(Reparacion_Automotores_Mantenimientos_Registros mantReg)
        {
            try
            {
                return new Common().MantenimientosRegSaveChanges(mantReg);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/MantenimientosRegSaveChanges_V2: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return null;
            }
        }

        /// <summary>
        /// ValorMant, usuario and IdAutomotor are passed to Common in that order; the int reply
        /// comes back as is, or 0 after an exception.
        /// </summary>
        public int GenerarAlertaMantenimientos(int ValorMant, int usuario, string IdAutomotor)
        {
            try
            {
                return new Common().GenerarAlertaMantenimientos(ValorMant, usuario, IdAutomotor);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/GenerarAlertaMantenimientos: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return 0;
            }
        }

        /// <summary>
        /// Returns Common's decimal for the vehicle key; after an exception, the int literal 0 is
        /// converted implicitly to decimal 0.
        /// </summary>
        public decimal EncabezadosMov_CantidadFinMaxima(string IdAuto)
        {
            try
            {
                return new Common().EncabezadosMov_CantidadFinMaxima(IdAuto);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/EncabezadosMov_CantidadFinMaxima: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return 0;
            }
        }

        /// <summary>
        /// Returns Common's int result for the header id; a failure also yields 0.
        /// </summary>
        public int ValidateLastRegMaquinaria(int IdEncab)
        {
            try
            {
                return new Common().ValidateLastRegMaquinaria(IdEncab);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/ValidateLastRegMaquinaria: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return 0;
            }
        }

        /// <summary>
        /// The fecha and Idreg values travel with the vehicle key and maintenance type to Common;
        /// the wrapper adds no date checks and returns false after an exception.
        /// </summary>
        public bool ValidateLastRegMantenimiento(string IdAuto, int TipoMant, DateTime fecha, int Idreg)
        {
            try
            {
                return new Common().ValidateLastRegMantenimiento(IdAuto, TipoMant, fecha, Idreg);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/ValidateLastRegMantenimiento: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex))); return false;
            }
        }

    }
}
