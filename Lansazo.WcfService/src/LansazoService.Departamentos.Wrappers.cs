/*
 * Exposes department lookups, a combo list, duplicate and maximum queries, a search and two saves
 * as service operations, each on a fresh Common with no shared state. Exceptions follow the same
 * log-then-fault path as the account operations, with the operation name in the fault detail. Both
 * save operations run Common.DepartamentosSaveChanges and differ only in how the result is shaped
 * for the client.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_Departamentos that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<Departamentos> DepartamentosGet(int[] ids)
        {
            try
            {
                return new Common().DepartamentosGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DepartamentosGet", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> DepartamentoFillsCombos()
        {
            try
            {
                return new Common().DepartamentoFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DepartamentoFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns the ModificacionUI_V2 unconverted, while DepartamentosSaveChanges reduces the
        /// same result to an EntidadBaseUI.
        /// </summary>
        public ModificacionUI_V2 DepartamentosSaveChanges_V2(Departamentos Deps)
        {
            try
            {
                return new Common().DepartamentosSaveChanges(Deps);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DepartamentosSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// CodDept is an int, unlike the string codes used for accounts, and the bool comes
        /// straight from Common.
        /// </summary>
        public bool DepartamentosDuplicado(int CodDept)
        {
            try
            {
                return new Common().DepartamentosDuplicado(CodDept);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DepartamentosDuplicado", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns Common's int with no adjustment. Any exception becomes a fault, so a client
        /// never receives a number that stands for failure.
        /// </summary>
        public int DepartamentosMaximo()
        {
            try
            {
                return new Common().DepartamentosMaximo();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DepartamentosMaximo", exc.StackTrace), exc.Message);
            }
        }

        public List<Departamentos> DepartamentosFind(bool todos, int codigo, string descipcion, int pais)
        {
            try
            {
                return new Common().DepartamentosFind(todos, codigo, descipcion, pais);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DepartamentosFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// General.ConvertFromNewV2ToEntidadBaseUI turns the ModificacionUI_V2 into an
        /// EntidadBaseUI, and an exception in that conversion is faulted under this operation's
        /// name.
        /// </summary>
        public EntidadBaseUI DepartamentosSaveChanges(Departamentos Deps)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().DepartamentosSaveChanges(Deps));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "DepartamentosSaveChanges", exc.StackTrace), exc.Message);
            }
        }
    }
}
