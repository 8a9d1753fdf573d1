/*
 * Cost-centre and branch operations: fetch by ids, a search, the highest code, a duplicate check,
 * combo-box lists and two save variants. CentroCSaveChanges and CentroCSaveChanges_V2 both run the
 * same Common.CentroCSaveChanges. The older one converts the ModificacionUI_V2 result to
 * EntidadBaseUI through General before returning it, while the _V2 one returns it unchanged. Every
 * method builds a new Common, so no state is shared between calls.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// The operations of IZS_CentrosDeCostos that no other part of LansazoService implements. Each forwards
    /// to the Common method of the same name; an exception is logged and sent to the client as a
    /// fault.
    /// </summary>
    public partial class LansazoService
    {
        public IEnumerable<CentroCostos> CentroCGet(int[] ids)
        {
            try
            {
                return new Common().CentroCGet(ids);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // A null or empty ids array is still forwarded; the catch turns any exception that
                // results into a fault tagged CentroCGet.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CentroCGet", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Calls Common.CentroCSaveChanges, not a method with the _V2 suffix, and returns its
        /// ModificacionUI_V2 unchanged.
        /// </summary>
        public ModificacionUI_V2 CentroCSaveChanges_V2(CentroCostos cc)
        {
            try
            {
                return new Common().CentroCSaveChanges(cc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CentroCSaveChanges_V2", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns Common's answer for the numeric code ccd as is; the number is not checked here.
        /// </summary>
        public bool CentroCDuplicado(int ccd)
        {
            try
            {
                return new Common().CentroCDuplicado(ccd);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CentroCDuplicado", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// All four filters arrive as strings, including id, and go to Common unparsed. A null or
        /// empty string reaches Common unchanged.
        /// </summary>
        public IEnumerable<CentroCostos> CentroCostosFind(bool todos, string id, string descripcion, string sucursal)
        {
            try
            {
                return new Common().CentroCostosFind(todos, id, descripcion, sucursal);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CentroCostosFind", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Returns the int produced by Common.CentroCostosMaximo without adjustment; no increment
        /// or default is applied here.
        /// </summary>
        public int CentroCostosMaximo()
        {
            try
            {
                return new Common().CentroCostosMaximo();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CentroCostosMaximo", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> CentroCostosFillsCombos()
        {
            try
            {
                return new Common().CentroCostosFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CentroCostosFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The IdCentroC array is forwarded without a null or empty check, so Common decides how an
        /// empty array is treated.
        /// </summary>
        public IEnumerable<EntidadBaseUI> CentroCostosFillsCombosById(int[] IdCentroC)
        {
            try
            {
                return new Common().CentroCostosFillsCombosById(IdCentroC);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CentroCostosFillsCombosById", exc.StackTrace), exc.Message);
            }
        }

        public EntidadBaseUI CentroCSaveChanges(CentroCostos cc)
        {
            try
            {
                // The conversion runs inside the try, so a failure in
                // General.ConvertFromNewV2ToEntidadBaseUI is also logged and reported as a
                // CentroCSaveChanges fault. By that point the call to Common has already returned.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().CentroCSaveChanges(cc));
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CentroCSaveChanges", exc.StackTrace), exc.Message);
            }
        }

        public IEnumerable<EntidadBaseUI> SucursalesFillsCombos()
        {
            try
            {
                return new Common().SucursalesFillsCombos();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SucursalesFillsCombos", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// Branch data sits here alongside the cost centres. SucursalesFillsCombos returns
        /// EntidadBaseUI items, while this method returns full Sucursales entities from Common.
        /// </summary>
        public IEnumerable<Sucursales> SucursalesGetDir()
        {
            try
            {
                return new Common().SucursalesGetDir();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "SucursalesGetDir", exc.StackTrace), exc.Message);
            }
        }
    }
}
