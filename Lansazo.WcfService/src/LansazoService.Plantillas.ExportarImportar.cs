/*
 * Forwards template export and import to Common. Unlike the other service operations, a failure
 * here is only written to the log file and shows up in the return value, never as a fault.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public MemoryStream ExportarPlantilla(int idPlantilla, int idDoc)
        {
            try
            {
                return new Common().ExportarPlantilla(idPlantilla, idDoc);
            }
            catch (Exception ex)
            {
                // The logged text is the operation prefix, the exception message, a separator
                // marker and the text RefExpErrors builds from the exception.
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/ExportarPlantilla: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex)));
                // A caller sees null, not an exception, when export fails.
                return null;
            }
        }

        public bool ImportarPlantilla(DataSet ds)
        {
            try
            {
                return new Common().ImportarPlantilla(ds);
            }
            catch (Exception ex)
            {
                Conexion.LogFile.SaveExeptionLog(
                    string.Concat("Error al LansazoService/ImportarPlantilla: ",
                        ex.Message, "_###_Internal Error_###_ ", Conexion.LogFile.RefExpErrors(ex)));
                // A false result can mean either a failed import or a Common result of false.
                return false;
            }
        }
    }
}
