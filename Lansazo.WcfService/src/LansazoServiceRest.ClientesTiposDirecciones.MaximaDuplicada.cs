/*
 * Three pass-through calls to Common for address types: the highest stored code, a duplicate check
 * for one code, and the entries for a combo box. Each builds its own Common. On failure each
 * writes a log entry through Utilidades.CrearLog and answers 0, false or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    using Utilidades = Lansazo.Utilidades.Utilidades; // CrearLog, Convert_ToString: the class, not the namespace Lansazo.Utilidades

    public partial class LansazoServiceRest
    {
        public int ClientesTiposDireccionesMaxima()
        {
            try
            {
                return new Common().ClientesTiposDireccionesMaxima();
            }
            catch (Exception ex)
            {
                // The entry holds the request header from CrearHeader(false), then the exception's
                // type name, message and stack trace, each in brackets on its own CRLF-separated
                // line.
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
                // 0 stands for failure here, so it cannot be told apart from a stored maximum of
                // 0.
                return 0;
            }
        }
        public bool ClientesTiposDireccionesDuplicada(int IdTipDir)
        {
            try
            {
                return new Common().ClientesTiposDireccionesDuplicada(IdTipDir);
            }
            catch (Exception ex)
            {
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
                return false;
            }
        }
        public IEnumerable<EntidadBaseUI> TipoDireccionFillsCombos()
        {
            try
            {
                var ctx = new Common();
                return ctx.TipoDireccionFillsCombos();
            }
            catch (Exception ex)
            {
                Utilidades.CrearLog(Utilidades.Convert_ToString(this.CrearHeader(false)) + "\r\n[Falla: " + ex.GetType().Name + "]\r\n[" + ex.Message + "]\r\n[" + ex.StackTrace + "]");
                return null;
            }

        }
    }
}
