/*
 * Size records are read by id, searched, checked for duplicate codes, listed for combos and saved,
 * each through a new Common per call. Two operations share one Common save.
 * InventariosTallasSaveChanges_V2 returns its ModificacionUI_V2 as is, and
 * InventariosTallasSaveChanges converts that same result to EntidadBaseUI. Every failure is logged
 * and raised to the client as a LansazoException fault. Its reason is the exception message, and
 * its detail holds the error string, the operation name and the stack trace.
 */
using System;
using System.Collections.Generic;
using Lansazo.DataAccess;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_InventarioColoresYTallas that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        /// <summary>
        /// ids is forwarded as given. Common decides how an empty or null array is treated.
        /// </summary>
        public IEnumerable<Inventarios_Colores_Tallas> InventariosTallasGet(int[] ids)
        {
            try
            {
                return new Common().InventariosTallasGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The operation name in the fault is a literal string, so it must be edited by
                // hand if the method is renamed.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "InventariosTallasGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Calls Common.InventariosTallasSaveChanges, not a _V2 method. Both save operations
        /// therefore write the same way and differ only in the type they return.
        /// </summary>
        public ModificacionUI_V2 InventariosTallasSaveChanges_V2(Inventarios_Colores_Tallas talla)
        {
            try
            {
                return new Common().InventariosTallasSaveChanges(talla);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "InventariosTallasSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns Common's answer on whether codTal is already used. Because failures throw a
        /// fault, a failed check never shows up as false.
        /// </summary>
        public bool InventariosTallasDuplicada(string codTal)
        {
            try
            {
                return new Common().InventariosTallasDuplicada(codTal);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "InventariosTallasDuplicada", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<Inventarios_Colores_Tallas> InventariosTallasFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().InventariosTallasFind(todos, codigo, descripcion);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "InventariosTallasFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Takes no arguments, so the combo contents depend only on the data Common reads.
        /// </summary>
        public IEnumerable<EntidadBaseUI> InventariosTallasFillsCombos()
        {
            try
            {
                return new Common().InventariosTallasFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "InventariosTallasFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Although it sits among the size operations, this passes an inventory id and a tallas
        /// string to Common. It returns Common's success flag unchanged.
        /// </summary>
        public bool InventariosTiposUpdate(int idInven, string tallas)
        {
            try
            {
                return new Common().InventariosTiposUpdate(idInven, tallas);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "InventariosTiposUpdate", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Filters the size list by idcliente and returns EntidadBaseUI entries rather than full
        /// size records.
        /// </summary>
        public IEnumerable<EntidadBaseUI> InventariosTallasSelect(int idcliente)
        {
            try
            {
                return new Common().InventariosTallasSelect(idcliente);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "InventariosTallasSelect", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Wraps the ModificacionUI_V2 from the shared save in
        /// General.ConvertFromNewV2ToEntidadBaseUI. An exception from the save and one from the
        /// conversion land in the same catch and produce the same fault.
        /// </summary>
        public EntidadBaseUI InventariosTallasSaveChanges(Inventarios_Colores_Tallas talla)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().InventariosTallasSaveChanges(talla));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "InventariosTallasSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
