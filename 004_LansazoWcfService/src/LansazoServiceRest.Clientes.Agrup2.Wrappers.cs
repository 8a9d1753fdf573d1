using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Returns false both when the code is free and when the check throws.
        /// </summary>
        public bool ClientesAgrup2Duplicada(int CliAgrup2)
        {
            try
            {
                return BD_Selected().ClientesAgrup2Duplicada(CliAgrup2);
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns 0 on error, so a caller building the next code from this value would reuse a low
        /// code after a failure.
        /// </summary>
        public int ClientesAgrup2Maxima()
        {
            try
            {
                return BD_Selected().ClientesAgrup2Maxima();
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Drop-down source for level 2. Returns null, not an empty list, on error.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ClientesAgrup2FillsCombos()
        {
            try
            {
                return BD_Selected().ClientesAgrup2FillsCombos();
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return null;
            }
        }
        /// <summary>
        /// A false result may mean the check failed, not that the code is unused.
        /// </summary>
        public bool ClientesAgrup3Duplicada(int CliAgrup3)
        {
            try
            {
                return BD_Selected().ClientesAgrup3Duplicada(CliAgrup3);
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns 0 on error.
        /// </summary>
        public int ClientesAgrup3Maxima()
        {
            try
            {
                return BD_Selected().ClientesAgrup3Maxima();
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Drop-down source for level 3. Returns null on error.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ClientesAgrup3FillsCombos()
        {
            try
            {
                return BD_Selected().ClientesAgrup3FillsCombos();
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return null;
            }
        }
    }
}
